/*
 * Maps reservation-related table rows to LINQ to SQL entities that also serialize through data
 * contracts and report every property change to listeners. Reserve holds a reservation's own
 * columns plus three nullable foreign keys, and keeps each key in step with a linked Client, Espai
 * or Activitat object held in an EntityRef. ServeiHabitacionQuery and ReserveQuery carry flat
 * column sets, with names and identifiers side by side and no associations. In every column setter
 * the new value is compared first, then a partial Changing hook runs, PropertyChanging fires, the
 * field is written, PropertyChanged fires and a partial Changed hook runs, in that order.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Reserves")]
	[DataContract]
	public partial class Reserve : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all Reserve objects and reused for every PropertyChanging
		/// notification, so raising that event allocates nothing; because it names no property, a
		/// listener cannot tell from it which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it holds 0 on a new object until an insert reads the
		/// database value back, unless it is set by hand.
		/// </summary>
		private int _idReserva;
		
		/// <summary>
		/// Raw key of the linked client, kept in step with _Client by the Client setter, which
		/// writes this field directly rather than through idClient.
		/// </summary>
		private System.Nullable<int> _idClient;
		
		private System.Nullable<int> _idActivitat;
		
		private System.Nullable<int> _idEspai;
		
		private System.Nullable<System.DateTime> _dataReserva;
		
		private System.Nullable<System.TimeSpan> _horaReserva;
		
		private System.Nullable<System.TimeSpan> _horaReservaS;
		
		/// <summary>
		/// The EntityRef defers loading of the linked client; its HasLoadedOrAssignedValue flag is
		/// what the idClient setter checks before allowing a raw key change.
		/// </summary>
		private EntityRef<Client> _Client;
		
		private EntityRef<Espai> _Espai;
		
		private EntityRef<Activitat> _Activitat;

		/// <summary>
		/// Construction goes through Initialize so that new and deserialized objects get the same
		/// setup.
		/// </summary>
		public Reserve()
		{
			this.Initialize();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert lets the DataContext copy the identity value into
		/// this property after SubmitChanges inserts the row; IsPrimaryKey makes it the value used
		/// for identity tracking and for locating the row on update or delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idReserva", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int idReserva
		{
			get
			{
				return this._idReserva;
			}
			set
			{
				// The equality test stops redundant notifications: assigning the current value
				// raises no events and leaves change tracking untouched.
				if ((this._idReserva != value))
				{
					// The Changing hook runs before any event and before the write, so an
					// implementation in another part of this partial class sees the old field and
					// the incoming value; if no part implements it, the language drops the call.
					this.OnidReservaChanging(value);
					// PropertyChanging has to fire before the field is written so that a
					// subscribed change tracker can record the original value first.
					this.SendPropertyChanging();
					this._idReserva = value;
					this.SendPropertyChanged("idReserva");
					this.OnidReservaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idClient", DbType="Int")]
		[DataMember(Order=2)]
		public System.Nullable<int> idClient
		{
			get
			{
				return this._idClient;
			}
			set
			{
				if ((this._idClient != value))
				{
					// Once the Client object has been loaded or assigned, the key belongs to the
					// Client property; changing the number alone would make key and object
					// disagree, so the setter throws ForeignKeyReferenceAlreadyHasValueException.
					// To move the reservation, assign Client instead. The check sits inside the
					// equality test, so writing the same key value again does not throw.
					if (this._Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidClientChanging(value);
					this.SendPropertyChanging();
					this._idClient = value;
					this.SendPropertyChanged("idClient");
					this.OnidClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idActivitat", DbType="Int")]
		[DataMember(Order=3)]
		public System.Nullable<int> idActivitat
		{
			get
			{
				return this._idActivitat;
			}
			set
			{
				if ((this._idActivitat != value))
				{
					// Same rule as idClient: once Activitat has been loaded or assigned, the key
					// can only change by assigning Activitat.
					if (this._Activitat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidActivitatChanging(value);
					this.SendPropertyChanging();
					this._idActivitat = value;
					this.SendPropertyChanged("idActivitat");
					this.OnidActivitatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEspai", DbType="Int")]
		[DataMember(Order=4)]
		public System.Nullable<int> idEspai
		{
			get
			{
				return this._idEspai;
			}
			set
			{
				if ((this._idEspai != value))
				{
					// Same rule again for the space: after Espai has been loaded or assigned, set
					// Espai rather than this key.
					if (this._Espai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidEspaiChanging(value);
					this.SendPropertyChanging();
					this._idEspai = value;
					this.SendPropertyChanged("idEspai");
					this.OnidEspaiChanged();
				}
			}
		}
		
		/// <summary>
		/// The Date column type keeps only the calendar day, so any time of day in the DateTime is
		/// not stored; the hour lives in the separate Time columns below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataReserva", DbType="Date")]
		[DataMember(Order=5)]
		public System.Nullable<System.DateTime> dataReserva
		{
			get
			{
				return this._dataReserva;
			}
			set
			{
				if ((this._dataReserva != value))
				{
					this.OndataReservaChanging(value);
					this.SendPropertyChanging();
					this._dataReserva = value;
					this.SendPropertyChanged("dataReserva");
					this.OndataReservaChanged();
				}
			}
		}
		
		/// <summary>
		/// A Time column mapped to TimeSpan, stored apart from dataReserva, so combining day and
		/// hour is left to callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaReserva", DbType="Time")]
		[DataMember(Order=6)]
		public System.Nullable<System.TimeSpan> horaReserva
		{
			get
			{
				return this._horaReserva;
			}
			set
			{
				if ((this._horaReserva != value))
				{
					this.OnhoraReservaChanging(value);
					this.SendPropertyChanging();
					this._horaReserva = value;
					this.SendPropertyChanged("horaReserva");
					this.OnhoraReservaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaReservaS", DbType="Time")]
		[DataMember(Order=7)]
		public System.Nullable<System.TimeSpan> horaReservaS
		{
			get
			{
				return this._horaReservaS;
			}
			set
			{
				if ((this._horaReservaS != value))
				{
					this.OnhoraReservaSChanging(value);
					this.SendPropertyChanging();
					this._horaReservaS = value;
					this.SendPropertyChanged("horaReservaS");
					this.OnhoraReservaSChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey tie this reservation's idClient to the client's DNIClient;
		/// IsForeignKey marks this side as the one holding the key. This property carries no
		/// DataMember, so serialization sends only the key, not the linked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Reserve", Storage="_Client", ThisKey="idClient", OtherKey="DNIClient", IsForeignKey=true)]
		public Client Client
		{
			get
			{
				return this._Client.Entity;
			}
			set
			{
				// The old client is captured so it can be detached after the events fire.
				Client previousValue = this._Client.Entity;
				// Runs when a different client is assigned, or when the reference was never loaded
				// or assigned; the second case lets a first assignment of the same value, such as
				// null onto an unloaded reference, still mark it assigned and set the key.
				if (((previousValue != value) 
							|| (this._Client.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old client's Reserves
						// means that, if that removal calls back into this setter, previousValue
						// is already null and the detach does not run twice.
						this._Client.Entity = null;
						previousValue.Reserves.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						// Adding to the new client's collection keeps both sides of the
						// one-to-many link consistent in memory without a round trip to the
						// database.
						value.Reserves.Add(this);
						// The field is written instead of the idClient property, because that
						// property would now throw with _Client assigned; as a result no idClient
						// change event is raised here.
						this._idClient = value.DNIClient;
					}
					else
					{
						// Detaching leaves the key null, so submitting the reservation stores it
						// with no client.
						this._idClient = default(Nullable<int>);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Espai_Reserve", Storage="_Espai", ThisKey="idEspai", OtherKey="idEspai", IsForeignKey=true)]
		public Espai Espai
		{
			get
			{
				return this._Espai.Entity;
			}
			set
			{
				Espai previousValue = this._Espai.Entity;
				if (((previousValue != value) 
							|| (this._Espai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Espai.Entity = null;
						// Example: moving a reservation from a space whose idEspai is 3 to one
						// whose idEspai is 7 removes it from the first space's Reserves, adds it
						// to the second's and leaves _idEspai at 7; assigning null instead just
						// detaches it and leaves _idEspai null.
						previousValue.Reserves.Remove(this);
					}
					this._Espai.Entity = value;
					if ((value != null))
					{
						value.Reserves.Add(this);
						this._idEspai = value.idEspai;
					}
					else
					{
						this._idEspai = default(Nullable<int>);
					}
					this.SendPropertyChanged("Espai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Activitat_Reserve", Storage="_Activitat", ThisKey="idActivitat", OtherKey="idActivitat", IsForeignKey=true)]
		public Activitat Activitat
		{
			get
			{
				return this._Activitat.Entity;
			}
			set
			{
				Activitat previousValue = this._Activitat.Entity;
				if (((previousValue != value) 
							|| (this._Activitat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same clear-then-remove order as for Client, so a callback from the old
						// activity's collection finds no previous value to detach again.
						this._Activitat.Entity = null;
						previousValue.Reserves.Remove(this);
					}
					this._Activitat.Entity = value;
					if ((value != null))
					{
						value.Reserves.Add(this);
						// The key is copied from the new activity straight into the field,
						// bypassing the idActivitat setter and its exception.
						this._idActivitat = value.idActivitat;
					}
					else
					{
						this._idActivitat = default(Nullable<int>);
					}
					this.SendPropertyChanged("Activitat");
				}
			}
		}

		/// <summary>
		/// PropertyChanging and PropertyChanged are the hooks a DataContext or a data-bound view
		/// subscribes to for tracking and refreshing this object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first, so an object that no one listens to raises nothing and
		/// allocates nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is built per call with the given name; association setters pass
		/// "Client", "Espai" or "Activitat", so a key changed through an association is reported
		/// under the association's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Resets the three entity references and then runs OnCreated; both the constructor and
		/// deserialization depend on this order.
		/// </summary>
		private void Initialize()
		{
			this._Client = default(EntityRef<Client>);
			this._Espai = default(EntityRef<Espai>);
			this._Activitat = default(EntityRef<Activitat>);
			OnCreated();
		}

		/// <summary>
		/// DataContractSerializer creates objects without running their constructors, so this
		/// callback runs Initialize before members are read, giving a deserialized reservation the
		/// same reset references and OnCreated call as a new one.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Each Changing and Changed pair brackets the write of one column; a pair left
		/// unimplemented costs nothing at run time.
		/// </summary>
		partial void OnidReservaChanging(int value);
		partial void OnidReservaChanged();
		partial void OnidClientChanging(System.Nullable<int> value);
		partial void OnidClientChanged();
		partial void OnidActivitatChanging(System.Nullable<int> value);
		partial void OnidActivitatChanged();
		partial void OnidEspaiChanging(System.Nullable<int> value);
		partial void OnidEspaiChanged();
		partial void OndataReservaChanging(System.Nullable<System.DateTime> value);
		partial void OndataReservaChanged();
		partial void OnhoraReservaChanging(System.Nullable<System.TimeSpan> value);
		partial void OnhoraReservaChanged();
		partial void OnhoraReservaSChanging(System.Nullable<System.TimeSpan> value);
		partial void OnhoraReservaSChanged();
		/// <summary>
		/// OnCreated runs at the end of Initialize, for new and for deserialized objects alike.
		/// </summary>
		partial void OnCreated();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ServeiHabitacions")]
	[DataContract]
	public partial class ServeiHabitacionQuery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances of this class and reused for each PropertyChanging
		/// notification, as in Reserve.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idServei;
		
		private string _textServei;
		
		private System.Nullable<System.DateTime> _dataServei;
		
		private System.Nullable<System.TimeSpan> _horaServei;
		
		private string _nomServei;
		
		private string _DNIClient;
		
		private string _nomClient;
		
		private string _cognom1Client;
		
		private string _cognom2Client;
		
		private string _idHabitacio;

		/// <summary>
		/// Setup is shared with the deserialization callback through Initialize.
		/// </summary>
		public ServeiHabitacionQuery()
		{
			this.Initialize();
		}

		/// <summary>
		/// Same identity mapping as idReserva in Reserve: the database assigns the value and an
		/// insert copies it back.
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
					this.OnidServeiChanging(value);
					this.SendPropertyChanging();
					this._idServei = value;
					this.SendPropertyChanged("idServei");
					this.OnidServeiChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping limits this column to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_textServei", DbType="VarChar(50)")]
		[DataMember(Order=2)]
		public string textServei
		{
			get
			{
				return this._textServei;
			}
			set
			{
				// String inequality compares contents, so assigning an equal copy of the current
				// text raises no events.
				if ((this._textServei != value))
				{
					this.OntextServeiChanging(value);
					this.SendPropertyChanging();
					this._textServei = value;
					this.SendPropertyChanged("textServei");
					this.OntextServeiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataServei", DbType="Date")]
		[DataMember(Order=3)]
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
					this.OndataServeiChanging(value);
					this.SendPropertyChanging();
					this._dataServei = value;
					this.SendPropertyChanged("dataServei");
					this.OndataServeiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaServei", DbType="Time")]
		[DataMember(Order=4)]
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
					this.OnhoraServeiChanging(value);
					this.SendPropertyChanging();
					this._horaServei = value;
					this.SendPropertyChanged("horaServei");
					this.OnhoraServeiChanged();
				}
			}
		}
		
		/// <summary>
		/// This and the following string columns are marked non-nullable in the mapping and give no
		/// DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomServei", CanBeNull=false)]
		[DataMember(Order=5)]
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
					this.OnnomServeiChanging(value);
					this.SendPropertyChanging();
					this._nomServei = value;
					this.SendPropertyChanged("nomServei");
					this.OnnomServeiChanged();
				}
			}
		}
		
		/// <summary>
		/// Here the client identifier is a string column carried alongside the client's names, with
		/// no link to a Client object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNIClient", CanBeNull=false)]
		[DataMember(Order=6)]
		public string DNIClient
		{
			get
			{
				return this._DNIClient;
			}
			set
			{
				if ((this._DNIClient != value))
				{
					this.OnDNIClientChanging(value);
					this.SendPropertyChanging();
					this._DNIClient = value;
					this.SendPropertyChanged("DNIClient");
					this.OnDNIClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomClient", CanBeNull=false)]
		[DataMember(Order=7)]
		public string nomClient
		{
			get
			{
				return this._nomClient;
			}
			set
			{
				if ((this._nomClient != value))
				{
					this.OnnomClientChanging(value);
					this.SendPropertyChanging();
					this._nomClient = value;
					this.SendPropertyChanged("nomClient");
					this.OnnomClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom1Client", CanBeNull=false)]
		[DataMember(Order=8)]
		public string cognom1Client
		{
			get
			{
				return this._cognom1Client;
			}
			set
			{
				if ((this._cognom1Client != value))
				{
					this.Oncognom1ClientChanging(value);
					this.SendPropertyChanging();
					this._cognom1Client = value;
					this.SendPropertyChanged("cognom1Client");
					this.Oncognom1ClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom2Client", CanBeNull=false)]
		[DataMember(Order=9)]
		public string cognom2Client
		{
			get
			{
				return this._cognom2Client;
			}
			set
			{
				if ((this._cognom2Client != value))
				{
					this.Oncognom2ClientChanging(value);
					this.SendPropertyChanging();
					this._cognom2Client = value;
					this.SendPropertyChanged("cognom2Client");
					this.Oncognom2ClientChanged();
				}
			}
		}
		
		/// <summary>
		/// The room identifier is a plain string column as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHabitacio", CanBeNull=false)]
		[DataMember(Order=10)]
		public string idHabitacio
		{
			get
			{
				return this._idHabitacio;
			}
			set
			{
				if ((this._idHabitacio != value))
				{
					this.OnidHabitacioChanging(value);
					this.SendPropertyChanging();
					this._idHabitacio = value;
					this.SendPropertyChanged("idHabitacio");
					this.OnidHabitacioChanged();
				}
			}
		}

		/// <summary>
		/// The change events follow the same contract as in Reserve, with the shared args for
		/// PropertyChanging.
		/// </summary>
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
		/// With no entity references to reset, setup only runs the OnCreated hook.
		/// </summary>
		private void Initialize()
		{
			OnCreated();
		}

		/// <summary>
		/// Runs Initialize during deserialization because DataContractSerializer skips the
		/// constructor.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Each hook pair brackets one column write; the ones left unimplemented vanish from the
		/// call sites.
		/// </summary>
		partial void OnidServeiChanging(int value);
		partial void OnidServeiChanged();
		partial void OntextServeiChanging(string value);
		partial void OntextServeiChanged();
		partial void OndataServeiChanging(System.Nullable<System.DateTime> value);
		partial void OndataServeiChanged();
		partial void OnhoraServeiChanging(System.Nullable<System.TimeSpan> value);
		partial void OnhoraServeiChanged();
		partial void OnnomServeiChanging(string value);
		partial void OnnomServeiChanged();
		partial void OnDNIClientChanging(string value);
		partial void OnDNIClientChanged();
		partial void OnnomClientChanging(string value);
		partial void OnnomClientChanged();
		partial void Oncognom1ClientChanging(string value);
		partial void Oncognom1ClientChanged();
		partial void Oncognom2ClientChanging(string value);
		partial void Oncognom2ClientChanged();
		partial void OnidHabitacioChanging(string value);
		partial void OnidHabitacioChanged();
		partial void OnCreated();
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Reserves")]
	[DataContract]
	public partial class ReserveQuery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared PropertyChanging args, reused for each notification from every ReserveQuery.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// ReserveQuery maps the same dbo.Reserves table and identity column as Reserve, but holds
		/// names and identifiers as plain columns instead of foreign keys and linked objects.
		/// </summary>
		private int _idReserva;
		
		private System.Nullable<System.DateTime> _dataReserva;
		
		private System.Nullable<System.TimeSpan> _horaReserva;
		
		private System.Nullable<System.TimeSpan> _horaReservaS;
		
		private string _nomActivitat;
		
		private string _nomEspai;
		
		private string _DNIClient;
		
		private string _nomClient;
		
		private string _cognom1Client;
		
		private string _cognom2Client;
		
		private string _idHabitacio;

		public ReserveQuery()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database generates this identity; an insert copies the new value back into the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idReserva", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int idReserva
		{
			get
			{
				return this._idReserva;
			}
			set
			{
				if ((this._idReserva != value))
				{
					this.OnidReservaChanging(value);
					this.SendPropertyChanging();
					this._idReserva = value;
					this.SendPropertyChanged("idReserva");
					this.OnidReservaChanged();
				}
			}
		}
		
		/// <summary>
		/// Only the calendar day is stored in this Date column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataReserva", DbType="Date")]
		[DataMember(Order=2)]
		public System.Nullable<System.DateTime> dataReserva
		{
			get
			{
				return this._dataReserva;
			}
			set
			{
				if ((this._dataReserva != value))
				{
					this.OndataReservaChanging(value);
					this.SendPropertyChanging();
					this._dataReserva = value;
					this.SendPropertyChanged("dataReserva");
					this.OndataReservaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaReserva", DbType="Time")]
		[DataMember(Order=3)]
		public System.Nullable<System.TimeSpan> horaReserva
		{
			get
			{
				return this._horaReserva;
			}
			set
			{
				if ((this._horaReserva != value))
				{
					this.OnhoraReservaChanging(value);
					this.SendPropertyChanging();
					this._horaReserva = value;
					this.SendPropertyChanged("horaReserva");
					this.OnhoraReservaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaReservaS", DbType="Time")]
		[DataMember(Order=4)]
		public System.Nullable<System.TimeSpan> horaReservaS
		{
			get
			{
				return this._horaReservaS;
			}
			set
			{
				if ((this._horaReservaS != value))
				{
					this.OnhoraReservaSChanging(value);
					this.SendPropertyChanging();
					this._horaReservaS = value;
					this.SendPropertyChanged("horaReservaS");
					this.OnhoraReservaSChanged();
				}
			}
		}
		
		/// <summary>
		/// The activity and space names, plus the client and room columns that follow, are
		/// non-nullable string columns with no DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomActivitat", CanBeNull=false)]
		[DataMember(Order=5)]
		public string nomActivitat
		{
			get
			{
				return this._nomActivitat;
			}
			set
			{
				if ((this._nomActivitat != value))
				{
					this.OnnomActivitatChanging(value);
					this.SendPropertyChanging();
					this._nomActivitat = value;
					this.SendPropertyChanged("nomActivitat");
					this.OnnomActivitatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomEspai", CanBeNull=false)]
		[DataMember(Order=6)]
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
					this.OnnomEspaiChanging(value);
					this.SendPropertyChanging();
					this._nomEspai = value;
					this.SendPropertyChanged("nomEspai");
					this.OnnomEspaiChanged();
				}
			}
		}
		
		/// <summary>
		/// In this class the client identifier is a string, unlike the integer idClient key in
		/// Reserve.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNIClient", CanBeNull=false)]
		[DataMember(Order=7)]
		public string DNIClient
		{
			get
			{
				return this._DNIClient;
			}
			set
			{
				if ((this._DNIClient != value))
				{
					this.OnDNIClientChanging(value);
					this.SendPropertyChanging();
					this._DNIClient = value;
					this.SendPropertyChanged("DNIClient");
					this.OnDNIClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomClient", CanBeNull=false)]
		[DataMember(Order=8)]
		public string nomClient
		{
			get
			{
				return this._nomClient;
			}
			set
			{
				if ((this._nomClient != value))
				{
					this.OnnomClientChanging(value);
					this.SendPropertyChanging();
					this._nomClient = value;
					this.SendPropertyChanged("nomClient");
					this.OnnomClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom1Client", CanBeNull=false)]
		[DataMember(Order=9)]
		public string cognom1Client
		{
			get
			{
				return this._cognom1Client;
			}
			set
			{
				if ((this._cognom1Client != value))
				{
					this.Oncognom1ClientChanging(value);
					this.SendPropertyChanging();
					this._cognom1Client = value;
					this.SendPropertyChanged("cognom1Client");
					this.Oncognom1ClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom2Client", CanBeNull=false)]
		[DataMember(Order=10)]
		public string cognom2Client
		{
			get
			{
				return this._cognom2Client;
			}
			set
			{
				if ((this._cognom2Client != value))
				{
					this.Oncognom2ClientChanging(value);
					this.SendPropertyChanging();
					this._cognom2Client = value;
					this.SendPropertyChanged("cognom2Client");
					this.Oncognom2ClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHabitacio", CanBeNull=false)]
		[DataMember(Order=11)]
		public string idHabitacio
		{
			get
			{
				return this._idHabitacio;
			}
			set
			{
				if ((this._idHabitacio != value))
				{
					this.OnidHabitacioChanging(value);
					this.SendPropertyChanging();
					this._idHabitacio = value;
					this.SendPropertyChanged("idHabitacio");
					this.OnidHabitacioChanged();
				}
			}
		}

		/// <summary>
		/// Events raised by the column setters, with the same ordering as in the other classes.
		/// </summary>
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
		/// Setup only runs OnCreated, since this class has no entity references.
		/// </summary>
		private void Initialize()
		{
			OnCreated();
		}

		/// <summary>
		/// Deserialization skips the constructor, so this callback runs Initialize instead.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Changing hooks see the old field and the new value; Changed hooks run after
		/// PropertyChanged.
		/// </summary>
		partial void OnidReservaChanging(int value);
		partial void OnidReservaChanged();
		partial void OndataReservaChanging(System.Nullable<System.DateTime> value);
		partial void OndataReservaChanged();
		partial void OnhoraReservaChanging(System.Nullable<System.TimeSpan> value);
		partial void OnhoraReservaChanged();
		partial void OnhoraReservaSChanging(System.Nullable<System.TimeSpan> value);
		partial void OnhoraReservaSChanged();
		partial void OnnomActivitatChanging(string value);
		partial void OnnomActivitatChanged();
		partial void OnnomEspaiChanging(string value);
		partial void OnnomEspaiChanged();
		partial void OnDNIClientChanging(string value);
		partial void OnDNIClientChanged();
		partial void OnnomClientChanging(string value);
		partial void OnnomClientChanged();
		partial void Oncognom1ClientChanging(string value);
		partial void Oncognom1ClientChanged();
		partial void Oncognom2ClientChanging(string value);
		partial void Oncognom2ClientChanged();
		partial void OnidHabitacioChanging(string value);
		partial void OnidHabitacioChanged();
		/// <summary>
		/// Called once per object from Initialize, whether it was constructed or deserialized.
		/// </summary>
		partial void OnCreated();
	}
}
