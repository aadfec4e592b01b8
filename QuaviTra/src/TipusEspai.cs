/*
 * Maps dbo.TipusEspais rows, each an id and a name, to a change-tracked entity that serializes as
 * a data contract, along with a one-to-many set of Espai rows. The set links this entity's
 * idTipusEspais to each Espai's idTipusEspai. Callbacks on that set update each Espai's TipusEspai
 * reference as items are added or removed. The OnSerializing and OnSerialized hooks toggle a flag
 * that makes an unloaded set read as null, so serialization omits it instead of loading it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipusEspais")]
    [DataContract]
	public class TipusEspai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipusEspais;
		
		private string _tipusEspais;
		
		private EntitySet<Espai> _Espais;

        #region Constructores

        public TipusEspai()
		{
			this.Initialize();
		}

        #endregion
		
		/// <summary>
		/// The key is not generated by the database and has to be set by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipusEspais", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int idTipusEspais
		{
			get
			{
				return this._idTipusEspais;
			}
			set
			{
				if ((this._idTipusEspais != value))
				{
					this.SendPropertyChanging();
					this._idTipusEspais = value;
					this.SendPropertyChanged("idTipusEspais");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipusEspais", DbType="VarChar(50)")]
		[DataMember(Order=2)]
		public string tipusEspais
		{
			get
			{
				return this._tipusEspais;
			}
			set
			{
				if ((this._tipusEspais != value))
				{
					this.SendPropertyChanging();
					this._tipusEspais = value;
					this.SendPropertyChanged("tipusEspais");
				}
			}
		}
		
        /// <summary>
        /// The keys differ in spelling: this side's idTipusEspais is matched against idTipusEspai
        /// on Espai.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipusEspai_Espai", Storage="_Espais", ThisKey="idTipusEspais", OtherKey="idTipusEspai")]
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public EntitySet<Espai> Espais
		{
			get
			{
				// While serializing, an unloaded set yields null and, with EmitDefaultValue false,
				// is omitted, so its rows are not loaded from the database.
				if (serializing && this._Espais.HasLoadedOrAssignedValues == false)
				{
					return null;
				}
				return this._Espais;
			}
			set
			{
				// Assign refills the existing set, so the callbacks set up in Initialize remain
				// attached.
				this._Espais.Assign(value);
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
		
		private void attach_Espais(Espai entity)
		{
			// The change notice is raised before the Espai's TipusEspai reference is pointed here.
			this.SendPropertyChanging();
			entity.TipusEspai = this;
		}

        private void detach_Espais(Espai entity)
		{
			this.SendPropertyChanging();
			// The Espai is left with no TipusEspai once it is removed from the set.
			entity.TipusEspai = null;
		}

        private void Initialize()
		{
			// Wires the add and remove callbacks into a new set, and must run before Espais is
			// read.
			this._Espais = new EntitySet<Espai>(new Action<Espai>(this.attach_Espais), new Action<Espai>(this.detach_Espais));
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// Deserialization skips the constructor, so the set is recreated here before members
			// are filled in.
			this.Initialize();
		}

        #region Trucs de serialitzation
        /// <summary>
        /// True only while a serialization pass is running, and checked by the Espais getter.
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
