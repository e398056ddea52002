/*
 * A LINQ to SQL entity that maps one table row of threshold values and flags linked to an
 * AssetsHistory record. Every property setter compares the new value with its backing field and
 * raises PropertyChanging before the write and PropertyChanged after it, so a change-tracking
 * DataContext and any bound listeners see only real edits. The AssetHistory foreign key and the
 * AssetsHistory association are kept consistent: assigning the association writes the key and sets
 * the back-reference on the other entity, while assigning the key directly throws once the
 * association holds a value. The set method copies a view model's values in through the same
 * setters, so those copies raise notifications too.
 */
using System; 
using System.Data.Linq; 
using System.Data.Linq.Mapping; 
using HCCalc.Models.ViewModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace HCCalc.Models {
	/// <summary>
	/// With no Name given, LINQ to SQL maps this class to a table of the same name as the class.
	/// </summary>
	[Table] 
	public class Thresholds : INotifyPropertyChanging, INotifyPropertyChanged {
		#region Private Fields
		private int _ID;
		private bool _PRIMARY_OIL;
		private double _ECONOMIC_THRESHOLD;
		private double _COMMERCIAL_THRESHOLD;
		private int _AssetHistory;
		private bool _COMMERCIAL;
		private bool _ECONOMIC;
		private bool _TOTALHYDROCARBONS;
		private bool _ORIGINALCURVE;
		private bool _TOTALLIQUIDS;
		/// <summary>
		/// This holds the associated AssetsHistory; both the AssetHistory and AssetsHistory setters
		/// check its HasLoadedOrAssignedValue flag.
		/// </summary>
		private EntityRef<AssetsHistory> _AssetsHistory;
		/// <summary>
		/// This is a single shared instance with an empty property name, reused for every
		/// PropertyChanging event, so a listener cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Public Constructors 
                public Thresholds() {
                    // A default EntityRef has no loaded or assigned value, so the AssetHistory key
                    // can be set directly until an entity is loaded or assigned.
                    this._AssetsHistory = default(EntityRef<AssetsHistory>);
                } 
        #endregion 

        #region Public Properties 

                /// <summary>
                /// The database generates this identity, and AutoSync.OnInsert reads the generated
                /// value back into _ID after an insert is submitted.
                /// </summary>
                [Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="INT NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)] 
                public int NM_ID { 
                get { 
                    return this._ID; 
                } 
                set { 
                    // The inequality check keeps notifications from firing when the same value is
                    // assigned, so a no-op write does not mark the row as changed.
                    if ((this._ID != value)) { 
                        this.SendPropertyChanging(); 
                        this._ID = value; 
                        this.SendPropertyChanged("NM_ID"); 
                    } 
                } 
                } 
                [Column(Storage="_PRIMARY_OIL", DbType="BIT")] 
                public bool PRIMARY_OIL { 
                get { 
                    return this._PRIMARY_OIL; 
                } 
                set { 
                    if ((this._PRIMARY_OIL != value)) { 
                        this.SendPropertyChanging(); 
                        this._PRIMARY_OIL = value; 
                        this.SendPropertyChanged("PRIMARY_OIL"); 
                    } 
                } 
                } 
                /// <summary>
                /// The column keeps five decimal places, so a double with more digits than that
                /// does not round-trip exactly; for example, 0.123456 cannot come back unchanged.
                /// </summary>
                [Column(Storage="_ECONOMIC_THRESHOLD", DbType="numeric(18, 5)")] 
                public double ECONOMIC_THRESHOLD { 
                get { 
                    return this._ECONOMIC_THRESHOLD; 
                } 
                set { 
                    // Because NaN never equals itself, assigning NaN raises both notifications
                    // even when the field already holds NaN.
                    if ((this._ECONOMIC_THRESHOLD != value)) { 
                        this.SendPropertyChanging(); 
                        this._ECONOMIC_THRESHOLD = value; 
                        this.SendPropertyChanged("ECONOMIC_THRESHOLD"); 
                    } 
                } 
                } 
                [Column(Storage="_COMMERCIAL_THRESHOLD", DbType="numeric(18, 5)")] 
                public double COMMERCIAL_THRESHOLD { 
                get { 
                    return this._COMMERCIAL_THRESHOLD; 
                } 
                set { 
                    if ((this._COMMERCIAL_THRESHOLD != value)) { 
                        this.SendPropertyChanging(); 
                        this._COMMERCIAL_THRESHOLD = value; 
                        this.SendPropertyChanged("COMMERCIAL_THRESHOLD"); 
                    } 
                } 
                } 
                [Column(Storage="_AssetHistory", DbType="INT")] 
                public int AssetHistory { 
                get { 
                    return this._AssetHistory; 
                } 
                set { 
                    if ((this._AssetHistory != value)) { 
                        // Once the association is loaded or assigned, the key may only change
                        // through the AssetsHistory property, which keeps the key and the entity
                        // in agreement.
                        if (this._AssetsHistory.HasLoadedOrAssignedValue) { 
                            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
                        } 
                        this.SendPropertyChanging(); 
                        this._AssetHistory = value; 
                        this.SendPropertyChanged("AssetHistory"); 
                    } 
                } 
                } 
                [Column(Storage="_COMMERCIAL", DbType="BIT")] 
                public bool COMMERCIAL { 
                get { 
                    return this._COMMERCIAL; 
                } 
                set { 
                    if ((this._COMMERCIAL != value)) { 
                        this.SendPropertyChanging(); 
                        this._COMMERCIAL = value; 
                        this.SendPropertyChanged("COMMERCIAL"); 
                    } 
                } 
                } 
                [Column(Storage="_ECONOMIC", DbType="BIT")] 
                public bool ECONOMIC { 
                get { 
                    return this._ECONOMIC; 
                } 
                set { 
                    if ((this._ECONOMIC != value)) { 
                        this.SendPropertyChanging(); 
                        this._ECONOMIC = value; 
                        this.SendPropertyChanged("ECONOMIC"); 
                    } 
                } 
                } 
                [Column(Storage="_TOTALHYDROCARBONS", DbType="BIT")] 
                public bool TOTALHYDROCARBONS { 
                get { 
                    return this._TOTALHYDROCARBONS; 
                } 
                set { 
                    if ((this._TOTALHYDROCARBONS != value)) { 
                        this.SendPropertyChanging(); 
                        this._TOTALHYDROCARBONS = value; 
                        this.SendPropertyChanged("TOTALHYDROCARBONS"); 
                    } 
                } 
                } 
                [Column(Storage="_ORIGINALCURVE", DbType="BIT")] 
                public bool ORIGINALCURVE { 
                get { 
                    return this._ORIGINALCURVE; 
                } 
                set { 
                    if ((this._ORIGINALCURVE != value)) { 
                        this.SendPropertyChanging(); 
                        this._ORIGINALCURVE = value; 
                        this.SendPropertyChanged("ORIGINALCURVE"); 
                    } 
                } 
                } 
                [Column(Storage="_TOTALLIQUIDS", DbType="BIT")] 
                public bool TOTALLIQUIDS { 
                get { 
                    return this._TOTALLIQUIDS; 
                } 
                set { 
                    if ((this._TOTALLIQUIDS != value)) { 
                        this.SendPropertyChanging(); 
                        this._TOTALLIQUIDS = value; 
                        this.SendPropertyChanged("TOTALLIQUIDS"); 
                    } 
                } 
                } 
                [Association(Name="AssetsHistory_Thresholds", Storage="_AssetsHistory", ThisKey="AssetHistory", OtherKey="NM_ID", IsForeignKey=true)] 
                public AssetsHistory AssetsHistory { 
                    get { 
                        return this._AssetsHistory.Entity; 
                    } 
                    set { 
                        HCCalc.Models.AssetsHistory previousValue = this._AssetsHistory.Entity; 
                        // The body runs when the entity changes, or when the EntityRef has no
                        // loaded or assigned value yet.
                        if (((previousValue != value)  
                                    || (this._AssetsHistory.HasLoadedOrAssignedValue == false))) { 
                            this.SendPropertyChanging(); 
                            if ((previousValue != null)) { 
                                // The link to the old parent is cleared on both sides before the
                                // new parent is attached, so the old AssetsHistory no longer
                                // points back to this row.
                                this._AssetsHistory.Entity = null; 
                                previousValue.Thresholds = null; 
                            } 
                            this._AssetsHistory.Entity = value; 
                            if ((value != null)) { 
                                // The back-reference is set on the new parent, and the key is
                                // written straight to the field because the AssetHistory setter
                                // would throw now that the association holds a value.
                                value.Thresholds = this; 
                                this._AssetHistory = value.NM_ID;
                            } 
                            else { 
                                // Assigning null resets the foreign key to 0.
                                this._AssetHistory = default(int); 
                            } 
                            this.SendPropertyChanged("AssetsHistory"); 
                        } 
                    } 
                } 
        #endregion

        #region Notify Property
                public event PropertyChangingEventHandler PropertyChanging;

                public event PropertyChangedEventHandler PropertyChanged;

                /// <summary>
                /// All properties share the empty-named args, so this carries no property name.
                /// </summary>
                protected virtual void SendPropertyChanging() {
                    if ((this.PropertyChanging != null)) {
                        this.PropertyChanging(this, emptyChangingEventArgs);
                    }
                }

                /// <summary>
                /// A new args object is created on each call so that listeners receive the name of
                /// the changed property.
                /// </summary>
                protected virtual void SendPropertyChanged(String propertyName) {
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
        #endregion

        /// <summary>
        /// When model is null, nothing changes. Otherwise, eight values are copied through the
        /// property setters, so only fields that actually differ raise notifications. NM_ID, the
        /// AssetHistory key and the association are left untouched.
        /// </summary>
        public void set(ThresholdViewModel model)
        {
            if (model != null)
            {
                this.PRIMARY_OIL = model.PimiaryOil;
                this.COMMERCIAL = model.Commercial;
                this.ORIGINALCURVE = model.OriginalCurve;
                this.ECONOMIC = model.Economic;
                this.COMMERCIAL_THRESHOLD = model.CommercialThresold;
                this.ECONOMIC_THRESHOLD = model.EconomicThresold;
                this.TOTALHYDROCARBONS = model.TotalHydrocarbons;
                this.TOTALLIQUIDS = model.TotalLiquids;
            }
        }
     }
} 
