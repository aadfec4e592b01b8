/*
 * Maps rows of the dbo.Activitats table to a LINQ to SQL entity that can also be serialized as a
 * data contract. Each column property raises PropertyChanging and then PropertyChanged only when
 * the value really changes, with partial hooks before and after the change. The Reserves
 * collection and the TipusActivitat reference hold the related rows. Attach and detach callbacks
 * on the collection, and the reference setter, keep the other side of each link and the
 * idTipusActivitat foreign key in step. Initialize builds these link holders both on construction
 * and before deserialization. A serializing flag changes what Reserves returns while the object is
 * being written out.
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

	[Table(Name="dbo.Activitats")]
	[DataContract]
	public partial class Activitat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is passed to every PropertyChanging event; its property name is
		/// empty, so listeners learn only that some member will change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _idActivitat;

		/// <summary>
		/// Nullable foreign key that matches TipusActivitat.idTipusActivitat; the TipusActivitat
		/// setter writes this field directly to keep both in step.
		/// </summary>
		private System.Nullable<int> _idTipusActivitat;

		private string _nomActivitat;

		private string _llocActivitat;

		private string _descripcioActivitat;

		private System.Nullable<System.TimeSpan> _horariActivitat;

		private System.Nullable<System.TimeSpan> _horariActivitatfi;

		private System.Nullable<System.TimeSpan> _duracio;

		/// <summary>
		/// Created in Initialize with attach and detach callbacks, so adding or removing a Reserve
		/// also updates that Reserve's Activitat link.
		/// </summary>
		private EntitySet<Reserve> _Reserves;

		private EntityRef<TipusActivitat> _TipusActivitat;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks; a call to one that has no implementation is dropped, so these cost
		/// nothing unless another part of the class defines them.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidActivitatChanging(int value);
		partial void OnidActivitatChanged();
		partial void OnidTipusActivitatChanging(System.Nullable<global::System.Int32> value);
		partial void OnidTipusActivitatChanged();
		partial void OnnomActivitatChanging(string value);
		partial void OnnomActivitatChanged();
		partial void OnllocActivitatChanging(string value);
		partial void OnllocActivitatChanged();
		partial void OndescripcioActivitatChanging(string value);
		partial void OndescripcioActivitatChanged();
		partial void OnhorariActivitatChanging(System.Nullable<global::System.TimeSpan> value);
		partial void OnhorariActivitatChanged();
		partial void OnhorariActivitatfiChanging(System.Nullable<global::System.TimeSpan> value);
		partial void OnhorariActivitatfiChanged();
		partial void OnduracioChanging(System.Nullable<global::System.TimeSpan> value);
		partial void OnduracioChanged();
		#endregion
		
		public Activitat()
		{
			// OnCreated runs before Initialize, so the Reserves set and the TipusActivitat
			// reference are not set up yet inside it.
			OnCreated();
			this.Initialize();
		}
		
		/// <summary>
		/// The data contract serializer does not run the constructor, so Initialize must run here;
		/// without it _Reserves stays null and the Reserves getter throws.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// This flag is true only between OnSerializing and OnSerialized, and only the Reserves
			// getter reads it.
			this.serializing = true;
	}
		private bool serializing;
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idActivitat", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idActivitat
		{
			get
			{
				return this._idActivitat;
			}
			set
			{
				// Equal values return early and raise no events; otherwise the order is hook,
				// changing event, store, changed event, hook.
				if ((this._idActivitat != value))
				{
					this.OnidActivitatChanging(value);
					this.SendPropertyChanging();
					this._idActivitat = value;
					this.SendPropertyChanged("idActivitat");
					this.OnidActivitatChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusActivitat", DbType="Int")]
		public System.Nullable<int> idTipusActivitat
		{
			get
			{
				return this._idTipusActivitat;
			}
			set
			{
				if ((this._idTipusActivitat != value))
				{
					// Once the TipusActivitat reference has been loaded or assigned, changing the
					// key directly throws; change it by assigning TipusActivitat instead.
					if (this._TipusActivitat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTipusActivitatChanging(value);
					this.SendPropertyChanging();
					this._idTipusActivitat = value;
					this.SendPropertyChanged("idTipusActivitat");
					this.OnidTipusActivitatChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomActivitat", DbType="VarChar(50)")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_llocActivitat", DbType="VarChar(50)")]
		public string llocActivitat
		{
			get
			{
				return this._llocActivitat;
			}
			set
			{
				if ((this._llocActivitat != value))
				{
					this.OnllocActivitatChanging(value);
					this.SendPropertyChanging();
					this._llocActivitat = value;
					this.SendPropertyChanged("llocActivitat");
					this.OnllocActivitatChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcioActivitat", DbType="VarChar(MAX)")]
		public string descripcioActivitat
		{
			get
			{
				return this._descripcioActivitat;
			}
			set
			{
				if ((this._descripcioActivitat != value))
				{
					this.OndescripcioActivitatChanging(value);
					this.SendPropertyChanging();
					this._descripcioActivitat = value;
					this.SendPropertyChanged("descripcioActivitat");
					this.OndescripcioActivitatChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horariActivitat", DbType="Time")]
		public System.Nullable<System.TimeSpan> horariActivitat
		{
			get
			{
				return this._horariActivitat;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, and null against any
				// time counts as different, so clearing a set time still raises events.
				if ((this._horariActivitat != value))
				{
					this.OnhorariActivitatChanging(value);
					this.SendPropertyChanging();
					this._horariActivitat = value;
					this.SendPropertyChanged("horariActivitat");
					this.OnhorariActivitatChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horariActivitatfi", DbType="Time")]
		public System.Nullable<System.TimeSpan> horariActivitatfi
		{
			get
			{
				return this._horariActivitatfi;
			}
			set
			{
				if ((this._horariActivitatfi != value))
				{
					this.OnhorariActivitatfiChanging(value);
					this.SendPropertyChanging();
					this._horariActivitatfi = value;
					this.SendPropertyChanged("horariActivitatfi");
					this.OnhorariActivitatfiChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_duracio", DbType="Time")]
		public System.Nullable<System.TimeSpan> duracio
		{
			get
			{
				return this._duracio;
			}
			set
			{
				if ((this._duracio != value))
				{
					this.OnduracioChanging(value);
					this.SendPropertyChanging();
					this._duracio = value;
					this.SendPropertyChanged("duracio");
					this.OnduracioChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[DataMember(Order=9, EmitDefaultValue=false)]	
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Activitat_Reserve", Storage="_Reserves", ThisKey="idActivitat", OtherKey="idActivitat")]
		public EntitySet<Reserve> Reserves
		{
			get
			{
				// While serializing, a set that was never loaded or assigned returns null, and
				// with EmitDefaultValue=false the member is left out of the output; at other times
				// the set itself is returned.
				if ((this.serializing && (this._Reserves.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._Reserves;
			}
			set
			{
				// Assign replaces the contents of the set, and each added or removed Reserve goes
				// through attach_Reserves or detach_Reserves.
				this._Reserves.Assign(value);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusActivitat_Activitat", Storage="_TipusActivitat", ThisKey="idTipusActivitat", OtherKey="idTipusActivitat", IsForeignKey=true)]
		public TipusActivitat TipusActivitat
		{
			get
			{
				return this._TipusActivitat.Entity;
			}
			set
			{
				TipusActivitat previousValue = this._TipusActivitat.Entity;
				// Even an equal value goes through while nothing is loaded or assigned, so a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._TipusActivitat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent drops this activity from its Activitats list before the new
					// link is made, so no type lists this activity after it has moved.
					if ((previousValue != null))
					{
						this._TipusActivitat.Entity = null;
						previousValue.Activitats.Remove(this);
					}
					this._TipusActivitat.Entity = value;
					if ((value != null))
					{
						value.Activitats.Add(this);
						// The field is written directly because the reference now has a value, and
						// the idTipusActivitat setter would throw; as a result only the
						// "TipusActivitat" change is announced.
						this._idTipusActivitat = value.idTipusActivitat;
					}
					else
					{
						// Clearing the reference also clears the foreign key to null.
						this._idTipusActivitat = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipusActivitat");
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
		/// Callback for the Reserves set: an added Reserve gets this activity as its Activitat.
		/// </summary>
		private void attach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Activitat = this;
		}
		
		/// <summary>
		/// Callback for the Reserves set: a removed Reserve gets its Activitat set to null.
		/// </summary>
		private void detach_Reserves(Reserve entity)
		{
			this.SendPropertyChanging();
			entity.Activitat = null;
		}
		/// <summary>
		/// Runs from both the constructor and OnDeserializing; OnLoaded is called last, after the
		/// link holders exist.
		/// </summary>
		private void Initialize()
		{
			this._Reserves = new EntitySet<Reserve>(new Action<Reserve>(this.attach_Reserves), new Action<Reserve>(this.detach_Reserves));
			this._TipusActivitat = default(EntityRef<TipusActivitat>);
			OnLoaded();
		}
	}
}
