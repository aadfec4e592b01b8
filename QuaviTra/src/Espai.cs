/*
 * Maps a row of dbo.Espais to an object that LINQ to SQL can track and DataContractSerializer can
 * serialize. Each column setter raises PropertyChanging before writing and PropertyChanged after,
 * and skips both when the value is unchanged. The TipusEspai reference and the Reserves set are
 * kept in step with the related objects: the TipusEspai setter copies the key and updates the
 * other side's Espais, and the Reserves attach and detach callbacks set each Reserve's
 * back-reference. Initialize builds both association holders for construction and deserialization
 * alike.
 */
namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Espais")]
	public class Espai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is sent on every PropertyChanging, so
		/// listeners learn that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idEspai;
		
		private System.Nullable<int> _idTipusEspai;
		
		private string _nomEspai;
		
		private string _descripcioEspai;
		
		private System.Nullable<System.TimeSpan> _horariEspai;
		
		private System.Nullable<System.TimeSpan> _horariEspaiFi;
		
		private System.Nullable<int> _aforamentEspai;
		
		private System.Nullable<int> _taulesEspai;
		
		private EntitySet<Reserve> _Reserves;
		
		private EntityRef<TipusEspai> _TipusEspai;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized; read by the Reserves getter.
		/// </summary>
		private bool serializing;
		
		public Espai()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEspai", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int idEspai
		{
			get
			{
				return this._idEspai;
			}
			set
			{
				// An equal value returns at once, so re-setting a property raises no events.
				if ((this._idEspai != value))
				{
					// Changing is raised before the write so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._idEspai = value;
					this.SendPropertyChanged("idEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusEspai", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<int> idTipusEspai
		{
			get
			{
				return this._idTipusEspai;
			}
			set
			{
				if ((this._idTipusEspai != value))
				{
					// Once TipusEspai has been loaded or assigned, the key may change only through
					// that property; writing it here throws, so the key and the referenced object
					// cannot disagree.
					if (this._TipusEspai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTipusEspai = value;
					this.SendPropertyChanged("idTipusEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomEspai", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string nomEspai
		{
			get
			{
				return this._nomEspai;
			}
			set
			{
				if ((this._nomEspai != value))
				{
					this.SendPropertyChanging();
					this._nomEspai = value;
					this.SendPropertyChanged("nomEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcioEspai", DbType="VarChar(MAX)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string descripcioEspai
		{
			get
			{
				return this._descripcioEspai;
			}
			set
			{
				if ((this._descripcioEspai != value))
				{
					this.SendPropertyChanging();
					this._descripcioEspai = value;
					this.SendPropertyChanged("descripcioEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horariEspai", DbType="Time")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.TimeSpan> horariEspai
		{
			get
			{
				return this._horariEspai;
			}
			set
			{
				if ((this._horariEspai != value))
				{
					this.SendPropertyChanging();
					this._horariEspai = value;
					this.SendPropertyChanged("horariEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horariEspaiFi", DbType="Time")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<System.TimeSpan> horariEspaiFi
		{
			get
			{
				return this._horariEspaiFi;
			}
			set
			{
				if ((this._horariEspaiFi != value))
				{
					this.SendPropertyChanging();
					this._horariEspaiFi = value;
					this.SendPropertyChanged("horariEspaiFi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aforamentEspai", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<int> aforamentEspai
		{
			get
			{
				return this._aforamentEspai;
			}
			set
			{
				if ((this._aforamentEspai != value))
				{
					this.SendPropertyChanging();
					this._aforamentEspai = value;
					this.SendPropertyChanged("aforamentEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taulesEspai", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public System.Nullable<int> taulesEspai
		{
			get
			{
				return this._taulesEspai;
			}
			set
			{
				if ((this._taulesEspai != value))
				{
					this.SendPropertyChanging();
					this._taulesEspai = value;
					this.SendPropertyChanged("taulesEspai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Espai_Reserve", Storage="_Reserves", ThisKey="idEspai", OtherKey="idEspai")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
		public EntitySet<Reserve> Reserves
		{
			get
			{
				// While serializing, a set never loaded or assigned reads as null, and
				// EmitDefaultValue=false then omits the member instead of enumerating the set and
				// loading its rows.
				if ((serializing 
							&& (this._Reserves.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._Reserves;
			}
			set
			{
				// Assign replaces the contents; each Reserve added or removed goes through
				// attach_Reserves or detach_Reserves.
				this._Reserves.Assign(value);
			}
		}
		
		/// <summary>
		/// This reference has no DataMember, so it is not serialized; only the idTipusEspai key
		/// travels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusEspai_Espai", Storage="_TipusEspai", ThisKey="idTipusEspai", OtherKey="idTipusEspais", IsForeignKey=true)]
		public TipusEspai TipusEspai
		{
			get
			{
				return this._TipusEspai.Entity;
			}
			set
			{
				TipusEspai previousValue = this._TipusEspai.Entity;
				// The second test lets a first assignment run even when both sides are null: on a
				// new Espai, TipusEspai = null still clears idTipusEspai and marks the reference
				// assigned.
				if (((previousValue != value) 
							|| (this._TipusEspai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before leaving the old Espais set, so if that
						// removal calls back here with null, previousValue is already null with an
						// assigned reference, and the call returns at once.
						this._TipusEspai.Entity = null;
						previousValue.Espais.Remove(this);
					}
					this._TipusEspai.Entity = value;
					if ((value != null))
					{
						value.Espais.Add(this);
						// The key field is written directly, not through idTipusEspai, whose
						// setter would throw now that the reference holds a value.
						this._idTipusEspai = value.idTipusEspais;
					}
					else
					{
						// Clearing the reference also clears the key, so a null TipusEspai is
						// stored as a null column.
						this._idTipusEspai = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipusEspai");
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
		
		/// <summary>
		/// Run by _Reserves when a Reserve is added; pointing it back at this Espai keeps both
		/// sides of Espai_Reserve consistent.
		/// </summary>
		private void attach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Espai = this;
		}
		
		private void detach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Espai = null;
		}
		
		private void Initialize()
		{
			// OnDeserializing calls this too, since DataContractSerializer does not run the
			// constructor and _Reserves would otherwise stay null.
			this._Reserves = new EntitySet<Reserve>(new Action<Reserve>(this.attach_Reserves), new Action<Reserve>(this.detach_Reserves));
			this._TipusEspai = default(EntityRef<TipusEspai>);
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
			// Set before the serializer reads members, so the Reserves getter can hold back an
			// unloaded set.
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
