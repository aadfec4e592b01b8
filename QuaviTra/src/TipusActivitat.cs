/*
 * Maps dbo.TipusActivitat rows, each an id and a name, to a change-tracked entity that also
 * serializes as a data contract, together with its one-to-many set of Activitat rows joined on
 * idTipusActivitat. Adding an item to that set or removing one runs callbacks that set or clear
 * that Activitat's back-reference. While serializing, the serializing flag makes an unloaded set
 * read as null, so the set is left out instead of being loaded. OnSerializing raises that flag and
 * OnSerialized lowers it.
 */
namespace QuaviTra
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipusActivitat")]
    [DataContract]
	public class TipusActivitat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipusActivitat;
		
		private string _tipusActivitat1;
		
		private EntitySet<Activitat> _Activitats;

        #region Constructores

        public TipusActivitat()
		{
			this.Initialize();
		}

        #endregion


		/// <summary>
		/// The database does not generate this key, so the caller must set it before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusActivitat", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int idTipusActivitat
		{
			get
			{
				return this._idTipusActivitat;
			}
			set
			{
				if ((this._idTipusActivitat != value))
				{
					this.SendPropertyChanging();
					this._idTipusActivitat = value;
					this.SendPropertyChanged("idTipusActivitat");
				}
			}
		}
		
		/// <summary>
		/// The column tipusActivitat is exposed under the property name tipusActivitat1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="tipusActivitat", Storage="_tipusActivitat1", DbType="VarChar(50)")]
		[DataMember(Order=2)]
		public string tipusActivitat1
		{
			get
			{
				return this._tipusActivitat1;
			}
			set
			{
				if ((this._tipusActivitat1 != value))
				{
					this.SendPropertyChanging();
					this._tipusActivitat1 = value;
					this.SendPropertyChanged("tipusActivitat1");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusActivitat_Activitat", Storage="_Activitats", ThisKey="idTipusActivitat", OtherKey="idTipusActivitat")]
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public EntitySet<Activitat> Activitats
		{
			get
			{
				// During serialization an unloaded set returns null, and with EmitDefaultValue
				// false the member is then omitted, so the serializer does not enumerate the set
				// and load its rows from the database.
				if (serializing && this._Activitats.HasLoadedOrAssignedValues == false)
				{
					return null;
				}
				return this._Activitats;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in a new
				// object, so the callbacks wired in Initialize stay attached.
				this._Activitats.Assign(value);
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
		
		private void attach_Activitats(Activitat entity)
		{
			// PropertyChanging is raised first so that this entity is reported as changing before
			// the Activitat's TipusActivitat reference is pointed here.
			this.SendPropertyChanging();
			entity.TipusActivitat = this;
		}

        private void detach_Activitats(Activitat entity)
		{
			this.SendPropertyChanging();
			entity.TipusActivitat = null;
		}

        private void Initialize()
		{
			// The set is built with both callbacks so that every add and remove keeps the
			// Activitat side in step.
			this._Activitats = new EntitySet<Activitat>(new Action<Activitat>(this.attach_Activitats), new Action<Activitat>(this.detach_Activitats));
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// Rebuilds the set before deserialized members arrive, because the constructor is not
			// run.
			this.Initialize();
		}

        #region Trucs de serialitzation
        /// <summary>
        /// True only between OnSerializing and OnSerialized, and read by the Activitats getter.
        /// </summary>
        private bool serializing;

        [OnSerializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            serializing = true;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
        #endregion
    }
}
