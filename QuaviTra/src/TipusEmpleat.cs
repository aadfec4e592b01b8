/*
 * Maps dbo.tipusEmpleat rows, each an id and a name, to a change-tracked entity that is also a
 * data contract, and exposes the Empleat rows that share its idTipusEmpleat as a one-to-many set.
 * The set's attach and detach callbacks point each added Empleat's tipusEmpleat reference at this
 * entity and clear it on removal. The serializing flag is raised by OnSerializing and lowered by
 * OnSerialized. While it is up, an unloaded Empleats set reads as null, so it is skipped instead
 * of being fetched.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tipusEmpleat")]
    [DataContract]
	public class tipusEmpleat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipusEmpleat;
		
		private string _nomTipusEmpleat;
		
		private EntitySet<Empleat> _Empleats;

        #region Constructores

        public tipusEmpleat()
		{
			this.Initialize();
		}

        #endregion
		
		/// <summary>
		/// This is a plain key that the database does not generate, so a new row needs its value
		/// supplied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusEmpleat", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int idTipusEmpleat
		{
			get
			{
				return this._idTipusEmpleat;
			}
			set
			{
				if ((this._idTipusEmpleat != value))
				{
					this.SendPropertyChanging();
					this._idTipusEmpleat = value;
					this.SendPropertyChanged("idTipusEmpleat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomTipusEmpleat", DbType="VarChar(50)")]
		[DataMember(Order=2)]
		public string nomTipusEmpleat
		{
			get
			{
				return this._nomTipusEmpleat;
			}
			set
			{
				if ((this._nomTipusEmpleat != value))
				{
					this.SendPropertyChanging();
					this._nomTipusEmpleat = value;
					this.SendPropertyChanged("nomTipusEmpleat");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "tipusEmpleat_Empleat", Storage = "_Empleats", ThisKey = "idTipusEmpleat", OtherKey = "idTipusEmpleat")]
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public EntitySet<Empleat> Empleats
		{
			get
			{
				// Returning null here, together with EmitDefaultValue false, drops the member from
				// the output, so serializing does not enumerate and load the unloaded rows.
				if (serializing && this._Empleats.HasLoadedOrAssignedValues == false)
				{
					return null;
				}
				return this._Empleats;
			}
			set
			{
				// The incoming items are copied into the existing set, which keeps the callbacks
				// from Initialize in force.
				this._Empleats.Assign(value);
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
		
		private void attach_Empleats(Empleat entity)
		{
			// The change notice goes out before the Empleat's back-reference is set, so this
			// entity is reported as affected.
			this.SendPropertyChanging();
			entity.tipusEmpleat = this;
		}

        private void detach_Empleats(Empleat entity)
		{
			this.SendPropertyChanging();
			// Removing an Empleat from the set leaves it with no type.
			entity.tipusEmpleat = null;
		}

		private void Initialize()
		{
			// Creates the set with its callbacks, and so must run before Empleats is used.
			this._Empleats = new EntitySet<Empleat>(new Action<Empleat>(this.attach_Empleats), new Action<Empleat>(this.detach_Empleats));
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// The constructor does not run on deserialization, so the set is rebuilt here first.
			this.Initialize();
		}

        #region Trucs de serialitzation
        /// <summary>
        /// Set only for the span of a serialization pass.
        /// </summary>
        private bool serializing;

        [OnSerializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
        #endregion
    }
}
