/*
 * Maps a row of dbo.Habitacio to a LINQ to SQL entity that DataContractSerializer can also
 * serialize, with a key, a nullable column and the set of Client rows whose idHabitacio matches.
 * Column setters raise PropertyChanging before and PropertyChanged after a real change. The
 * Clients set calls attach_Clients and detach_Clients to keep each Client's back-reference in
 * step, and the serializing flag keeps an unloaded set out of the serialized output.
 */
namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Habitacio")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Habitacio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idHabitacio;
		
		private System.Nullable<int> _paxHabitacio;
		
		private EntitySet<Client> _Clients;
		
		private bool serializing;

		public Habitacio()
		{
			this.Initialize();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHabitacio", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int idHabitacio
		{
			get
			{
				return this._idHabitacio;
			}
			set
			{
				// An unchanged value returns with no events raised.
				if ((this._idHabitacio != value))
				{
					this.SendPropertyChanging();
					this._idHabitacio = value;
					this.SendPropertyChanged("idHabitacio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paxHabitacio", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<int> paxHabitacio
		{
			get
			{
				return this._paxHabitacio;
			}
			set
			{
				if ((this._paxHabitacio != value))
				{
					this.SendPropertyChanging();
					this._paxHabitacio = value;
					this.SendPropertyChanged("paxHabitacio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Habitacio_Client", Storage="_Clients", ThisKey="idHabitacio", OtherKey="idHabitacio")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<Client> Clients
		{
			get
			{
				// During serialization an unloaded set reads as null, and EmitDefaultValue=false
				// then omits the member instead of enumerating the set and loading its Clients.
				if ((serializing 
							&& (this._Clients.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._Clients;
			}
			set
			{
				// Assign swaps in the given items; each addition or removal runs attach_Clients or
				// detach_Clients.
				this._Clients.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name args say that a change is coming but not which property.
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
		
		private void attach_Clients(Client entity)
		{
			this.SendPropertyChanging();
			// Adding a Client to Clients makes that Client point back to this Habitacio, so the
			// association stays consistent from either side.
			entity.Habitacio = this;
		}
		
		private void detach_Clients(Client entity)
		{
			this.SendPropertyChanging();
			entity.Habitacio = null;
		}

		private void Initialize()
		{
			// Called from both the constructor and OnDeserializing, because deserialization skips
			// the constructor and _Clients would otherwise stay null.
			this._Clients = new EntitySet<Client>(new Action<Client>(this.attach_Clients), new Action<Client>(this.detach_Clients));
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
			// Stays true until OnSerialized, covering the whole time the serializer reads members.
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
