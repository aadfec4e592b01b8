/*
 * Maps a SQL Server database onto LINQ to SQL classes: a data context that hands out one queryable
 * table per entity type, and the Client and Empleat entities with their columns and links to
 * related rows. Each entity property setter raises PropertyChanging before writing and
 * PropertyChanged after, which is how the DataContext learns that an entity changed. Association
 * setters keep both ends of a relationship and the raw foreign-key field in step. Initialize must
 * run from both the constructor and the deserialization hook, because the DataContract serializer
 * does not run constructors. Client also suppresses its child collections during serialization
 * while they are unloaded.
 */
#pragma warning disable 1591

namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="HotelSpa")]
	public partial class HSDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context created without an explicit mapping source shares one
		/// attribute-based mapping source and reads the mapping attributes on these classes from
		/// the same place.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing part is removed by the compiler together with
		/// every call to it, so this hook costs nothing unless another part of the class supplies a
		/// body.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Takes its connection string from the application settings, so changing the target
		/// database needs no code change here.
		/// </summary>
		public HSDataClassesDataContext() : 
				base(global::QuaviTra.Properties.Settings.Default.HotelSpaConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Passes a connection string straight to DataContext; the shared mapping source is still
		/// used.
		/// </summary>
		public HSDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection the caller already built, and the caller keeps control of its lifetime
		/// and state.
		/// </summary>
		public HSDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller replace the shared attribute mapping with another mapping source, for
		/// example an XML mapping.
		/// </summary>
		public HSDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same as the previous constructor but over an existing connection.
		/// </summary>
		public HSDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable on every access; building a query on the returned
		/// table sends no SQL until the query is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Client> Clients
		{
			get
			{
				return this.GetTable<Client>();
			}
		}
		
		public System.Data.Linq.Table<Empleat> Empleats
		{
			get
			{
				return this.GetTable<Empleat>();
			}
		}
		
		public System.Data.Linq.Table<Espai> Espais
		{
			get
			{
				return this.GetTable<Espai>();
			}
		}
		
		public System.Data.Linq.Table<Habitacio> Habitacios
		{
			get
			{
				return this.GetTable<Habitacio>();
			}
		}
		
		public System.Data.Linq.Table<Provincia> Provincias
		{
			get
			{
				return this.GetTable<Provincia>();
			}
		}
		
		public System.Data.Linq.Table<TipusServei> TipusServeis
		{
			get
			{
				return this.GetTable<TipusServei>();
			}
		}
		
		public System.Data.Linq.Table<ServeiHabitacion> ServeiHabitacions
		{
			get
			{
				return this.GetTable<ServeiHabitacion>();
			}
		}
		
		public System.Data.Linq.Table<TipusActivitat> TipusActivitats
		{
			get
			{
				return this.GetTable<TipusActivitat>();
			}
		}
		
		/// <summary>
		/// The entity type name starts in lower case, so this property and its type read the same
		/// apart from the trailing s.
		/// </summary>
		public System.Data.Linq.Table<tipusEmpleat> tipusEmpleats
		{
			get
			{
				return this.GetTable<tipusEmpleat>();
			}
		}
		
		public System.Data.Linq.Table<TipusEspai> TipusEspais
		{
			get
			{
				return this.GetTable<TipusEspai>();
			}
		}
		
		public System.Data.Linq.Table<Reserve> Reserves
		{
			get
			{
				return this.GetTable<Reserve>();
			}
		}
		
		/// <summary>
		/// Mapped like the other tables, so queries against it go through the same context and
		/// change tracking.
		/// </summary>
		public System.Data.Linq.Table<ServeiHabitacionQuery> ServeiHabitacionQueries
		{
			get
			{
				return this.GetTable<ServeiHabitacionQuery>();
			}
		}
		
		public System.Data.Linq.Table<ReserveQuery> ReserveQueries
		{
			get
			{
				return this.GetTable<ReserveQuery>();
			}
		}
		
		public System.Data.Linq.Table<Activitat> Activitats
		{
			get
			{
				return this.GetTable<Activitat>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clients")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Client : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared read-only arguments with an empty property name: PropertyChanging is always
		/// raised with this one instance, so listeners learn that the entity is about to change but
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the primary key column; the two child associations join their idClient
		/// columns against this value.
		/// </summary>
		private int _DNIClient;
		
		private string _nomClient;
		
		private string _cognom1Client;
		
		private string _cognom2Client;
		
		private string _adreçaClient;
		
		private string _poblacioClient;
		
		/// <summary>
		/// Raw foreign-key value for the Provincia association; it is set directly only until the
		/// _Provincia reference holds a value, after which the Provincia setter writes it.
		/// </summary>
		private System.Nullable<int> _provinciaClient;
		
		private string _paisClient;
		
		private string _telefonClient;
		
		private string _emailClient;
		
		private System.Nullable<int> _userClient;
		
		private System.Nullable<int> _passwordClient;
		
		private System.Nullable<System.DateTime> _dataEntradaClient;
		
		private System.Nullable<System.DateTime> _dataSortidaClient;
		
		/// <summary>
		/// Raw foreign-key value for the Habitacio association, guarded the same way by _Habitacio.
		/// </summary>
		private System.Nullable<int> _idHabitacio;
		
		private string _tarCreditClient;

		/// <summary>
		/// One-to-many collections; Initialize creates them with attach and detach callbacks, so
		/// adding or removing a child also sets or clears that child's Client.
		/// </summary>
		private EntitySet<ServeiHabitacion> _ServeiHabitacions;
		
		private EntitySet<Reserve> _Reserves;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// something is loaded or assigned; the foreign-key setters depend on that flag.
		/// </summary>
		private EntityRef<Habitacio> _Habitacio;
		
		private EntityRef<Provincia> _Provincia;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized; the collection getters read it.
		/// </summary>
		private bool serializing;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field moves, and each Changed
		/// hook runs after PropertyChanged.
		/// </summary>
		partial void OnDNIClientChanging(int value);
		partial void OnDNIClientChanged();
		partial void OnnomClientChanging(string value);
		partial void OnnomClientChanged();
		partial void Oncognom1ClientChanging(string value);
		partial void Oncognom1ClientChanged();
		partial void Oncognom2ClientChanging(string value);
		partial void Oncognom2ClientChanged();
		partial void OnadreçaClientChanging(string value);
		partial void OnadreçaClientChanged();
		partial void OnpoblacioClientChanging(string value);
		partial void OnpoblacioClientChanged();
		partial void OnprovinciaClientChanging(System.Nullable<int> value);
		partial void OnprovinciaClientChanged();
		partial void OnpaisClientChanging(string value);
		partial void OnpaisClientChanged();
		partial void OntelefonClientChanging(string value);
		partial void OntelefonClientChanged();
		partial void OnemailClientChanging(string value);
		partial void OnemailClientChanged();
		partial void OnuserClientChanging(System.Nullable<int> value);
		partial void OnuserClientChanged();
		partial void OnpasswordClientChanging(System.Nullable<int> value);
		partial void OnpasswordClientChanged();
		partial void OndataEntradaClientChanging(System.Nullable<System.DateTime> value);
		partial void OndataEntradaClientChanged();
		partial void OndataSortidaClientChanging(System.Nullable<System.DateTime> value);
		partial void OndataSortidaClientChanged();
		partial void OnidHabitacioChanging(System.Nullable<int> value);
		partial void OnidHabitacioChanged();
		partial void OntarCreditClientChanging(string value);
		partial void OntarCreditClientChanged();
		#endregion
		
		/// <summary>
		/// All field setup lives in Initialize so that deserialization, which skips this
		/// constructor, can run the same setup.
		/// </summary>
		public Client()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Every column setter follows one order: compare, Changing hook, PropertyChanging, write,
		/// PropertyChanged, Changed hook. The change tracker handles PropertyChanging before the
		/// field moves, so a write that bypasses the setter is not recorded as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNIClient", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int DNIClient
		{
			get
			{
				return this._DNIClient;
			}
			set
			{
				// Equal values return early, so assigning the current key again raises no events
				// and marks nothing as modified.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public string nomClient
		{
			get
			{
				return this._nomClient;
			}
			set
			{
				// String != compares by value, so setting "Anna" over "Anna" does nothing, while
				// null over "" counts as a change and raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom1Client", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom2Client", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adreçaClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public string adreçaClient
		{
			get
			{
				return this._adreçaClient;
			}
			set
			{
				if ((this._adreçaClient != value))
				{
					this.OnadreçaClientChanging(value);
					this.SendPropertyChanging();
					this._adreçaClient = value;
					this.SendPropertyChanged("adreçaClient");
					this.OnadreçaClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_poblacioClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public string poblacioClient
		{
			get
			{
				return this._poblacioClient;
			}
			set
			{
				if ((this._poblacioClient != value))
				{
					this.OnpoblacioClientChanging(value);
					this.SendPropertyChanging();
					this._poblacioClient = value;
					this.SendPropertyChanged("poblacioClient");
					this.OnpoblacioClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_provinciaClient", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public System.Nullable<int> provinciaClient
		{
			get
			{
				return this._provinciaClient;
			}
			set
			{
				// Nullable comparison treats null as a distinct value: null over 5, or 5 over
				// null, both count as a change.
				if ((this._provinciaClient != value))
				{
					// Once the Provincia reference has been loaded or assigned, changing the raw
					// key would leave it pointing at a different row than the reference, so this
					// throws ForeignKeyReferenceAlreadyHasValueException; change the link through
					// the Provincia property instead.
					if (this._Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnprovinciaClientChanging(value);
					this.SendPropertyChanging();
					this._provinciaClient = value;
					this.SendPropertyChanged("provinciaClient");
					this.OnprovinciaClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paisClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public string paisClient
		{
			get
			{
				return this._paisClient;
			}
			set
			{
				if ((this._paisClient != value))
				{
					this.OnpaisClientChanging(value);
					this.SendPropertyChanging();
					this._paisClient = value;
					this.SendPropertyChanged("paisClient");
					this.OnpaisClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telefonClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public string telefonClient
		{
			get
			{
				return this._telefonClient;
			}
			set
			{
				if ((this._telefonClient != value))
				{
					this.OntelefonClientChanging(value);
					this.SendPropertyChanging();
					this._telefonClient = value;
					this.SendPropertyChanged("telefonClient");
					this.OntelefonClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emailClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public string emailClient
		{
			get
			{
				return this._emailClient;
			}
			set
			{
				if ((this._emailClient != value))
				{
					this.OnemailClientChanging(value);
					this.SendPropertyChanging();
					this._emailClient = value;
					this.SendPropertyChanged("emailClient");
					this.OnemailClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userClient", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public System.Nullable<int> userClient
		{
			get
			{
				return this._userClient;
			}
			set
			{
				if ((this._userClient != value))
				{
					this.OnuserClientChanging(value);
					this.SendPropertyChanging();
					this._userClient = value;
					this.SendPropertyChanged("userClient");
					this.OnuserClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_passwordClient", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		public System.Nullable<int> passwordClient
		{
			get
			{
				return this._passwordClient;
			}
			set
			{
				if ((this._passwordClient != value))
				{
					this.OnpasswordClientChanging(value);
					this.SendPropertyChanging();
					this._passwordClient = value;
					this.SendPropertyChanged("passwordClient");
					this.OnpasswordClientChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped to a SQL date column, so only the date part of the DateTime is kept in the
		/// database: 14:30 on a given day is stored as that day alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataEntradaClient", DbType="Date")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
		public System.Nullable<System.DateTime> dataEntradaClient
		{
			get
			{
				return this._dataEntradaClient;
			}
			set
			{
				if ((this._dataEntradaClient != value))
				{
					this.OndataEntradaClientChanging(value);
					this.SendPropertyChanging();
					this._dataEntradaClient = value;
					this.SendPropertyChanged("dataEntradaClient");
					this.OndataEntradaClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataSortidaClient", DbType="Date")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
		public System.Nullable<System.DateTime> dataSortidaClient
		{
			get
			{
				return this._dataSortidaClient;
			}
			set
			{
				if ((this._dataSortidaClient != value))
				{
					this.OndataSortidaClientChanging(value);
					this.SendPropertyChanging();
					this._dataSortidaClient = value;
					this.SendPropertyChanged("dataSortidaClient");
					this.OndataSortidaClientChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHabitacio", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
		public System.Nullable<int> idHabitacio
		{
			get
			{
				return this._idHabitacio;
			}
			set
			{
				if ((this._idHabitacio != value))
				{
					// Same guard as provinciaClient: after Habitacio has been loaded or assigned,
					// the room is changed through the Habitacio property, which also updates this
					// key.
					if (this._Habitacio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidHabitacioChanging(value);
					this.SendPropertyChanging();
					this._idHabitacio = value;
					this.SendPropertyChanged("idHabitacio");
					this.OnidHabitacioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tarCreditClient", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
		public string tarCreditClient
		{
			get
			{
				return this._tarCreditClient;
			}
			set
			{
				if ((this._tarCreditClient != value))
				{
					this.OntarCreditClientChanging(value);
					this.SendPropertyChanging();
					this._tarCreditClient = value;
					this.SendPropertyChanged("tarCreditClient");
					this.OntarCreditClientChanged();
				}
			}
		}
		
		/// <summary>
		/// One client to many ServeiHabitacion rows, joined on DNIClient = idClient.
		/// EmitDefaultValue=false leaves the member out of the serialized output whenever the
		/// getter returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_ServeiHabitacion", Storage="_ServeiHabitacions", ThisKey="DNIClient", OtherKey="idClient")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 17, EmitDefaultValue=false)]
		public EntitySet<ServeiHabitacion> ServeiHabitacions
		{
			get
			{
				// Enumerating an unloaded EntitySet starts a deferred load, so during
				// serialization an unloaded set returns null. The serializer then skips it instead
				// of querying the database; sets that were already loaded or assigned are still
				// written out.
				if  (serializing && !_ServeiHabitacions.HasLoadedOrAssignedValues)
					return null;
				return this._ServeiHabitacions;
			}
			set
			{
				// Assign replaces the set's contents with the given entities rather than swapping
				// the EntitySet instance, so the attach and detach callbacks set up in Initialize
				// stay in place.
				this._ServeiHabitacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_Reserve", Storage="_Reserves", ThisKey="DNIClient", OtherKey="idClient")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 18, EmitDefaultValue=false)]
		public EntitySet<Reserve> Reserves
		{
			// Same serialization rule as ServeiHabitacions: an unloaded Reserves set becomes null
			// and is left out.
			get
			{
				if  (serializing && !_Reserves.HasLoadedOrAssignedValues)
					return null;
				return this._Reserves;
			}
			set
			{
				this._Reserves.Assign(value);
			}
		}
		
		/// <summary>
		/// Has no DataMember attribute, so the related room is never serialized; after a round trip
		/// only the idHabitacio key is carried over.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Habitacio_Client", Storage="_Habitacio", ThisKey="idHabitacio", OtherKey="idHabitacio", IsForeignKey=true)]
		public Habitacio Habitacio
		{
			get
			{
				return this._Habitacio.Entity;
			}
			set
			{
				Habitacio previousValue = this._Habitacio.Entity;
				// Also proceeds when the reference was never loaded or assigned, so even a first
				// assignment of null runs the body, clears the key and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Habitacio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old room's collection is told to
						// drop this client, so while that removal runs this side already shows no
						// room.
						this._Habitacio.Entity = null;
						previousValue.Clients.Remove(this);
					}
					this._Habitacio.Entity = value;
					if ((value != null))
					{
						// Adding to the new room's Clients keeps the other end of the link
						// consistent without a separate call.
						value.Clients.Add(this);
						// Writes the backing field directly, because the idHabitacio setter would
						// throw now that the reference holds a value. Example: assigning a room
						// whose idHabitacio is 12 sets the key to 12 and raises PropertyChanged
						// only for "Habitacio".
						this._idHabitacio = value.idHabitacio;
					}
					else
					{
						// Assigning null unlinks the client and sets the key to null.
						this._idHabitacio = default(Nullable<int>);
					}
					this.SendPropertyChanged("Habitacio");
				}
			}
		}
		
		/// <summary>
		/// The foreign key provinciaClient matches the _01 member of Provincia, and that member is
		/// also what the setter copies into the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Provincia_Client", Storage="_Provincia", ThisKey="provinciaClient", OtherKey="_01", IsForeignKey=true)]
		public Provincia Provincia
		{
			get
			{
				return this._Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// As with Habitacio, the reference is emptied before the old province
						// drops this client from its Clients collection.
						this._Provincia.Entity = null;
						previousValue.Clients.Remove(this);
					}
					this._Provincia.Entity = value;
					if ((value != null))
					{
						value.Clients.Add(this);
						// The key is copied from _01 directly, bypassing the provinciaClient
						// setter and its guard.
						this._provinciaClient = value._01;
					}
					else
					{
						this._provinciaClient = default(Nullable<int>);
					}
					this.SendPropertyChanged("Provincia");
				}
			}
		}
		/// <summary>
		/// The DataContract serializer creates the object without running the constructor, so
		/// without this the EntitySets would be null and the first collection access would fail;
		/// Initialize builds them before any member is read in.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Set before any member is written, so both collection getters see it for the whole
			// serialization pass.
			serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			// Cleared afterwards so that normal access to the collections loads on demand again.
			serializing = false;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter and by the attach and detach callbacks before anything is
		/// written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The handler is copied to a local first, so a listener that unsubscribes between the
			// null check and the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when a ServeiHabitacion is added; setting the child's Client makes
		/// the child side point back here and follow this client's key.
		/// </summary>
		private void attach_ServeiHabitacions(ServeiHabitacion entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		/// <summary>
		/// Run when a ServeiHabitacion leaves the set; clearing its Client unlinks the child from
		/// this side.
		/// </summary>
		private void detach_ServeiHabitacions(ServeiHabitacion entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		/// <summary>
		/// Same back-reference handling for reservations added to Reserves.
		/// </summary>
		private void attach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Client = this;
		}
		
		/// <summary>
		/// Clears the reservation's Client when it is removed from Reserves.
		/// </summary>
		private void detach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Client = null;
		}
		
		/// <summary>
		/// Shared by the constructor and OnDeserializing. It makes fresh collections wired to the
		/// callbacks and resets both references to the unloaded state, then runs OnCreated last so
		/// the hook sees fully set-up fields.
		/// </summary>
		private void Initialize()
		{
			this._ServeiHabitacions = new EntitySet<ServeiHabitacion>(new Action<ServeiHabitacion>(this.attach_ServeiHabitacions), new Action<ServeiHabitacion>(this.detach_ServeiHabitacions));
			this._Reserves = new EntitySet<Reserve>(new Action<Reserve>(this.attach_Reserves), new Action<Reserve>(this.detach_Reserves));
			this._Habitacio = default(EntityRef<Habitacio>);
			this._Provincia = default(EntityRef<Provincia>);
			OnCreated();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Empleat")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class Empleat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name PropertyChanging arguments as Client.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key of the employee row.
		/// </summary>
		private int _DNIEmpleat;
		
		/// <summary>
		/// Raw foreign-key value for the tipusEmpleat association; after _tipusEmpleat holds a
		/// value it is written only through that association's setter.
		/// </summary>
		private System.Nullable<int> _idTipusEmpleat;
		
		private string _nomEmpleat;
		
		private string _congnom1Empleat;
		
		private string _cognom2Empleat;
		
		private string _adreçaEmpleat;
		
		private string _poblacioEmpleat;
		
		/// <summary>
		/// Raw foreign-key value for the Provincia association, guarded by _Provincia.
		/// </summary>
		private System.Nullable<int> _provinciaEmpleat;
		
		private string _paisEmpleat;
		
		private string _telefonEmpleat;
		
		private string _emailEmpleat;
		
		private System.Nullable<int> _userEmpleat;
		
		private string _passwordEmpleat;
		
		/// <summary>
		/// Employees hold only references to a parent row, not collections of children, so this
		/// class needs no serializing flag and no attach or detach callbacks.
		/// </summary>
		private EntityRef<Provincia> _Provincia;
		
		private EntityRef<tipusEmpleat> _tipusEmpleat;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		/// <summary>
		/// Same hook pattern as Client: Changing receives the incoming value, Changed runs after
		/// the write.
		/// </summary>
		partial void OnDNIEmpleatChanging(int value);
		partial void OnDNIEmpleatChanged();
		partial void OnidTipusEmpleatChanging(System.Nullable<int> value);
		partial void OnidTipusEmpleatChanged();
		partial void OnnomEmpleatChanging(string value);
		partial void OnnomEmpleatChanged();
		partial void Oncongnom1EmpleatChanging(string value);
		partial void Oncongnom1EmpleatChanged();
		partial void Oncognom2EmpleatChanging(string value);
		partial void Oncognom2EmpleatChanged();
		partial void OnadreçaEmpleatChanging(string value);
		partial void OnadreçaEmpleatChanged();
		partial void OnpoblacioEmpleatChanging(string value);
		partial void OnpoblacioEmpleatChanged();
		partial void OnprovinciaEmpleatChanging(System.Nullable<int> value);
		partial void OnprovinciaEmpleatChanged();
		partial void OnpaisEmpleatChanging(string value);
		partial void OnpaisEmpleatChanged();
		partial void OntelefonEmpleatChanging(string value);
		partial void OntelefonEmpleatChanged();
		partial void OnemailEmpleatChanging(string value);
		partial void OnemailEmpleatChanged();
		partial void OnuserEmpleatChanging(System.Nullable<int> value);
		partial void OnuserEmpleatChanged();
		partial void OnpasswordEmpleatChanging(string value);
		partial void OnpasswordEmpleatChanged();
		#endregion
		
		/// <summary>
		/// Delegates to Initialize, which OnDeserializing also calls.
		/// </summary>
		public Empleat()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Setters follow the same compare, notify, write, notify order as Client.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNIEmpleat", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int DNIEmpleat
		{
			get
			{
				return this._DNIEmpleat;
			}
			set
			{
				if ((this._DNIEmpleat != value))
				{
					this.OnDNIEmpleatChanging(value);
					this.SendPropertyChanging();
					this._DNIEmpleat = value;
					this.SendPropertyChanged("DNIEmpleat");
					this.OnDNIEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusEmpleat", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public System.Nullable<int> idTipusEmpleat
		{
			get
			{
				return this._idTipusEmpleat;
			}
			set
			{
				if ((this._idTipusEmpleat != value))
				{
					// Throws once the tipusEmpleat reference has been loaded or assigned; change
					// the employee type through the tipusEmpleat property instead.
					if (this._tipusEmpleat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTipusEmpleatChanging(value);
					this.SendPropertyChanging();
					this._idTipusEmpleat = value;
					this.SendPropertyChanged("idTipusEmpleat");
					this.OnidTipusEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomEmpleat", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		public string nomEmpleat
		{
			get
			{
				return this._nomEmpleat;
			}
			set
			{
				if ((this._nomEmpleat != value))
				{
					this.OnnomEmpleatChanging(value);
					this.SendPropertyChanging();
					this._nomEmpleat = value;
					this.SendPropertyChanged("nomEmpleat");
					this.OnnomEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_congnom1Empleat", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public string congnom1Empleat
		{
			get
			{
				return this._congnom1Empleat;
			}
			set
			{
				if ((this._congnom1Empleat != value))
				{
					this.Oncongnom1EmpleatChanging(value);
					this.SendPropertyChanging();
					this._congnom1Empleat = value;
					this.SendPropertyChanged("congnom1Empleat");
					this.Oncongnom1EmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cognom2Empleat", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public string cognom2Empleat
		{
			get
			{
				return this._cognom2Empleat;
			}
			set
			{
				if ((this._cognom2Empleat != value))
				{
					this.Oncognom2EmpleatChanging(value);
					this.SendPropertyChanging();
					this._cognom2Empleat = value;
					this.SendPropertyChanged("cognom2Empleat");
					this.Oncognom2EmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adreçaEmpleat", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public string adreçaEmpleat
		{
			get
			{
				return this._adreçaEmpleat;
			}
			set
			{
				if ((this._adreçaEmpleat != value))
				{
					this.OnadreçaEmpleatChanging(value);
					this.SendPropertyChanging();
					this._adreçaEmpleat = value;
					this.SendPropertyChanged("adreçaEmpleat");
					this.OnadreçaEmpleatChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false to a NOT NULL column: the property still accepts null in
		/// memory, but that row fails when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_poblacioEmpleat", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public string poblacioEmpleat
		{
			get
			{
				return this._poblacioEmpleat;
			}
			set
			{
				if ((this._poblacioEmpleat != value))
				{
					this.OnpoblacioEmpleatChanging(value);
					this.SendPropertyChanging();
					this._poblacioEmpleat = value;
					this.SendPropertyChanged("poblacioEmpleat");
					this.OnpoblacioEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_provinciaEmpleat", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public System.Nullable<int> provinciaEmpleat
		{
			get
			{
				return this._provinciaEmpleat;
			}
			set
			{
				if ((this._provinciaEmpleat != value))
				{
					// Same guard as idTipusEmpleat, tied to the Provincia reference.
					if (this._Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnprovinciaEmpleatChanging(value);
					this.SendPropertyChanging();
					this._provinciaEmpleat = value;
					this.SendPropertyChanged("provinciaEmpleat");
					this.OnprovinciaEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paisEmpleat", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public string paisEmpleat
		{
			get
			{
				return this._paisEmpleat;
			}
			set
			{
				if ((this._paisEmpleat != value))
				{
					this.OnpaisEmpleatChanging(value);
					this.SendPropertyChanging();
					this._paisEmpleat = value;
					this.SendPropertyChanged("paisEmpleat");
					this.OnpaisEmpleatChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns around it; the column is also
		/// NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telefonEmpleat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public string telefonEmpleat
		{
			get
			{
				return this._telefonEmpleat;
			}
			set
			{
				if ((this._telefonEmpleat != value))
				{
					this.OntelefonEmpleatChanging(value);
					this.SendPropertyChanging();
					this._telefonEmpleat = value;
					this.SendPropertyChanged("telefonEmpleat");
					this.OntelefonEmpleatChanged();
				}
			}
		}
		
		/// <summary>
		/// Another NOT NULL column, so a null email blocks the insert or update for this employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emailEmpleat", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public string emailEmpleat
		{
			get
			{
				return this._emailEmpleat;
			}
			set
			{
				if ((this._emailEmpleat != value))
				{
					this.OnemailEmpleatChanging(value);
					this.SendPropertyChanging();
					this._emailEmpleat = value;
					this.SendPropertyChanged("emailEmpleat");
					this.OnemailEmpleatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userEmpleat", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		public System.Nullable<int> userEmpleat
		{
			get
			{
				return this._userEmpleat;
			}
			set
			{
				if ((this._userEmpleat != value))
				{
					this.OnuserEmpleatChanging(value);
					this.SendPropertyChanging();
					this._userEmpleat = value;
					this.SendPropertyChanged("userEmpleat");
					this.OnuserEmpleatChanged();
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed length: a shorter value is padded with spaces, so "abc" comes back
		/// from the database as "abc" followed by seven spaces, and comparing it with the original
		/// string gives false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_passwordEmpleat", DbType="NChar(10)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
		public string passwordEmpleat
		{
			get
			{
				return this._passwordEmpleat;
			}
			set
			{
				if ((this._passwordEmpleat != value))
				{
					this.OnpasswordEmpleatChanging(value);
					this.SendPropertyChanging();
					this._passwordEmpleat = value;
					this.SendPropertyChanged("passwordEmpleat");
					this.OnpasswordEmpleatChanged();
				}
			}
		}
		
		/// <summary>
		/// Links the employee to a province through provinciaEmpleat = _01. The old province's
		/// Empleats collection is updated on unlink and the new one's on link, in the same order as
		/// Client.Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Provincia_Empleat", Storage="_Provincia", ThisKey="provinciaEmpleat", OtherKey="_01", IsForeignKey=true)]
		public Provincia Provincia
		{
			get
			{
				return this._Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old province's Empleats list drops
						// this employee.
						this._Provincia.Entity = null;
						previousValue.Empleats.Remove(this);
					}
					this._Provincia.Entity = value;
					if ((value != null))
					{
						value.Empleats.Add(this);
						// The backing field is written directly so the provinciaEmpleat guard,
						// which would now throw, is bypassed.
						this._provinciaEmpleat = value._01;
					}
					else
					{
						this._provinciaEmpleat = default(Nullable<int>);
					}
					this.SendPropertyChanged("Provincia");
				}
			}
		}
		
		/// <summary>
		/// Property and type share the name tipusEmpleat; the link joins idTipusEmpleat on both
		/// sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tipusEmpleat_Empleat", Storage="_tipusEmpleat", ThisKey="idTipusEmpleat", OtherKey="idTipusEmpleat", IsForeignKey=true)]
		public tipusEmpleat tipusEmpleat
		{
			get
			{
				return this._tipusEmpleat.Entity;
			}
			set
			{
				tipusEmpleat previousValue = this._tipusEmpleat.Entity;
				if (((previousValue != value) 
							|| (this._tipusEmpleat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tipusEmpleat.Entity = null;
						previousValue.Empleats.Remove(this);
					}
					this._tipusEmpleat.Entity = value;
					if ((value != null))
					{
						value.Empleats.Add(this);
						// Copies the type's key straight into the backing field, for example 3
						// when the assigned type has idTipusEmpleat 3; assigning null below clears
						// it.
						this._idTipusEmpleat = value.idTipusEmpleat;
					}
					else
					{
						this._idTipusEmpleat = default(Nullable<int>);
					}
					this.SendPropertyChanged("tipusEmpleat");
				}
			}
		}
		/// <summary>
		/// Runs Initialize for the same reason as in Client: deserialization skips the constructor.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every column or association write so the change tracker sees the entity
		/// before it changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Local copy of the handler, so an unsubscribe between the check and the call cannot
			// leave a null delegate.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Resets both references to the unloaded state and then runs OnCreated; the constructor
		/// and OnDeserializing both rely on it.
		/// </summary>
		private void Initialize()
		{
			this._Provincia = default(EntityRef<Provincia>);
			this._tipusEmpleat = default(EntityRef<tipusEmpleat>);
			OnCreated();
		}
	}
}
#pragma warning restore 1591
