/*
 * Maps one row of dbo.ServeiHabitacions to an object that LINQ to SQL can track for changes and
 * that DataContract serialization can send, with members in the order set by their DataMember
 * attributes. Each scalar setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged. The Client and TipusServei
 * properties wrap deferred references whose setters keep the other side's collection or
 * back-reference and this entity's key field in step. Initialize must run before those references
 * are used, both on construction and before deserialization fills the fields.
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
	using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServeiHabitacions")]
    [DataContract]
	public class ServeiHabitacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every PropertyChanging call, because the event carries no property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idServei;
		
		private int _idClient;
		
		private System.Nullable<int> _idTipusServei;
		
		private string _textServei;
		
		private System.Nullable<System.DateTime> _dataServei;
		
		private System.Nullable<System.TimeSpan> _horaServei;
		
		private System.Nullable<bool> _satisfet;
		
		/// <summary>
		/// Neither reference property has a DataMember, so serialization sends the key columns but
		/// not the related Client or TipusServei objects.
		/// </summary>
		private EntityRef<Client> _Client;
		
		private EntityRef<TipusServei> _TipusServei;

        #region Constructores
        public ServeiHabitacion()
		{
			this.Initialize();
		}
        #endregion

		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies the generated
		/// value back into _idServei after an insert, so a value set before inserting does not
		/// survive it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idServei", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int idServei
		{
			get
			{
				return this._idServei;
			}
			set
			{
				if ((this._idServei != value))
				{
                    // Once a TipusServei is loaded or assigned, that reference owns this key, so
                    // changing the key directly throws rather than letting the two disagree.
                    if ((this._TipusServei.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging comes before the store and PropertyChanged after it, so a
					// listener can capture the old value first.
					this.SendPropertyChanging();
					this._idServei = value;
					this.SendPropertyChanged("idServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idClient", DbType="Int NOT NULL")]
		[DataMember(Order=2)]
		public int idClient
		{
			get
			{
				return this._idClient;
			}
			set
			{
				if ((this._idClient != value))
				{
					// Same rule for Client: after the reference is loaded or assigned, idClient
					// changes only by assigning a different Client.
					if (this._Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idClient = value;
					this.SendPropertyChanged("idClient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusServei", DbType="Int")]
		[DataMember(Order=3)]
		public System.Nullable<int> idTipusServei
		{
			get
			{
				return this._idTipusServei;
			}
			set
			{
				if ((this._idTipusServei != value))
				{
					this.SendPropertyChanging();
					this._idTipusServei = value;
					this.SendPropertyChanged("idTipusServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_textServei", DbType="VarChar(50)")]
		[DataMember(Order=4)]
		public string textServei
		{
			get
			{
				return this._textServei;
			}
			set
			{
				if ((this._textServei != value))
				{
					this.SendPropertyChanging();
					this._textServei = value;
					this.SendPropertyChanged("textServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataServei", DbType="Date")]
		[DataMember(Order=5)]
		public System.Nullable<System.DateTime> dataServei
		{
			get
			{
				return this._dataServei;
			}
			set
			{
				if ((this._dataServei != value))
				{
					this.SendPropertyChanging();
					this._dataServei = value;
					this.SendPropertyChanged("dataServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaServei", DbType="Time")]
		[DataMember(Order=6)]
		public System.Nullable<System.TimeSpan> horaServei
		{
			get
			{
				return this._horaServei;
			}
			set
			{
				if ((this._horaServei != value))
				{
					this.SendPropertyChanging();
					this._horaServei = value;
					this.SendPropertyChanged("horaServei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_satisfet", DbType="Bit")]
		[DataMember(Order=7)]
		public System.Nullable<bool> satisfet
		{
			get
			{
				return this._satisfet;
			}
			set
			{
				if ((this._satisfet != value))
				{
					this.SendPropertyChanging();
					this._satisfet = value;
					this.SendPropertyChanged("satisfet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_ServeiHabitacion", Storage="_Client", ThisKey="idClient", OtherKey="DNIClient", IsForeignKey=true)]
		public Client Client
		{
			get
			{
				return this._Client.Entity;
			}
			set
			{
				Client previousValue = this._Client.Entity;
				// The second test lets an assignment go ahead even when the value matches, as long
				// as the reference was never loaded or assigned, so a first assignment of null
				// still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Client.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this entity from the old
						// client's list, so any call back into this setter with null finds nothing
						// to change and stops there.
						this._Client.Entity = null;
						previousValue.ServeiHabitacions.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.ServeiHabitacions.Add(this);
						// The key is written straight to the field, because the idClient setter
						// would throw now that the reference has a value; a Client whose DNIClient
						// is 12345678 leaves idClient at 12345678.
						this._idClient = value.DNIClient;
					}
					else
					{
						// With no client, the key falls back to 0 rather than to a null column.
						this._idClient = default(int);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusServei_ServeiHabitacion", Storage="_TipusServei", ThisKey="idServei", OtherKey="idServei", IsForeignKey=true)]
		public TipusServei TipusServei
		{
			get
			{
				return this._TipusServei.Entity;
			}
			set
			{
				TipusServei previousValue = this._TipusServei.Entity;
				if (((previousValue != value) 
							|| (this._TipusServei.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipusServei.Entity = null;
						// The link is one-to-one: the old TipusServei loses its back-reference and
						// the new one is pointed at this entity.
						previousValue.ServeiHabitacion = null;
					}
					this._TipusServei.Entity = value;
					if ((value != null))
					{
						value.ServeiHabitacion = this;
						// The partner's idServei is copied into this entity's own primary key, so
						// assigning a TipusServei whose idServei is 7 sets idServei to 7.
						this._idServei = value.idServei;
					}
					else
					{
						this._idServei = default(int);
					}
					this.SendPropertyChanged("TipusServei");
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
				// A new event object is built on each call because it carries the name of the
				// changed property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			// Both references start empty and unloaded.
			this._Client = default(EntityRef<Client>);
			this._TipusServei = default(EntityRef<TipusServei>);
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContract deserialization does not run the constructor, so the references are
			// reset here before any members are filled in.
			this.Initialize();
		}
	}
}
