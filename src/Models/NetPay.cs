/*
 * Maps one row of the NetPays table for LINQ to SQL. The row has an identity key, a unit number
 * and two nullable foreign keys, each paired with an object reference, one to Curves and one to
 * AssetsHistory. Setters raise PropertyChanging before each write and PropertyChanged after it,
 * and they call optional partial hooks. Association setters copy the related row's NM_ID into the
 * matching key field and update the related object's back-reference. Key setters throw once their
 * reference has been loaded or assigned.
 */
namespace HCCalc.Models
{
    using System.Data.Linq;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "NetPays")]
    public partial class NetPay : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance with an empty name is reused for every PropertyChanging raise, so no
        /// property is named and no allocation is needed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_ID;

        private System.Nullable<int> _NM_CURVE_ID;

        private int _NM_UNIDADE;

        private System.Nullable<int> _NM_HIST_ID;

        private EntityRef<Curves> _Curves;

        private EntityRef<AssetsHistory> _AssetsHistory;

        public NetPay()
        {
            // Both references start empty. NM_CURVE_ID and NM_HIST_ID can therefore be set
            // directly until their association is loaded or assigned.
            this._Curves = default(EntityRef<Curves>);
            this._AssetsHistory = default(EntityRef<AssetsHistory>);
            OnCreated();
        }

        /// <summary>
        /// The database generates this identity key, and LINQ to SQL writes the generated value
        /// back after an insert. Until then the key holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_ID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NM_ID
        {
            get
            {
                return this._NM_ID;
            }
            set
            {
                if ((this._NM_ID != value))
                {
                    this.OnNM_IDChanging(value);
                    this.SendPropertyChanging();
                    this._NM_ID = value;
                    this.SendPropertyChanged("NM_ID");
                    this.OnNM_IDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_CURVE_ID", DbType = "INT NULL")]
        public System.Nullable<int> NM_CURVE_ID
        {
            get
            {
                return this._NM_CURVE_ID;
            }
            set
            {
                if ((this._NM_CURVE_ID != value))
                {
                    // Once the Curves reference is loaded or assigned, the curve must be changed
                    // through the Curves property so that the key and the object match. Writing
                    // the key here throws instead.
                    if (this._Curves.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNM_CURVE_IDChanging(value);
                    this.SendPropertyChanging();
                    this._NM_CURVE_ID = value;
                    this.SendPropertyChanged("NM_CURVE_ID");
                    this.OnNM_CURVE_IDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_UNIDADE", DbType = "INT NOT NULL")]
        public int NM_UNIDADE
        {
            get
            {
                return this._NM_UNIDADE;
            }
            set
            {
                if ((this._NM_UNIDADE != value))
                {
                    this.OnNM_UNIDADEChanging(value);
                    this.SendPropertyChanging();
                    this._NM_UNIDADE = value;
                    this.SendPropertyChanged("NM_UNIDADE");
                    this.OnNM_UNIDADEChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_HIST_ID", DbType = "int null")]
        public System.Nullable<int> NM_HIST_ID
        {
            get
            {
                return this._NM_HIST_ID;
            }
            set
            {
                if ((this._NM_HIST_ID != value))
                {
                    // This applies the same lock to NM_HIST_ID, driven by the AssetsHistory
                    // reference.
                    if (this._AssetsHistory.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNM_HIST_IDChanging(value);
                    this.SendPropertyChanging();
                    this._NM_HIST_ID = value;
                    this.SendPropertyChanged("NM_HIST_ID");
                    this.OnNM_HIST_IDChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Curves_NetPay", Storage = "_Curves", ThisKey = "NM_CURVE_ID", OtherKey = "NM_ID", IsForeignKey = true)]
        public Curves Curves
        {
            get
            {
                return this._Curves.Entity;
            }
            set
            {
                Curves previousValue = this._Curves.Entity;
                // The block runs on a different object or on an untouched reference. A first
                // assignment, even of null, therefore marks the reference as assigned and locks
                // NM_CURVE_ID against direct writes.
                if (((previousValue != value)
                            || (this._Curves.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared first, and then the old curve's NetPay member is
                        // reset. The old curve stops pointing here before the new link is made.
                        this._Curves.Entity = null;
                        previousValue.NetPay = null;
                    }
                    this._Curves.Entity = value;
                    if ((value != null))
                    {
                        value.NetPay = this;
                        // The key is written to its field directly, because the NM_CURVE_ID setter
                        // would throw now. Example: a curve whose NM_ID is 5 sets NM_CURVE_ID to 5
                        // and raises only the Curves notification.
                        this._NM_CURVE_ID = value.NM_ID;
                    }
                    else
                    {
                        // A null reference leaves a NULL key, so the row is saved with no curve.
                        this._NM_CURVE_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Curves");
                }
            }
        }

        /// <summary>
        /// This reference follows NM_HIST_ID to AssetsHistory.NM_ID. The back-reference it sets on
        /// the history is that object's NetPays member.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "AssetsHistory_NetPay", Storage = "_AssetsHistory", ThisKey = "NM_HIST_ID", OtherKey = "NM_ID", IsForeignKey = true)]
        public AssetsHistory AssetsHistory
        {
            get
            {
                return this._AssetsHistory.Entity;
            }
            set
            {
                AssetsHistory previousValue = this._AssetsHistory.Entity;
                if (((previousValue != value)
                            || (this._AssetsHistory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._AssetsHistory.Entity = null;
                        previousValue.NetPays = null;
                    }
                    this._AssetsHistory.Entity = value;
                    if ((value != null))
                    {
                        value.NetPays = this;
                        // As with the curve, the key field is written without going through
                        // NM_HIST_ID, which is locked now that the reference is assigned.
                        this._NM_HIST_ID = value.NM_ID;
                    }
                    else
                    {
                        this._NM_HIST_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("AssetsHistory");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers get an empty property name, so this reports only that a change is pending.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object names the property. For the two associations that name is Curves or
        /// AssetsHistory, not the key column.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// These are partial hooks. Any hook not implemented in another part of the partial class
        /// is removed at compile time, together with every call to it.
        /// </summary>
        partial void OnCreated();

        partial void OnNM_IDChanging(int value);

        partial void OnNM_IDChanged();

        partial void OnNM_CURVE_IDChanging(System.Nullable<int> value);

        partial void OnNM_CURVE_IDChanged();

        partial void OnNM_UNIDADEChanging(int value);

        partial void OnNM_UNIDADEChanged();

        partial void OnNM_HIST_IDChanging(System.Nullable<int> value);

        partial void OnNM_HIST_IDChanged();
    }
}
