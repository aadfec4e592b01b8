/*
 * Maps a row of dbo.Provincia to a LINQ to SQL entity that DataContractSerializer can serialize,
 * with two one-to-many sets on the same primary key: Clients matched on provinciaClient and
 * Empleats matched on provinciaEmpleat. Column setters raise PropertyChanging and PropertyChanged
 * on a real change. Each set has its own attach and detach pair that sets or clears the child's
 * Provincia reference, and Initialize builds both sets for construction and deserialization alike.
 */
namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Provincia")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Provincia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int __01;
		
		private string _nomProvincia;
		
		private EntitySet<Client> _Clients;
		
		private EntitySet<Empleat> _Empleats;
		
		private bool serializing;
		
		public Provincia()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The property _01 is stored in __01 and mapped to the column [01]; the brackets in Name
		/// make it a quoted identifier in the SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="__01", Name="[01]", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int _01
		{
			get
			{
				return this.__01;
			}
			set
			{
				// A repeated value returns early, so no change events fire.
				if ((this.__01 != value))
				{
					this.SendPropertyChanging();
					this.__01 = value;
					this.SendPropertyChanged("_01");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomProvincia", DbType="VarChar(50)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string nomProvincia
		{
			get
			{
				return this._nomProvincia;
			}
			set
			{
				if ((this._nomProvincia != value))
				{
					this.SendPropertyChanging();
					this._nomProvincia = value;
					this.SendPropertyChanged("nomProvincia");
				}
			}
		}
		
		/// <summary>
		/// ThisKey names the property _01, not the column [01]; OtherKey is the Client member that
		/// holds the matching value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Provincia_Client", Storage="_Clients", ThisKey="_01", OtherKey="provinciaClient")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<Client> Clients
		{
			get
			{
				// An unloaded set reads as null during serialization, so EmitDefaultValue=false
				// drops the member instead of loading every related Client; Empleats below works
				// the same way.
				if ((serializing 
							&& (this._Clients.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._Clients;
			}
			set
			{
				this._Clients.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Provincia_Empleat", Storage="_Empleats", ThisKey="_01", OtherKey="provinciaEmpleat")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
		public EntitySet<Empleat> Empleats
		{
			get
			{
				if ((serializing 
							&& (this._Empleats.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._Empleats;
			}
			set
			{
				// Assign replaces the set's contents, running attach_Empleats or detach_Empleats
				// for items that come or go.
				this._Empleats.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One cached args object with an empty name is reused for every changing
				// notification.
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
			// Points the Client's side of Provincia_Client at this row when it joins Clients;
			// detach_Clients clears it.
			entity.Provincia = this;
		}
		
		private void detach_Clients(Client entity)
		{
			this.SendPropertyChanging();
			entity.Provincia = null;
		}
		
		private void attach_Empleats(Empleat entity)
		{
			this.SendPropertyChanging();
			// The same pattern for Empleats: the added Empleat's Provincia becomes this row.
			entity.Provincia = this;
		}
		
		private void detach_Empleats(Empleat entity)
		{
			this.SendPropertyChanging();
			entity.Provincia = null;
		}

		private void Initialize()
		{
			// The constructor and OnDeserializing both call this, since DataContractSerializer
			// skips constructors and both sets would stay null.
			this._Clients = new EntitySet<Client>(new Action<Client>(this.attach_Clients), new Action<Client>(this.detach_Clients));
			this._Empleats = new EntitySet<Empleat>(new Action<Empleat>(this.attach_Empleats), new Action<Empleat>(this.detach_Empleats));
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
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Clearing the flag lets the getters return the sets again, so later access loads them
			// normally.
			this.serializing = false;
		}
	}
}
