/*
 * Maps a row of dbo.TipusServei to a LINQ to SQL entity that DataContractSerializer can serialize,
 * linked to at most one ServeiHabitacion whose idServei matches this row's key. The association is
 * unique and not a foreign key on this side, so this class stores no key for it. The
 * ServeiHabitacion setter keeps both sides consistent by clearing the old object's TipusServei and
 * pointing the new one at this row. Column changes raise PropertyChanging and PropertyChanged, and
 * Initialize runs on construction and deserialization.
 */
namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipusServei")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class TipusServei : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idServei;
		
		private string _nomServei;
		
		private EntityRef<ServeiHabitacion> _ServeiHabitacion;
		
		private bool serializing;

		public TipusServei()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idServei", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int idServei
		{
			get
			{
				return this._idServei;
			}
			set
			{
				// Equal values skip both events.
				if ((this._idServei != value))
				{
					this.SendPropertyChanging();
					this._idServei = value;
					this.SendPropertyChanged("idServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomServei", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string nomServei
		{
			get
			{
				return this._nomServei;
			}
			set
			{
				if ((this._nomServei != value))
				{
					this.SendPropertyChanging();
					this._nomServei = value;
					this.SendPropertyChanged("nomServei");
				}
			}
		}
		
		/// <summary>
		/// Unlike the collections in the other entities, this single reference is itself a
		/// serialized member, Order 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusServei_ServeiHabitacion", Storage="_ServeiHabitacion", ThisKey="idServei", OtherKey="idServei", IsUnique=true, IsForeignKey=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public ServeiHabitacion ServeiHabitacion
		{
			get
			{
				// A reference never loaded or assigned reads as null during serialization, so with
				// EmitDefaultValue=false it is left out and nothing is loaded.
				if ((serializing 
							&& (this._ServeiHabitacion.HasLoadedOrAssignedValue == false)))
				{
					return null;
				}
				return this._ServeiHabitacion.Entity;
			}
			set
			{
				ServeiHabitacion previousValue = this._ServeiHabitacion.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null still run and
				// mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._ServeiHabitacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old object's TipusServei is cleared;
						// if that clear calls back here with null, previousValue is already null
						// and the setter returns.
						this._ServeiHabitacion.Entity = null;
						previousValue.TipusServei = null;
					}
					this._ServeiHabitacion.Entity = value;
					if ((value != null))
					{
						// No key is written here because the association is not a foreign key on
						// this side; the link is made through the other object's TipusServei.
						value.TipusServei = this;
					}
					this.SendPropertyChanged("ServeiHabitacion");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			// Resets the reference to an empty, unassigned EntityRef; OnDeserializing calls this
			// because deserialization skips the constructor.
			this._ServeiHabitacion = default(EntityRef<ServeiHabitacion>);
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// The flag lasts until OnSerialized and is what the ServeiHabitacion getter checks.
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
