/*
 * Maps one row of the Area table for LINQ to SQL. The row has an identity key, a unit number, a
 * closed flag and three nullable foreign keys. Each foreign key is paired with an object
 * reference, two to Curves and one to AssetsHistory. Every setter raises PropertyChanging before
 * it writes and PropertyChanged after, which lets a DataContext track edits, and it calls optional
 * partial hooks around the change. Setting a reference copies the related row's NM_ID into the
 * matching key field. Setting a key directly throws once its reference has been loaded or
 * assigned, so a key and its object cannot disagree.
 */
namespace HCCalc.Models
{
    using System.Data.Linq;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "Area")]
    public partial class Area : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every PropertyChanging raise of this class. The empty name
        /// means no single property is named, and reusing the instance avoids an allocation per
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_ID;

        private System.Nullable<int> _NM_CURVE_ID;

        private System.Nullable<int> _NM_CURVE_PERCENT_ID;

        private int _NM_UNIDADE;

        private System.Nullable<int> _NM_HIST_ID;

        private System.Nullable<bool> _BT_CLOSED_AREA;

        /// <summary>
        /// There are two independent references to Curves. _Curves follows NM_CURVE_ID and _Curves1
        /// follows NM_CURVE_PERCENT_ID, so one Area can point at two different curves.
        /// </summary>
        private EntityRef<Curves> _Curves;

        private EntityRef<Curves> _Curves1;

        private EntityRef<AssetsHistory> _AssetsHistory;

        public Area()
        {
            // An empty EntityRef has been neither loaded nor assigned, so the three foreign-key
            // setters accept direct writes until their reference is loaded or assigned.
            this._Curves = default(EntityRef<Curves>);
            this._Curves1 = default(EntityRef<Curves>);
            this._AssetsHistory = default(EntityRef<AssetsHistory>);
            OnCreated();
        }
        /// <summary>
        /// The database generates this identity key, and after an insert LINQ to SQL reads the
        /// value back into this property. A new Area holds 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_ID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NM_ID
        {
            get
            {
                return this._NM_ID;
            }
            set
            {
                // Equal values skip the whole block, so assigning the same number again raises no
                // events and calls no hooks.
                if ((this._NM_ID != value))
                {
                    this.OnNM_IDChanging(value);
                    // This is raised before the field changes so that a change tracker can capture
                    // the old value first.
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
                    // Once the Curves reference is loaded or assigned, the key may change only
                    // through the Curves property. Writing the id here would let the key and the
                    // object differ, so the setter throws instead.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NM_CURVE_PERCENT_ID", DbType = "INT NULL")]
        public System.Nullable<int> NM_CURVE_PERCENT_ID
        {
            get
            {
                return this._NM_CURVE_PERCENT_ID;
            }
            set
            {
                if ((this._NM_CURVE_PERCENT_ID != value))
                {
                    // This is the same guard for the second curve key. It checks _Curves1, not
                    // _Curves, so each key is locked only by its own association.
                    if (this._Curves1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNM_CURVE_PERCENT_IDChanging(value);
                    this.SendPropertyChanging();
                    this._NM_CURVE_PERCENT_ID = value;
                    this.SendPropertyChanged("NM_CURVE_PERCENT_ID");
                    this.OnNM_CURVE_PERCENT_IDChanged();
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BT_CLOSED_AREA", DbType = "BIT NULL")]
        public System.Nullable<bool> BT_CLOSED_AREA
        {
            get
            {
                return this._BT_CLOSED_AREA;
            }
            set
            {
                // The lifted comparison treats null and false as different values. Going from null
                // to false therefore counts as a change and raises both events.
                if ((this._BT_CLOSED_AREA != value))
                {
                    this.OnBT_CLOSED_AREAChanging(value);
                    this.SendPropertyChanging();
                    this._BT_CLOSED_AREA = value;
                    this.SendPropertyChanged("BT_CLOSED_AREA");
                    this.OnBT_CLOSED_AREAChanged();
                }
            }
        }

        /// <summary>
        /// This reference follows NM_CURVE_ID to the NM_ID of a Curves row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Curves_Area", Storage = "_Curves", ThisKey = "NM_CURVE_ID", OtherKey = "NM_ID", IsForeignKey = true)]
        public Curves Curves
        {
            get
            {
                return this._Curves.Entity;
            }
            set
            {
                Curves previousValue = this._Curves.Entity;
                // The block runs when the object differs or when the reference is still untouched.
                // Because of the second case, even assigning null to a fresh Area marks the
                // reference as assigned, and that locks NM_CURVE_ID against direct writes.
                if (((previousValue != value)
                            || (this._Curves.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old curve's Areas member is reset. If
                        // that side calls back into this setter, it finds null equal to null on an
                        // already assigned reference and does nothing.
                        this._Curves.Entity = null;
                        previousValue.Areas = null;
                    }
                    this._Curves.Entity = value;
                    if ((value != null))
                    {
                        value.Areas = this;
                        // The key is written to the field and not to the NM_CURVE_ID property,
                        // because that setter would now throw. No NM_CURVE_ID event is raised,
                        // only the Curves one. Example: a curve whose NM_ID is 12 leaves
                        // NM_CURVE_ID at 12.
                        this._NM_CURVE_ID = value.NM_ID;
                    }
                    else
                    {
                        // Clearing the reference also clears the key, so the row stores NULL in
                        // that column.
                        this._NM_CURVE_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Curves");
                }
            }
        }

        /// <summary>
        /// This is the second link to Curves, through NM_CURVE_PERCENT_ID. The back-reference it
        /// updates on the curve is the Area member, whereas the Curves property updates Areas.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Curves_Area1", Storage = "_Curves1", ThisKey = "NM_CURVE_PERCENT_ID", OtherKey = "NM_ID", IsForeignKey = true)]
        public Curves Curves1
        {
            get
            {
                return this._Curves1.Entity;
            }
            set
            {
                Curves previousValue = this._Curves1.Entity;
                if (((previousValue != value)
                            || (this._Curves1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Curves1.Entity = null;
                        previousValue.Area = null;
                    }
                    this._Curves1.Entity = value;
                    if ((value != null))
                    {
                        value.Area = this;
                        this._NM_CURVE_PERCENT_ID = value.NM_ID;
                    }
                    else
                    {
                        this._NM_CURVE_PERCENT_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Curves1");
                }
            }
        }

        /// <summary>
        /// This reference follows NM_HIST_ID to the NM_ID of an AssetsHistory row. It uses the same
        /// sequence as the Curves setter, with the history's Area member as the back-reference and
        /// NM_HIST_ID as the copied key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "AssetsHistory_Area", Storage = "_AssetsHistory", ThisKey = "NM_HIST_ID", OtherKey = "NM_ID", IsForeignKey = true)]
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
                        previousValue.Area = null;
                    }
                    this._AssetsHistory.Entity = value;
                    if ((value != null))
                    {
                        value.Area = this;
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
        /// Handlers receive the shared empty-name args. They learn that something on this object is
        /// about to change, but not which property.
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
            if ((this.PropertyChanged != null))
            {
                // Each call creates new args that carry the property name. For associations that
                // name is the reference, such as Curves, rather than the key column.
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
        partial void OnNM_CURVE_PERCENT_IDChanging(System.Nullable<int> value);

        partial void OnNM_CURVE_PERCENT_IDChanged();
        partial void OnNM_UNIDADEChanging(int value);

        partial void OnNM_UNIDADEChanged();
        partial void OnNM_HIST_IDChanging(System.Nullable<int> value);

        partial void OnNM_HIST_IDChanged();
        partial void OnBT_CLOSED_AREAChanging(System.Nullable<bool> value);

        partial void OnBT_CLOSED_AREAChanged();
    }
}
