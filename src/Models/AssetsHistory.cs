/*
 * Maps one history row of an asset to a LINQ to SQL table and turns its attached simulation
 * results into rows for display. Column properties and single-entity links raise PropertyChanging
 * before and PropertyChanged after each real change. Each link setter also updates the other end
 * of its relation, so parent and child point at each other. createNewAsset builds a blank instance
 * and copyAssetHistory builds a deep copy. Neither is added to a DataContext here, and the copy
 * rebuilds its child objects instead of sharing the source's. The ListaCurvas methods read the
 * attached SimulationCurves. The chance-structure methods merge a screen's component view models
 * into ChanceStructureComponents, passing added and removed rows to AppGlobals.ExpRepository.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using HCCalc.Models.ViewModel;
using HCCalc.Utils;

namespace HCCalc.Models
{
        /// <summary>
        /// [Table] gives no Name, so LINQ to SQL maps the entity to a table named after the class.
        /// Implementing both change-notification interfaces lets a DataContext track edits and lets
        /// bound views refresh when a property changes.
        /// </summary>
        [Table]
        public class AssetsHistory : INotifyPropertyChanging, INotifyPropertyChanged
        {
            /// <summary>
            /// Numbering starts at 1, so a stored 0 matches no named status, and Enum.GetName would
            /// return null for it.
            /// </summary>
            public enum AssetsStatus : int
            {
                New = 1,
                Saved = 2,
                Approved = 3
            };

            /// <summary>
            /// These members have no explicit values, so they number from zero: Type 0, Basin 1,
            /// Block 2, Play 3. The other enums here start at 1, so an int must never be cast
            /// between this enum and those.
            /// </summary>
            public enum AssetsGroupType : int
            {
                Type,
                Basin,
                Block,
                Play
            }

            /// <summary>
            /// Values 1 to 4 are the numbers stored in NM_TYPE. GetAssetsTypeString casts NM_TYPE
            /// to this enum, and the 1 set by createNewAsset names Leads.
            /// </summary>
            public enum AssetsTypes : int
            {
                Leads = 1,
                Prospect = 2,
                Discovery = 3,
                Field = 4
            };
            /// <summary>
            /// ListaCurvasSimulacaoEntrada compares NM_ROCKVOLUME against these values to choose
            /// between the area and net pay rows and the GRV rows.
            /// </summary>
            public enum AssetsRockVolumeTypes : int
            {
                AreaNetPay = 1,
                GRV = 2  

            };

            /// <summary>
            /// One shared instance with an empty property name serves every PropertyChanging call,
            /// so no arguments object is allocated per change. Listeners therefore cannot tell from
            /// it which property is about to change.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            /// <summary>
            /// Backing fields for the mapped columns. Each Column attribute names its field in
            /// Storage, so LINQ to SQL reads and writes the field directly when materialising rows,
            /// without running the setters or their events. Renaming a field means renaming the
            /// matching Storage string too.
            /// </summary>
            private int _NM_ID;
            private int _NM_TYPE;
            private string _CH_BASIN;
            private string _CH_BLOCK;
            private string _CH_REGION;
            private string _CH_COMPANY;
            private string _CH_CONSORTIUM;
            private string _CH_OPERATOR;
            private string _CH_PARTNER;
            private string _CH_PLAY;
            private string _CH_FORMATION;
            private string _CH_RESERVOIR;
            private string _CH_TERRAIN;
            private double _NM_WATERDEPTH;
            private DateTime _DT_MODIFICATION;
            private double _NM_ELEVATION;
            private string _CH_DESCRIPTION;
            private int _NM_ID_ASSET;
            private int _NM_MODIFICATIONUSER;
            private string _CH_NAME;
            private int _NM_ITERATIONS;
            private int _NM_ROCKVOLUME;
            private double _NM_LATITUDE;
            private double _NM_LONGITUDE;

            /// <summary>
            /// An EntityRef holds one related row, and its default value has no loaded or assigned
            /// entity. The foreign-key setters for NM_ID_ASSET and NM_MODIFICATIONUSER test this
            /// state. _ChanceStructures is the only collection-valued link.
            /// </summary>
            private EntityRef<Area> _Areas;
            private EntityRef<NetPay> _NetPays;
            private EntityRef<HCYield> _HCYields;
            private EntityRef<Grv> _Grv;
            private EntityRef<SimulationCurves> _SimulationCurves;
            private EntityRef<ProductionCurve> _ProductionCurve;
            private EntitySet<ChanceStructureComponents> _ChanceStructures;
            private EntityRef<Thresholds> _Thresholds;
            private EntityRef<Assets> _Asset;
            private EntityRef<User> _User;

            /// <summary>
            /// PropertyChanging carries no property name because it always uses
            /// emptyChangingEventArgs. PropertyChanged carries the name of the column or link that
            /// changed.
            /// </summary>
            public event PropertyChangingEventHandler PropertyChanging;
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Leaves every single-entity link empty and unloaded. The chance-structure set starts
            /// empty, with callbacks that run when items are added or removed.
            /// </summary>
            public AssetsHistory()
            {
                this._Areas = default(EntityRef<Area>);
                this._NetPays = default(EntityRef<NetPay>);
                this._HCYields = default(EntityRef<HCYield>);
                this._Grv = default(EntityRef<Grv>);
                this._SimulationCurves = default(EntityRef<SimulationCurves>);
                this._ProductionCurve = default(EntityRef<ProductionCurve>);
                // The two delegates make adding a component run attach_ChanceStructures and
                // removing one run detach_ChanceStructures. Each component's back-reference
                // therefore follows its membership in this set.
                this._ChanceStructures = new EntitySet<ChanceStructureComponents>(new Action<ChanceStructureComponents>(this.attach_ChanceStructures), new Action<ChanceStructureComponents>(this.detach_ChanceStructures));
                this._Thresholds = default(EntityRef<Thresholds>);
                this._Asset = default(EntityRef<Assets>);
                this._User = default(EntityRef<User>);
            }

            #region Columns

            /// <summary>
            /// Identity primary key. The database generates it, and AutoSync.OnInsert reads it back
            /// after an insert. A new instance, whether from the constructor, createNewAsset or
            /// copyAssetHistory, holds 0 until it has been submitted.
            /// </summary>
            [Column(Storage = "_NM_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int NM_ID
            {
                get { return this._NM_ID; }
                set
                {
                    // Assigning the value a property already holds raises no events. A change
                    // tracker relying on PropertyChanging then sees no edit. Every column setter
                    // below follows the same pattern.
                    if (this._NM_ID != value)
                    {
                        // PropertyChanging must fire before the field is written, so a listener
                        // can still see the old state. PropertyChanged fires only after the new
                        // value is stored.
                        this.SendPropertyChanging();
                        this._NM_ID = value;
                        this.SendPropertyChanged("NM_ID");
                    }
                }
            }

            /// <summary>
            /// Holds an AssetsTypes number. GetAssetsTypeString turns it into that member's name.
            /// </summary>
            [Column(Storage = "_NM_TYPE", DbType = "Int NOT NULL")]
            public int NM_TYPE
            {
                get { return this._NM_TYPE; }
                set
                {
                    if (this._NM_TYPE != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_TYPE = value;
                        this.SendPropertyChanged("NM_TYPE");
                    }
                }
            }

            /// <summary>
            /// NOT NULL and CanBeNull = false mean a null string cannot be persisted in this
            /// column. createNewAsset sets all thirteen string columns, CH_TERRAIN to "Off-Shore"
            /// and the rest to "", so a fresh instance meets this rule.
            /// </summary>
            [Column(Storage = "_CH_BASIN", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_BASIN
            {
                get { return this._CH_BASIN; }
                set
                {
                    // For strings, != compares contents. Assigning an equal string held by a
                    // different object is therefore a no-op, with no events.
                    if (this._CH_BASIN != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_BASIN = value;
                        this.SendPropertyChanged("CH_BASIN");
                    }
                }
            }

            [Column(Storage = "_CH_BLOCK", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_BLOCK
            {
                get { return this._CH_BLOCK; }
                set
                {
                    if (this._CH_BLOCK != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_BLOCK = value;
                        this.SendPropertyChanged("CH_BLOCK");
                    }
                }
            }

            [Column(Storage = "_CH_REGION", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_REGION
            {
                get { return this._CH_REGION; }
                set
                {
                    if (this._CH_REGION != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_REGION = value;
                        this.SendPropertyChanged("CH_REGION");
                    }
                }
            }

            [Column(Storage = "_CH_COMPANY", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_COMPANY
            {
                get { return this._CH_COMPANY; }
                set
                {
                    if (this._CH_COMPANY != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_COMPANY = value;
                        this.SendPropertyChanged("CH_COMPANY");
                    }
                }
            }

            [Column(Storage = "_CH_CONSORTIUM", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_CONSORTIUM
            {
                get { return this._CH_CONSORTIUM; }
                set
                {
                    if (this._CH_CONSORTIUM != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_CONSORTIUM = value;
                        this.SendPropertyChanged("CH_CONSORTIUM");
                    }
                }
            }

            [Column(Storage = "_CH_OPERATOR", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_OPERATOR
            {
                get { return this._CH_OPERATOR; }
                set
                {
                    if (this._CH_OPERATOR != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_OPERATOR = value;
                        this.SendPropertyChanged("CH_OPERATOR");
                    }
                }
            }

            [Column(Storage = "_CH_PARTNER", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_PARTNER
            {
                get { return this._CH_PARTNER; }
                set
                {
                    if (this._CH_PARTNER != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_PARTNER = value;
                        this.SendPropertyChanged("CH_PARTNER");
                    }
                }
            }

            [Column(Storage = "_CH_PLAY", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_PLAY
            {
                get { return this._CH_PLAY; }
                set
                {
                    if (this._CH_PLAY != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_PLAY = value;
                        this.SendPropertyChanged("CH_PLAY");
                    }
                }
            }

            [Column(Storage = "_CH_FORMATION", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_FORMATION
            {
                get { return this._CH_FORMATION; }
                set
                {
                    if (this._CH_FORMATION != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_FORMATION = value;
                        this.SendPropertyChanged("CH_FORMATION");
                    }
                }
            }

            [Column(Storage = "_CH_RESERVOIR", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_RESERVOIR
            {
                get { return this._CH_RESERVOIR; }
                set
                {
                    if (this._CH_RESERVOIR != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_RESERVOIR = value;
                        this.SendPropertyChanged("CH_RESERVOIR");
                    }
                }
            }

            [Column(Storage = "_CH_TERRAIN", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_TERRAIN
            {
                get { return this._CH_TERRAIN; }
                set
                {
                    if (this._CH_TERRAIN != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_TERRAIN = value;
                        this.SendPropertyChanged("CH_TERRAIN");
                    }
                }
            }

            /// <summary>
            /// NUMERIC(18,0) keeps no decimal places, so a fractional depth such as 120.7 is not
            /// stored with its fraction, even though the property is a double.
            /// </summary>
            [Column(Storage = "_NM_WATERDEPTH", DbType = "NUMERIC(18,0) NOT NULL")]
            public double NM_WATERDEPTH
            {
                get { return this._NM_WATERDEPTH; }
                set
                {
                    if (this._NM_WATERDEPTH != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_WATERDEPTH = value;
                        this.SendPropertyChanged("NM_WATERDEPTH");
                    }
                }
            }

            /// <summary>
            /// createNewAsset stamps this with the local clock. copyAssetHistory keeps the source's
            /// value instead of taking a new time.
            /// </summary>
            [Column(Storage = "_DT_MODIFICATION", DbType = "DateTime NOT NULL")]
            public DateTime DT_MODIFICATION
            {
                get { return this._DT_MODIFICATION; }
                set
                {
                    if (this._DT_MODIFICATION != value)
                    {
                        this.SendPropertyChanging();
                        this._DT_MODIFICATION = value;
                        this.SendPropertyChanged("DT_MODIFICATION");
                    }
                }
            }

            /// <summary>
            /// NUMERIC(18,5) keeps five decimal places. An elevation of 12.345678 is stored to five
            /// digits after the point.
            /// </summary>
            [Column(Storage = "_NM_ELEVATION", DbType = "NUMERIC(18,5) NOT NULL")]
            public double NM_ELEVATION
            {
                get { return this._NM_ELEVATION; }
                set
                {
                    if (this._NM_ELEVATION != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_ELEVATION = value;
                        this.SendPropertyChanged("NM_ELEVATION");
                    }
                }
            }

            [Column(Storage = "_CH_DESCRIPTION", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_DESCRIPTION
            {
                get { return this._CH_DESCRIPTION; }
                set
                {
                    if (this._CH_DESCRIPTION != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_DESCRIPTION = value;
                        this.SendPropertyChanged("CH_DESCRIPTION");
                    }
                }
            }

            /// <summary>
            /// Foreign key to the owning Assets row, also kept up to date by the Assets link
            /// setter.
            /// </summary>
            [Column(Storage = "_NM_ID_ASSET", DbType = "Int NOT NULL")]
            public int NM_ID_ASSET
            {
                get { return this._NM_ID_ASSET; }
                set
                {
                    if (this._NM_ID_ASSET != value)
                    {
                        // Once the Assets link has been loaded or assigned, the raw key can no
                        // longer be changed through this setter, and an attempt throws. To move
                        // the history to another asset, assign the Assets property instead, which
                        // rewrites the key itself. On a fresh instance the link is empty, so
                        // setting the key directly works.
                        if (this._Asset.HasLoadedOrAssignedValue)
                        {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        this.SendPropertyChanging();
                        this._NM_ID_ASSET = value;
                        this.SendPropertyChanged("NM_ID_ASSET");
                    }
                }
            }

            /// <summary>
            /// Foreign key to the User who made the change. It is kept in step with the User link
            /// in the same way NM_ID_ASSET follows Assets.
            /// </summary>
            [Column(Storage = "_NM_MODIFICATIONUSER", DbType = "Int NOT NULL")]
            public int NM_MODIFICATIONUSER
            {
                get { return this._NM_MODIFICATIONUSER; }
                set
                {
                    if (this._NM_MODIFICATIONUSER != value)
                    {
                        // Same rule as for NM_ID_ASSET: after the User link holds a value, only
                        // assigning User may change this key.
                        if (this._User.HasLoadedOrAssignedValue)
                        {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        this.SendPropertyChanging();
                        this._NM_MODIFICATIONUSER = value;
                        this.SendPropertyChanged("NM_MODIFICATIONUSER");
                    }
                }
            }

            [Column(Storage = "_CH_NAME", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
            public string CH_NAME
            {
                get { return this._CH_NAME; }
                set
                {
                    if (this._CH_NAME != value)
                    {
                        this.SendPropertyChanging();
                        this._CH_NAME = value;
                        this.SendPropertyChanged("CH_NAME");
                    }
                }
            }

            /// <summary>
            /// createNewAsset leaves this at 0. copyAssetHistory copies it from the source.
            /// </summary>
            [Column(Storage = "_NM_ITERATIONS", DbType = "INT NOT NULL")]
            public int NM_ITERATIONS
            {
                get { return this._NM_ITERATIONS; }
                set
                {
                    if (this._NM_ITERATIONS != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_ITERATIONS = value;
                        this.SendPropertyChanged("NM_ITERATIONS");
                    }
                }
            }

            /// <summary>
            /// Compared with AssetsRockVolumeTypes in ListaCurvasSimulacaoEntrada. Only 1 selects
            /// the area and net pay rows.
            /// </summary>
            [Column(Storage = "_NM_ROCKVOLUME", DbType = "INT NOT NULL")]
            public int NM_ROCKVOLUME
            {
                get { return this._NM_ROCKVOLUME; }
                set
                {
                    if (this._NM_ROCKVOLUME != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_ROCKVOLUME = value;
                        this.SendPropertyChanged("NM_ROCKVOLUME");
                    }
                }
            }

            /// <summary>
            /// NUMERIC(18,7) keeps seven decimal places, for example -22.1234567. createNewAsset
            /// leaves both coordinates at 0.
            /// </summary>
            [Column(Storage = "_NM_LATITUDE", DbType = "NUMERIC(18,7) NOT NULL")]
            public double NM_LATITUDE
            {
                get { return this._NM_LATITUDE; }
                set
                {
                    if (this._NM_LATITUDE != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_LATITUDE = value;
                        this.SendPropertyChanged("NM_LATITUDE");
                    }
                }
            }

            [Column(Storage = "_NM_LONGITUDE", DbType = "NUMERIC(18,7) NOT NULL")]
            public double NM_LONGITUDE
            {
                get { return this._NM_LONGITUDE; }
                set
                {
                    if (this._NM_LONGITUDE != value)
                    {
                        this.SendPropertyChanging();
                        this._NM_LONGITUDE = value;
                        this.SendPropertyChanged("NM_LONGITUDE");
                    }
                }
            }

            #endregion

            #region Associations

            /// <summary>
            /// One-to-one link in which the key lives on the child: Area's NM_HIST_ID matches this
            /// row's NM_ID. IsForeignKey = false marks this class as the parent side. The other
            /// single-entity links except Assets and User have the same shape.
            /// </summary>
            [Association(Name = "AssetsHistory_Area", Storage = "_Areas", ThisKey = "NM_ID", OtherKey = "NM_HIST_ID", IsUnique = true, IsForeignKey = false)]
            public Area Area
            {
                get { return this._Areas.Entity; }
                set
                {
                    Area previousValue = this._Areas.Entity;
                    // The second test lets the first assignment through even when it matches the
                    // current null. That marks the link as assigned, so a later load will not
                    // replace it.
                    if ((previousValue != value) || (this._Areas.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        // The field is cleared before the old child's back-reference is reset. If
                        // that child then calls back into this setter with null, previousValue and
                        // value are both null and the link counts as assigned, so the call does
                        // nothing.
                        if (previousValue != null)
                        {
                            this._Areas.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._Areas.Entity = value;
                        if (value != null)
                        {
                            // The new child is pointed back at this history, so both ends agree
                            // before PropertyChanged fires.
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("Area");
                    }
                }
            }

            /// <summary>
            /// Same one-to-one pattern as Area, keyed on NetPay's NM_HIST_ID.
            /// </summary>
            [Association(Name = "AssetsHistory_NetPay", Storage = "_NetPays", ThisKey = "NM_ID", OtherKey = "NM_HIST_ID", IsUnique = true, IsForeignKey = false)]
            public NetPay NetPays
            {
                get { return this._NetPays.Entity; }
                set
                {
                    NetPay previousValue = this._NetPays.Entity;
                    if ((previousValue != value) || (this._NetPays.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._NetPays.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._NetPays.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("NetPays");
                    }
                }
            }

            /// <summary>
            /// Same one-to-one pattern, keyed on HCYield's NM_HIST_ID.
            /// </summary>
            [Association(Name = "AssetsHistory_HCYield", Storage = "_HCYields", ThisKey = "NM_ID", OtherKey = "NM_HIST_ID", IsUnique = true, IsForeignKey = false)]
            public HCYield HCYields
            {
                get { return this._HCYields.Entity; }
                set
                {
                    HCYield previousValue = this._HCYields.Entity;
                    if ((previousValue != value) || (this._HCYields.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._HCYields.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._HCYields.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("HCYields");
                    }
                }
            }

            /// <summary>
            /// Same one-to-one pattern, keyed on Grv's NM_HIST_ID.
            /// </summary>
            [Association(Name = "AssetsHistory_Grv", Storage = "_Grv", ThisKey = "NM_ID", OtherKey = "NM_HIST_ID", IsUnique = true, IsForeignKey = false)]
            public Grv Grv
            {
                get { return this._Grv.Entity; }
                set
                {
                    Grv previousValue = this._Grv.Entity;
                    if ((previousValue != value) || (this._Grv.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._Grv.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._Grv.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("Grv");
                    }
                }
            }

            /// <summary>
            /// Keyed on the child member named assetHistory rather than NM_HIST_ID. This is the
            /// link every ListaCurvas method reads.
            /// </summary>
            [Association(Name = "AssetsHistory_SimulationCurves", Storage = "_SimulationCurves", ThisKey = "NM_ID", OtherKey = "assetHistory", IsUnique = true, IsForeignKey = false)]
            public SimulationCurves SimulationCurves
            {
                get { return this._SimulationCurves.Entity; }
                set
                {
                    SimulationCurves previousValue = this._SimulationCurves.Entity;
                    if ((previousValue != value) || (this._SimulationCurves.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._SimulationCurves.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._SimulationCurves.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("SimulationCurves");
                    }
                }
            }

            /// <summary>
            /// Keyed on the child member named assetHistory, like SimulationCurves.
            /// </summary>
            [Association(Name = "AssetsHistory_ProductionCurve", Storage = "_ProductionCurve", ThisKey = "NM_ID", OtherKey = "assetHistory", IsUnique = true, IsForeignKey = false)]
            public ProductionCurve ProductionCurve
            {
                get { return this._ProductionCurve.Entity; }
                set
                {
                    ProductionCurve previousValue = this._ProductionCurve.Entity;
                    if ((previousValue != value) || (this._ProductionCurve.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._ProductionCurve.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._ProductionCurve.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("ProductionCurve");
                    }
                }
            }

            /// <summary>
            /// One-to-many link: every ChanceStructureComponents row whose NM_HIST_ID equals this
            /// NM_ID. The setter does not swap the EntitySet object. Assign replaces its contents
            /// with the given items, so the set built in the constructor, with its callbacks, stays
            /// in place.
            /// </summary>
            [Association(Name = "AssetsHistory_ChanceStructureComponents", Storage = "_ChanceStructures", ThisKey = "NM_ID", OtherKey = "NM_HIST_ID")]
            public EntitySet<ChanceStructureComponents> ChanceStructureComponents
            {
                get { return this._ChanceStructures; }
                set { this._ChanceStructures.Assign(value); }
            }

            /// <summary>
            /// One-to-one link keyed on the child member named AssetHistory. copyAssetHistory does
            /// not copy it, so a copy starts with no Thresholds.
            /// </summary>
            [Association(Name = "AssetsHistory_Thresholds", Storage = "_Thresholds", ThisKey = "NM_ID", OtherKey = "AssetHistory", IsUnique = true, IsForeignKey = false)]
            public Thresholds Thresholds
            {
                get { return this._Thresholds.Entity; }
                set
                {
                    Thresholds previousValue = this._Thresholds.Entity;
                    if ((previousValue != value) || (this._Thresholds.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._Thresholds.Entity = null;
                            previousValue.AssetsHistory = null;
                        }
                        this._Thresholds.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistory = this;
                        }
                        this.SendPropertyChanged("Thresholds");
                    }
                }
            }

            /// <summary>
            /// Foreign-key side of a one-to-many relation. This row's NM_ID_ASSET points at
            /// Assets.NM_ID, and the parent lists its histories in AssetsHistories.
            /// </summary>
            [Association(Name = "Assets_AssetsHistory", Storage = "_Asset", ThisKey = "NM_ID_ASSET", OtherKey = "NM_ID", IsForeignKey = true)]
            public Assets Assets
            {
                get { return this._Asset.Entity; }
                set
                {
                    Assets previousValue = this._Asset.Entity;
                    if ((previousValue != value) || (this._Asset.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._Asset.Entity = null;
                            // The history leaves the old parent's collection before joining the
                            // new one, so it is never listed under two assets.
                            previousValue.AssetsHistories.Remove(this);
                        }
                        this._Asset.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistories.Add(this);
                            // The backing field is written directly because the public NM_ID_ASSET
                            // setter would now throw, since _Asset holds a value. For example,
                            // assigning an Assets whose NM_ID is 42 sets the key to 42, and the
                            // only event raised is PropertyChanged for Assets.
                            this._NM_ID_ASSET = value.NM_ID;
                        }
                        else
                        {
                            // Clearing the link also resets the key to 0, so no stale asset id
                            // remains.
                            this._NM_ID_ASSET = default(int);
                        }
                        this.SendPropertyChanged("Assets");
                    }
                }
            }

            /// <summary>
            /// Foreign-key side of the User relation: NM_MODIFICATIONUSER points at User.NM_ID, and
            /// the user lists its histories in AssetsHistories.
            /// </summary>
            [Association(Name = "User_AssetsHistory", Storage = "_User", ThisKey = "NM_MODIFICATIONUSER", OtherKey = "NM_ID", IsForeignKey = true)]
            public User User
            {
                get { return this._User.Entity; }
                set
                {
                    User previousValue = this._User.Entity;
                    if ((previousValue != value) || (this._User.HasLoadedOrAssignedValue == false))
                    {
                        this.SendPropertyChanging();
                        if (previousValue != null)
                        {
                            this._User.Entity = null;
                            // The history is taken out of the previous user's AssetsHistories
                            // before it is added to the new user's.
                            previousValue.AssetsHistories.Remove(this);
                        }
                        this._User.Entity = value;
                        if (value != null)
                        {
                            value.AssetsHistories.Add(this);
                            // Written to the field for the same reason as in the Assets setter.
                            // The NM_MODIFICATIONUSER setter would throw once _User holds a value.
                            this._NM_MODIFICATIONUSER = value.NM_ID;
                        }
                        else
                        {
                            this._NM_MODIFICATIONUSER = default(int);
                        }
                        this.SendPropertyChanged("User");
                    }
                }
            }

            #endregion

            #region Change notification

            /// <summary>
            /// With no subscribers this does nothing. Otherwise every listener gets the same shared
            /// arguments, whose property name is empty.
            /// </summary>
            protected virtual void SendPropertyChanging()
            {
                if (this.PropertyChanging != null)
                {
                    this.PropertyChanging(this, emptyChangingEventArgs);
                }
            }

            /// <summary>
            /// A new arguments object is created per call. Link setters pass the link's property
            /// name, such as "Area", and column setters pass the column property's name.
            /// </summary>
            protected virtual void SendPropertyChanged(String propertyName)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Runs when a component is added to the set. It first raises PropertyChanging on this
            /// history, then sets the component's back-reference, so the relation is consistent
            /// from both sides.
            /// </summary>
            private void attach_ChanceStructures(ChanceStructureComponents entity)
            {
                this.SendPropertyChanging();
                entity.AssetsHistory = this;
            }

            /// <summary>
            /// Runs when a component is removed. It clears the component's back-reference after
            /// raising PropertyChanging on this history.
            /// </summary>
            private void detach_ChanceStructures(ChanceStructureComponents entity)
            {
                this.SendPropertyChanging();
                entity.AssetsHistory = null;
            }

            #endregion


            /// <summary>
            /// Builds an unsaved, blank history. Numeric fields not set here, namely NM_ITERATIONS,
            /// NM_ROCKVOLUME, both coordinates, NM_ID_ASSET and NM_MODIFICATIONUSER, stay 0. No
            /// child entities are attached, so SimulationCurves is null and the ListaCurvas methods
            /// cannot run on it until one is assigned.
            /// </summary>
            public static AssetsHistory createNewAsset()
            {
                // The object initializer runs each setter on a fresh instance. No one has
                // subscribed to its events yet, so nothing observes these changes.
                return new AssetsHistory()
                {
                    #region GENERIC INITIALIZERS
                    // MAIN
                    CH_BASIN = "",
                    CH_BLOCK = "",
                    CH_COMPANY = "",
                    CH_CONSORTIUM = "",
                    CH_DESCRIPTION = "",
                    CH_FORMATION = "",
                    CH_NAME = "",
                    CH_OPERATOR = "",
                    CH_PARTNER = "",
                    CH_PLAY = "",
                    CH_REGION = "",
                    CH_RESERVOIR = "",
                    CH_TERRAIN = "Off-Shore",
                    DT_MODIFICATION = System.DateTime.Now,
                    NM_ELEVATION = 0,
                    NM_TYPE = 1,
                    NM_WATERDEPTH = 0,
                    #endregion
                };

            }

            /// <summary>
            /// Returns an unsaved deep copy of history. Columns are copied except NM_ID, left 0 for
            /// the database to assign, and NM_MODIFICATIONUSER, left 0 with no User. Each child
            /// present in the source is rebuilt as a new object, so the source keeps its own
            /// children. A null history throws NullReferenceException on the first property read.
            /// </summary>
            public static AssetsHistory copyAssetHistory(AssetsHistory history)
            {

                AssetsHistory newAsset = new AssetsHistory();

                // This must run before any Assets assignment. On the fresh newAsset the Assets
                // link is still empty, so the NM_ID_ASSET setter accepts the key. The Assets link
                // itself is not copied, only its key.
                newAsset.NM_ID_ASSET = history.NM_ID_ASSET;
                newAsset.CH_BASIN = history.CH_BASIN;
                newAsset.CH_BLOCK = history.CH_BLOCK;
                newAsset.CH_COMPANY = history.CH_COMPANY;
                newAsset.CH_CONSORTIUM = history.CH_CONSORTIUM;
                newAsset.CH_DESCRIPTION = history.CH_DESCRIPTION;
                newAsset.CH_FORMATION = history.CH_FORMATION;
                newAsset.CH_NAME = history.CH_NAME;
                newAsset.CH_OPERATOR = history.CH_OPERATOR;
                newAsset.CH_PARTNER = history.CH_PARTNER;
                newAsset.CH_PLAY = history.CH_PLAY;
                newAsset.CH_REGION = history.CH_REGION;
                newAsset.CH_RESERVOIR = history.CH_RESERVOIR;
                newAsset.CH_TERRAIN = history.CH_TERRAIN;
                // The source's modification time is carried over, not the current time.
                newAsset.DT_MODIFICATION = history.DT_MODIFICATION;
                newAsset.NM_ELEVATION = history.NM_ELEVATION;
                newAsset.NM_TYPE = history.NM_TYPE;
                newAsset.NM_WATERDEPTH = history.NM_WATERDEPTH;
                newAsset.NM_LATITUDE = history.NM_LATITUDE;
                newAsset.NM_LONGITUDE = history.NM_LONGITUDE;



                newAsset.NM_ROCKVOLUME = history.NM_ROCKVOLUME;
                newAsset.NM_ITERATIONS = history.NM_ITERATIONS;

                // A new ProductionCurve is filled field by field, for oil and gas years and the
                // P01 to P99 values. Its NM_ID is taken from the source's curve as well.
                if (history.ProductionCurve != null)
                {
                    ProductionCurve pc = new ProductionCurve();

                    pc.CH_POCO_SIMILAR = history.ProductionCurve.CH_POCO_SIMILAR;
                    pc.CH_POCO_SIMILAR_GAS = history.ProductionCurve.CH_POCO_SIMILAR_GAS;
                    pc.NM_END_YEAR = history.ProductionCurve.NM_END_YEAR;
                    pc.NM_END_YEARGas = history.ProductionCurve.NM_END_YEARGas;
                    pc.NM_ID = history.ProductionCurve.NM_ID;
                    pc.NM_P01 = history.ProductionCurve.NM_P01;
                    pc.NM_P01Gas = history.ProductionCurve.NM_P01Gas;
                    pc.NM_P10 = history.ProductionCurve.NM_P10;
                    pc.NM_P10Gas = history.ProductionCurve.NM_P10Gas;
                    pc.NM_P50 = history.ProductionCurve.NM_P50;
                    pc.NM_P50Gas = history.ProductionCurve.NM_P50Gas;
                    pc.NM_P90 = history.ProductionCurve.NM_P90;
                    pc.NM_P90Gas = history.ProductionCurve.NM_P90Gas;
                    pc.NM_P99 = history.ProductionCurve.NM_P99;
                    pc.NM_P99Gas = history.ProductionCurve.NM_P99Gas;
                    pc.NM_START_YEAR = history.ProductionCurve.NM_START_YEAR;
                    pc.NM_START_YEARGas = history.ProductionCurve.NM_START_YEARGas;
                    pc.NM_TM_YEAR = history.ProductionCurve.NM_TM_YEAR;
                    pc.NM_TM_YEARGas = history.ProductionCurve.NM_TM_YEARGas;

                    // Assigning through the link setter also points pc back at newAsset.
                    newAsset.ProductionCurve = pc;
                }



                // Each component is recreated with its name, factor, parameters and NM_ID. Its
                // items are recreated with ITEM_NAME, COMPONENT_ID, VALUE and NM_ITEM_ID, so the
                // copy carries the source's id values.
                if (history.ChanceStructureComponents != null)
                {
                    foreach (ChanceStructureComponents item in history.ChanceStructureComponents)
                    {
                        ChanceStructureComponents componet = new ChanceStructureComponents();
                        componet.NAME = item.NAME;
                        componet.NM_MIN_FACTOR = item.NM_MIN_FACTOR;

                        componet.PROB_PARAM = item.PROB_PARAM;
                        componet.TYPE_PARAM = item.TYPE_PARAM;
                        componet.NM_ID = item.NM_ID;
                    
                      
                        foreach (ChanceStructureItems ci in item.ChanceStructureItems)
                        {
                            ChanceStructureItems c = new ChanceStructureItems();
                            c.ITEM_NAME = ci.ITEM_NAME;
                            c.COMPONENT_ID = ci.COMPONENT_ID;
                            c.VALUE = ci.VALUE;
                            c.NM_ITEM_ID = ci.NM_ITEM_ID;
                            // Items join the new component's own set before that component is
                            // attached to newAsset.
                            componet.ChanceStructureItems.Add(c);
                        }


                        // Adding to newAsset's set runs attach_ChanceStructures, which points the
                        // component at newAsset.
                        newAsset.ChanceStructureComponents.Add(componet);

                    }

                }


                // Area has two curve slots, Curves and Curves1. Each is copied only when present,
                // with five fields: BT_PERCENT, NM_P90, NM_MODE, NM_P10 and NM_TYPE. A missing
                // slot stays null in the copy.
                if (history.Area != null)
                {
                    Area area = new Area();
                    area.NM_UNIDADE = history.Area.NM_UNIDADE;
                    area.BT_CLOSED_AREA = history.Area.BT_CLOSED_AREA;
                    if (history.Area.Curves != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.Area.Curves.BT_PERCENT;
                        cv.NM_P90 = history.Area.Curves.NM_P90;
                        cv.NM_MODE = history.Area.Curves.NM_MODE;
                        cv.NM_P10 = history.Area.Curves.NM_P10;
                        cv.NM_TYPE = history.Area.Curves.NM_TYPE;
                        area.Curves = cv;
                    }

                    if (history.Area.Curves1 != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.Area.Curves1.BT_PERCENT;
                        cv.NM_P90 = history.Area.Curves1.NM_P90;
                        cv.NM_MODE = history.Area.Curves1.NM_MODE;
                        cv.NM_P10 = history.Area.Curves1.NM_P10;
                        cv.NM_TYPE = history.Area.Curves1.NM_TYPE;
                        area.Curves1 = cv;
                    }
                    newAsset.Area = area;
                }

                // NetPay carries a unit and a single optional curve, copied with the same five
                // fields.
                if (history.NetPays != null)
                {
                    NetPay netpay = new NetPay();
                    netpay.NM_UNIDADE = history.NetPays.NM_UNIDADE;

                    if (history.NetPays.Curves != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.NetPays.Curves.BT_PERCENT;
                        cv.NM_P90 = history.NetPays.Curves.NM_P90;
                        cv.NM_P10 = history.NetPays.Curves.NM_P10;
                        cv.NM_MODE = history.NetPays.Curves.NM_MODE;
                        cv.NM_TYPE = history.NetPays.Curves.NM_TYPE;
                        netpay.Curves = cv;
                    }
                    newAsset.NetPays = netpay;
                }

                // Grv carries a unit, a flag and three optional curves: CurveAreaGrv,
                // CurveTrapFill and CurveNetGross. Each is rebuilt independently, so a source with
                // only a trap fill curve yields a copy with only that curve.
                if (history.Grv != null)
                {
                    Grv grv = new Grv();
                    grv.NM_UNIDADE = history.Grv.NM_UNIDADE;
                    grv.BT_GRV_TRAP_GROSS = history.Grv.BT_GRV_TRAP_GROSS;

                    if (history.Grv.CurveAreaGrv != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.Grv.CurveAreaGrv.BT_PERCENT;
                        cv.NM_P90 = history.Grv.CurveAreaGrv.NM_P90;
                        cv.NM_P10 = history.Grv.CurveAreaGrv.NM_P10;
                        cv.NM_MODE = history.Grv.CurveAreaGrv.NM_MODE;
                        cv.NM_TYPE = history.Grv.CurveAreaGrv.NM_TYPE;
                        grv.CurveAreaGrv = cv;
                    }
                    if (history.Grv.CurveTrapFill != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.Grv.CurveTrapFill.BT_PERCENT;
                        cv.NM_P90 = history.Grv.CurveTrapFill.NM_P90;
                        cv.NM_P10 = history.Grv.CurveTrapFill.NM_P10;
                        cv.NM_MODE = history.Grv.CurveTrapFill.NM_MODE;
                        cv.NM_TYPE = history.Grv.CurveTrapFill.NM_TYPE;
                        grv.CurveTrapFill = cv;
                    }

                    if (history.Grv.CurveNetGross != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.Grv.CurveNetGross.BT_PERCENT;
                        cv.NM_P90 = history.Grv.CurveNetGross.NM_P90;
                        cv.NM_P10 = history.Grv.CurveNetGross.NM_P10;
                        cv.NM_MODE = history.Grv.CurveNetGross.NM_MODE;
                        cv.NM_TYPE = history.Grv.CurveNetGross.NM_TYPE;
                        grv.CurveNetGross = cv;
                    }


                    newAsset.Grv = grv;
                }

                // HCYields copies its unit and five BT_ flags. It then rebuilds each of its eleven
                // optional curves that is present, each with the same five fields used for the
                // other curves.
                if (history.HCYields != null)
                {
                    HCYield yield = new HCYield();
                    yield.NM_UNIDADE = history.HCYields.NM_UNIDADE;
                    yield.BT_OIL = history.HCYields.BT_OIL;
                    yield.BT_GAS = history.HCYields.BT_GAS;
                    yield.BT_SOLUTION = history.HCYields.BT_SOLUTION;
                    yield.BT_COND_SOLUTION = history.HCYields.BT_COND_SOLUTION;
                    yield.BT_COND_GAS = history.HCYields.BT_COND_GAS;
                    if (history.HCYields.porosityCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.porosityCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.porosityCurve.NM_P90;
                        cv.NM_MODE = history.HCYields.porosityCurve.NM_MODE;
                        cv.NM_P10 = history.HCYields.porosityCurve.NM_P10;
                        cv.NM_TYPE = history.HCYields.porosityCurve.NM_TYPE;
                        yield.porosityCurve = cv;
                    }


                    if (history.HCYields.saturationCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.saturationCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.saturationCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.saturationCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.saturationCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.saturationCurve.NM_TYPE;
                        yield.saturationCurve = cv;
                    }

                    if (history.HCYields.recoveryOilCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.recoveryOilCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.recoveryOilCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.recoveryOilCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.recoveryOilCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.recoveryOilCurve.NM_TYPE;
                        yield.recoveryOilCurve = cv;
                    }


                    if (history.HCYields.fvfOilCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.fvfOilCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.fvfOilCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.fvfOilCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.fvfOilCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.fvfOilCurve.NM_TYPE;
                        yield.fvfOilCurve = cv;
                    }

                    if (history.HCYields.recoveryGasCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.recoveryGasCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.recoveryGasCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.recoveryGasCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.recoveryGasCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.recoveryGasCurve.NM_TYPE;
                        yield.recoveryGasCurve = cv;
                    }


                    if (history.HCYields.gerGasCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.gerGasCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.gerGasCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.gerGasCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.gerGasCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.gerGasCurve.NM_TYPE;
                        yield.gerGasCurve = cv;
                    }

                    if (history.HCYields.oilProportionCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.oilProportionCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.oilProportionCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.oilProportionCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.oilProportionCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.oilProportionCurve.NM_TYPE;
                        yield.oilProportionCurve = cv;
                    }

                    if (history.HCYields.surfaceloss != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.surfaceloss.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.surfaceloss.NM_P90;
                        cv.NM_P10 = history.HCYields.surfaceloss.NM_P10;
                        cv.NM_MODE = history.HCYields.surfaceloss.NM_MODE;
                        cv.NM_TYPE = history.HCYields.surfaceloss.NM_TYPE;
                        yield.surfaceloss = cv;
                    }

                    

                    if (history.HCYields.solutionCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.solutionCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.solutionCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.solutionCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.solutionCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.solutionCurve.NM_TYPE;
                        yield.solutionCurve = cv;
                    }

                    if (history.HCYields.condesanteSolutionCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.condesanteSolutionCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.condesanteSolutionCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.condesanteSolutionCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.condesanteSolutionCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.condesanteSolutionCurve.NM_TYPE;
                        yield.condesanteSolutionCurve = cv;
                    }


                    if (history.HCYields.condensateCurve != null)
                    {
                        Curves cv = new Curves();
                        cv.BT_PERCENT = history.HCYields.condensateCurve.BT_PERCENT;
                        cv.NM_P90 = history.HCYields.condensateCurve.NM_P90;
                        cv.NM_P10 = history.HCYields.condensateCurve.NM_P10;
                        cv.NM_MODE = history.HCYields.condensateCurve.NM_MODE;
                        cv.NM_TYPE = history.HCYields.condensateCurve.NM_TYPE;
                        yield.condensateCurve = cv;
                    }



                    newAsset.HCYields = yield;
                }



                // The simulated results, entered P10/P90 values, flags and units are carried over
                // (set copies them all), so the copy's report and export show the same curves.
                if (history.SimulationCurves != null)
                {
                    SimulationCurves sc = new SimulationCurves();
                    sc.set(history.SimulationCurves);
                    // The id of the source's SimulationCurves is assigned to the new object as
                    // well.
                    sc.id = history.SimulationCurves.id;
                    
                    sc.grv = history.SimulationCurves.grv;
                    sc.hasGas = history.SimulationCurves.hasGas;
                    sc.hasOil = history.SimulationCurves.hasOil;
                    sc.isClosedArea = history.SimulationCurves.isClosedArea;
                    sc.isTrapFillNetGross = history.SimulationCurves.isTrapFillNetGross;

                    sc.unitArea = history.SimulationCurves.unitArea;
                    sc.unitGRV = history.SimulationCurves.unitGRV;
                    sc.unitNetPay = history.SimulationCurves.unitNetPay;
                    sc.unitYield = history.SimulationCurves.unitYield;

                    // sc.assetHistory starts with the source's value. The later assignment to
                    // newAsset.SimulationCurves then runs the link setter, which sets
                    // sc.AssetsHistory to newAsset.
                    sc.assetHistory = history.SimulationCurves.assetHistory;

                    sc.p90Area = history.SimulationCurves.p90Area;
                    sc.p10Area = history.SimulationCurves.p10Area;

                    sc.NM_P50_AREA = history.SimulationCurves.NM_P50_AREA;
                    sc.NM_MEAN_AREA = history.SimulationCurves.NM_MEAN_AREA;
                    sc.NM_P01_AREA = history.SimulationCurves.NM_P01_AREA;
                    sc.NM_P99_AREA = history.SimulationCurves.NM_P99_AREA;

                    sc.p90AreaPercent = history.SimulationCurves.p90AreaPercent;
                    sc.p10AreaPercent = history.SimulationCurves.p10AreaPercent;

                    sc.NM_P50_AREA_PERCENT = history.SimulationCurves.NM_P50_AREA_PERCENT;
                    sc.NM_MEAN_AREA_PERCENT = history.SimulationCurves.NM_MEAN_AREA_PERCENT;
                    sc.NM_P01_AREA_PERCENT = history.SimulationCurves.NM_P01_AREA_PERCENT;
                    sc.NM_P99_AREA_PERCENT = history.SimulationCurves.NM_P99_AREA_PERCENT;

                    sc.p90Netpay = history.SimulationCurves.p90Netpay;
                    sc.p10Netpay = history.SimulationCurves.p10Netpay;

                    sc.NM_P50_NETPAY = history.SimulationCurves.NM_P50_NETPAY;
                    sc.NM_MEAN_NETPAY = history.SimulationCurves.NM_MEAN_NETPAY;
                    sc.NM_P01_NETPAY = history.SimulationCurves.NM_P01_NETPAY;
                    sc.NM_P99_NETPAY = history.SimulationCurves.NM_P99_NETPAY;

                    sc.p90Grv = history.SimulationCurves.p90Grv;
                    sc.p10Grv = history.SimulationCurves.p10Grv;

                    sc.NM_P50_GRV = history.SimulationCurves.NM_P50_GRV;
                    sc.NM_MEAN_GRV = history.SimulationCurves.NM_MEAN_GRV;
                    sc.NM_P01_GRV = history.SimulationCurves.NM_P01_GRV;
                    sc.NM_P99_GRV = history.SimulationCurves.NM_P99_GRV;

                    sc.p90TrapFill = history.SimulationCurves.p90TrapFill;
                    sc.p10TrapFill = history.SimulationCurves.p10TrapFill;

                    sc.NM_P50_TRAP_FILL = history.SimulationCurves.NM_P50_TRAP_FILL;
                    sc.NM_P01_TRAP_FILL = history.SimulationCurves.NM_P01_TRAP_FILL;
                    sc.NM_P99_TRAP_FILL = history.SimulationCurves.NM_P99_TRAP_FILL;
                    sc.NM_MEAN_TRAP_FILL = history.SimulationCurves.NM_MEAN_TRAP_FILL;

                    sc.p90NetGross = history.SimulationCurves.p90NetGross;
                    sc.p10NetGross = history.SimulationCurves.p10NetGross;

                    sc.NM_P50_NET_GROSS = history.SimulationCurves.NM_P50_NET_GROSS;
                    sc.NM_MEAN_NET_GROSS = history.SimulationCurves.NM_MEAN_NET_GROSS;
                    sc.NM_P01_NET_GROSS = history.SimulationCurves.NM_P01_NET_GROSS;
                    sc.NM_P99_NET_GROSS = history.SimulationCurves.NM_P99_NET_GROSS;


                    sc.p90OilProportion = history.SimulationCurves.p90OilProportion;
                    sc.p10OilProportion = history.SimulationCurves.p10OilProportion;

                    sc.NM_P50_OIL_PROPORTION = history.SimulationCurves.NM_P50_OIL_PROPORTION;
                    sc.NM_MEAN_OIL_PROPORTION = history.SimulationCurves.NM_MEAN_OIL_PROPORTION;
                    sc.NM_P01_OIL_PROPORTION = history.SimulationCurves.NM_P01_OIL_PROPORTION;
                    sc.NM_P99_OIL_PROPORTION = history.SimulationCurves.NM_P99_OIL_PROPORTION;

                    sc.p90Porosity = history.SimulationCurves.p90Porosity;
                    sc.p10Porosity = history.SimulationCurves.p10Porosity;

                    sc.NM_P50_POROSITY = history.SimulationCurves.NM_P50_POROSITY;
                    sc.NM_MEAN_POROSITY = history.SimulationCurves.NM_MEAN_POROSITY;
                    sc.NM_P01_POROSITY = history.SimulationCurves.NM_P01_POROSITY;
                    sc.NM_P99_POROSITY = history.SimulationCurves.NM_P99_POROSITY;

                    sc.p90Saturation = history.SimulationCurves.p90Saturation;
                    sc.p10Saturation = history.SimulationCurves.p10Saturation;
                    sc.NM_P50_SATURATION = history.SimulationCurves.NM_P50_SATURATION;
                    sc.NM_MEAN_SATURATION = history.SimulationCurves.NM_MEAN_SATURATION;
                    sc.NM_P01_SATURATION = history.SimulationCurves.NM_P01_SATURATION;
                    sc.NM_P99_SATURATION = history.SimulationCurves.NM_P99_SATURATION;

                    sc.p90RecoveryOil = history.SimulationCurves.p90RecoveryOil;
                    sc.p10RecoveryOil = history.SimulationCurves.p10RecoveryOil;

                    sc.NM_P50_REC_OIL = history.SimulationCurves.NM_P50_REC_OIL;
                    sc.NM_MEAN_REC_OIL = history.SimulationCurves.NM_MEAN_REC_OIL;
                    sc.NM_P01_REC_OIL = history.SimulationCurves.NM_P01_REC_OIL;
                    sc.NM_P99_REC_OIL = history.SimulationCurves.NM_P99_REC_OIL;

                    sc.p90FVF = history.SimulationCurves.p90FVF;
                    sc.p10FVF = history.SimulationCurves.p10FVF;

                    sc.NM_P50_FVF = history.SimulationCurves.NM_P50_FVF;
                    sc.NM_MEAN_FVF = history.SimulationCurves.NM_MEAN_FVF;
                    sc.NM_P01_FVF = history.SimulationCurves.NM_P01_FVF;
                    sc.NM_P99_FVF = history.SimulationCurves.NM_P99_FVF;

                    sc.p90RecoveryGas = history.SimulationCurves.p90RecoveryGas;
                    sc.p10RecoveryGas = history.SimulationCurves.p10RecoveryGas;

                    sc.NM_P50_REC_GAS = history.SimulationCurves.NM_P50_REC_GAS;
                    sc.NM_MEAN_REC_GAS = history.SimulationCurves.NM_MEAN_REC_GAS;
                    sc.NM_P01_REC_GAS = history.SimulationCurves.NM_P01_REC_GAS;
                    sc.NM_P99_REC_GAS = history.SimulationCurves.NM_P99_REC_GAS;

                    sc.p90Ger = history.SimulationCurves.p90Ger;
                    sc.p10Ger = history.SimulationCurves.p10Ger;

                    sc.NM_P50_GER = history.SimulationCurves.NM_P50_GER;
                    sc.NM_MEAN_GER = history.SimulationCurves.NM_MEAN_GER;
                    sc.NM_P01_GER = history.SimulationCurves.NM_P01_GER;
                    sc.NM_P99_GER = history.SimulationCurves.NM_P99_GER;

                    sc.grv = history.SimulationCurves.grv;
                    sc.isClosedArea = history.SimulationCurves.isClosedArea;
                    sc.isTrapFillNetGross = history.SimulationCurves.isTrapFillNetGross;
                    sc.hasOil = history.SimulationCurves.hasOil;
                    sc.hasGas = history.SimulationCurves.hasGas;

                    sc.BT_SOLUTION = history.SimulationCurves.BT_SOLUTION;
                    sc.BT_CONDENSATE_SOLUTION = history.SimulationCurves.BT_CONDENSATE_SOLUTION;
                    sc.BT_CONDENSATE = history.SimulationCurves.BT_CONDENSATE;

                    sc.NM_P90_SOLUTION_GAS = history.SimulationCurves.NM_P90_SOLUTION_GAS;
                    sc.NM_P10_SOLUTION_GAS = history.SimulationCurves.NM_P10_SOLUTION_GAS;
                    sc.NM_P50_SOLUTION_GAS = history.SimulationCurves.NM_P50_SOLUTION_GAS;
                    sc.NM_MEAN_SOLUTION_GAS = history.SimulationCurves.NM_MEAN_SOLUTION_GAS;
                    sc.NM_P01_SOLUTION_GAS = history.SimulationCurves.NM_P01_SOLUTION_GAS;
                    sc.NM_P99_SOLUTION_GAS = history.SimulationCurves.NM_P99_SOLUTION_GAS;

                    sc.NM_P90_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_P90_CONDENSATE_SOLUTION_GAS;
                    sc.NM_P10_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_P10_CONDENSATE_SOLUTION_GAS;
                    sc.NM_P50_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_P50_CONDENSATE_SOLUTION_GAS;
                    sc.NM_MEAN_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_MEAN_CONDENSATE_SOLUTION_GAS;
                    sc.NM_P01_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_P01_CONDENSATE_SOLUTION_GAS;
                    sc.NM_P99_CONDENSATE_SOLUTION_GAS = history.SimulationCurves.NM_P99_CONDENSATE_SOLUTION_GAS;

                    sc.NM_P90_CONDENSATE_GAS = history.SimulationCurves.NM_P90_CONDENSATE_GAS;
                    sc.NM_P10_CONDENSATE_GAS = history.SimulationCurves.NM_P10_CONDENSATE_GAS;
                    sc.NM_P50_CONDENSATE_GAS = history.SimulationCurves.NM_P50_CONDENSATE_GAS;
                    sc.NM_MEAN_CONDENSATE_GAS = history.SimulationCurves.NM_MEAN_CONDENSATE_GAS;
                    sc.NM_P01_CONDENSATE_GAS = history.SimulationCurves.NM_P01_CONDENSATE_GAS;
                    sc.NM_P99_CONDENSATE_GAS = history.SimulationCurves.NM_P99_CONDENSATE_GAS;

                    sc.NM_P99_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_P99_TOTAL_SOLUTION_GAS;
                    sc.NM_P90_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_P90_TOTAL_SOLUTION_GAS;
                    sc.NM_P50_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_P50_TOTAL_SOLUTION_GAS;
                    sc.NM_P10_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_P10_TOTAL_SOLUTION_GAS;
                    sc.NM_P01_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_P01_TOTAL_SOLUTION_GAS;
                    sc.NM_MEAN_TOTAL_SOLUTION_GAS = history.SimulationCurves.NM_MEAN_TOTAL_SOLUTION_GAS;

                    sc.NM_P99_TOTAL_CONDENSATE = history.SimulationCurves.NM_P99_TOTAL_CONDENSATE;
                    sc.NM_P90_TOTAL_CONDENSATE = history.SimulationCurves.NM_P90_TOTAL_CONDENSATE;
                    sc.NM_P50_TOTAL_CONDENSATE = history.SimulationCurves.NM_P50_TOTAL_CONDENSATE;
                    sc.NM_P10_TOTAL_CONDENSATE = history.SimulationCurves.NM_P10_TOTAL_CONDENSATE;
                    sc.NM_P01_TOTAL_CONDENSATE = history.SimulationCurves.NM_P01_TOTAL_CONDENSATE;
                    sc.NM_MEAN_TOTAL_CONDENSATE = history.SimulationCurves.NM_MEAN_TOTAL_CONDENSATE;

                    sc.NM_P90_SURFACE_LOSS = history.SimulationCurves.NM_P90_SURFACE_LOSS;
                    sc.NM_P10_SURFACE_LOSS = history.SimulationCurves.NM_P10_SURFACE_LOSS;
                    sc.NM_P50_SURFACE_LOSS = history.SimulationCurves.NM_P50_SURFACE_LOSS;
                    sc.NM_MEAN_SURFACE_LOSS = history.SimulationCurves.NM_MEAN_SURFACE_LOSS;
                    sc.NM_P01_SURFACE_LOSS = history.SimulationCurves.NM_P01_SURFACE_LOSS;
                    sc.NM_P99_SURFACE_LOSS = history.SimulationCurves.NM_P99_SURFACE_LOSS;


                    // Through the link setter, sc gets its back-reference to newAsset.
                    newAsset.SimulationCurves = sc;
                }
               
               
                // The copy has not been added to any DataContext here. Persisting it is left to
                // the caller.
                return newAsset;

            }
            #region metodos
            /// <summary>
            /// Returns the result rows followed by the input rows, so result rows always appear
            /// first. Both helpers read SimulationCurves members at once, so a null
            /// SimulationCurves makes this throw NullReferenceException.
            /// </summary>
            public List<CurvesView> ListaCurvasSimulacao()
            {


                List<CurvesView> lista = new List<CurvesView>();

                lista.AddRange(this.ListaCurvasSimulacaoSaida());

                lista.AddRange(this.ListaCurvasSimulacaoEntrada());

                return lista;

            }

            /// <summary>
            /// Builds the result rows, each with a label and its P01, P10, P50, P90, P99 and mean
            /// values in that order. Rec Reserv is always added, and the other rows depend on P50
            /// values and flags. Example: P50 = 5, P50Gas = 0 and all BT_ flags false give three
            /// rows: InPlace Oil, Rec Reserv and Rec Oil. With every condition met there are nine
            /// rows.
            /// </summary>
            public List<CurvesView> ListaCurvasSimulacaoSaida()
            {
                AssetsHistory Hist = this;
                List<CurvesView> lista = new List<CurvesView>();
                SimulationCurves simulation = Hist.SimulationCurves;


                // Only a yield unit that maps to BBLS_MCF_PER_ACRE_FOOT selects barrels. Any other
                // unit, including one ViewUtil cannot map, selects cubic meters for every label
                // below.
                Units uYield;
                if (ViewUtil.getUnit(simulation.unitYield) == Units.BBLS_MCF_PER_ACRE_FOOT)
                {
                    uYield = Units.BBLS;
                }
                else
                {
                    uYield = Units.CUBIC_METERS; //m³
                }

                // A P50 of zero or less hides both oil rows, the in-place row here and Rec Oil
                // below.
                if (simulation.P50 > 0)
                    lista.Add(new CurvesView("InPlace Oil (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.OIL) + ")", simulation.NM_P01_INPLACE_OIL, simulation.NM_P10_INPLACE_OIL, simulation.NM_P50_INPLACE_OIL, simulation.NM_P90_INPLACE_OIL, simulation.NM_P99_INPLACE_OIL, simulation.NM_MEAN_INPLACE_OIL));

                // The same gate on P50Gas controls the in-place gas row and the two primary gas
                // rows further down.
                if (simulation.P50Gas > 0)
                    lista.Add(new CurvesView("InPlace Gas (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.GAS) + ")", simulation.NM_P01_INPLACE_GAS, simulation.NM_P10_INPLACE_GAS, simulation.NM_P50_INPLACE_GAS, simulation.NM_P90_INPLACE_GAS, simulation.NM_P99_INPLACE_GAS, simulation.NM_MEAN_INPLACE_GAS));



                // Added unconditionally, so even an asset with no oil and no gas shows this row.
                lista.Add(new CurvesView("Rec Reserv(" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.EQUIV) + ")", simulation.NM_P01_RESERV, simulation.NM_P10_RESERV, simulation.NM_P50_RESERV, simulation.NM_P90_RESERV, simulation.NM_P99_RESERV, simulation.NM_MEAN_RESERV));

                if (simulation.P50 > 0)
                    lista.Add(new CurvesView("Rec Oil (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.OIL) + ")", simulation.P01, simulation.P10, simulation.P50, simulation.P90, simulation.P99, simulation.MEAN));

                if (simulation.P50Gas > 0)
                {
                    lista.Add(new CurvesView("Rec Prim Gas (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.GAS) + ")", simulation.P01Gas, simulation.P10Gas, simulation.P50Gas, simulation.P90Gas, simulation.P99Gas, simulation.MEANGas));
                    lista.Add(new CurvesView("Rec Equiv Prim Gas (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.EQUIV) + ")", simulation.NM_P01_EQUIV, simulation.NM_P10_EQUIV, simulation.NM_P50_EQUIV, simulation.NM_P90_EQUIV, simulation.NM_P99_EQUIV, simulation.NM_MEAN_EQUIV));
                }

                // Either condensate flag adds the total condensate row, which is labelled with the
                // oil unit.
                if ((Hist.SimulationCurves.BT_CONDENSATE) || Hist.SimulationCurves.BT_CONDENSATE_SOLUTION)
                {
                    lista.Add(new CurvesView("Rec Total Condensate (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.OIL) + ")", simulation.NM_P01_TOTAL_CONDENSATE, simulation.NM_P10_TOTAL_CONDENSATE, simulation.NM_P50_TOTAL_CONDENSATE, simulation.NM_P90_TOTAL_CONDENSATE, simulation.NM_P99_TOTAL_CONDENSATE, simulation.NM_MEAN_TOTAL_CONDENSATE));
                }

                // The solution gas flag adds two rows: the gas volume and its equivalent.
                if (Hist.SimulationCurves.BT_SOLUTION)
                {
                    lista.Add(new CurvesView("Rec Sol Gas (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.GAS) + ")", simulation.NM_P01_TOTAL_SOLUTION_GAS, simulation.NM_P10_TOTAL_SOLUTION_GAS, simulation.NM_P50_TOTAL_SOLUTION_GAS, simulation.NM_P90_TOTAL_SOLUTION_GAS, simulation.NM_P99_TOTAL_SOLUTION_GAS, simulation.NM_MEAN_TOTAL_SOLUTION_GAS));
                    lista.Add(new CurvesView("Rec Equiv Sol Gas (" + ViewUtil.getSimulationUnitText(uYield, SimuationUnits.EQUIV) + ")", simulation.NM_P01_EQUIV_SOLUTION, simulation.NM_P10_EQUIV_SOLUTION, simulation.NM_P50_EQUIV_SOLUTION, simulation.NM_P90_EQUIV_SOLUTION, simulation.NM_P99_EQUIV_SOLUTION, simulation.NM_MEAN_EQUIV_SOLUTION));
                }



                return lista;


            }

            /// <summary>
            /// Builds the input rows. The P10 and P90 columns come from the p10 and p90 fields,
            /// while P01, P50, P99 and mean come from the NM_ fields. Example: area and net pay
            /// mode, open area, oil only, no BT_ flags and p90RecoveryOil 30 give six rows: Area,
            /// Netpay, Porosity, Saturation, Recovery Oil and FVF.
            /// </summary>
            public List<CurvesView> ListaCurvasSimulacaoEntrada()
            {
                AssetsHistory Hist = this;
                List<CurvesView> lista = new List<CurvesView>();
                SimulationCurves simulation = Hist.SimulationCurves;

                // Only AssetsRockVolumeTypes.AreaNetPay selects area and net pay.
                // Any other value, including the 0 left by createNewAsset, lists the GRV rows
                // instead.
                if (Hist.NM_ROCKVOLUME == (int)AssetsRockVolumeTypes.AreaNetPay)
                {
                    Units uArea = ViewUtil.getUnit(simulation.unitArea);
                    Units uNetPay = ViewUtil.getUnit(simulation.unitNetPay);

                    lista.Add(new CurvesView("Area (" + ViewUtil.getUnitText(uArea) + ")", simulation.NM_P01_AREA, simulation.p10Area, simulation.NM_P50_AREA, simulation.p90Area, simulation.NM_P99_AREA, simulation.NM_MEAN_AREA));
                    // The area percent row is added only for a closed area. The area and net pay
                    // rows are always added in this branch.
                    if (simulation.isClosedArea)
                        lista.Add(new CurvesView("Area Percent (%)", simulation.NM_P01_AREA_PERCENT, simulation.p10AreaPercent, simulation.NM_P50_AREA_PERCENT, simulation.p90AreaPercent, simulation.NM_P99_AREA_PERCENT, simulation.NM_MEAN_AREA_PERCENT));
                    lista.Add(new CurvesView("Netpay (" + ViewUtil.getUnitText(uNetPay) + ")", simulation.NM_P01_NETPAY, simulation.p10Netpay, simulation.NM_P50_NETPAY, simulation.p90Netpay, simulation.NM_P99_NETPAY, simulation.NM_MEAN_NETPAY));


                }
                else
                {
                    Units uGRV = ViewUtil.getUnit(simulation.unitGRV);

                    lista.Add(new CurvesView("GRV (" + ViewUtil.getUnitText(uGRV) + ")", simulation.NM_P01_GRV, simulation.p10Grv, simulation.NM_P50_GRV, simulation.p90Grv, simulation.NM_P99_GRV, simulation.NM_MEAN_GRV));

                    // In GRV mode, trap fill and net-to-gross appear together or not at all,
                    // depending on isTrapFillNetGross.
                    if (simulation.isTrapFillNetGross)
                    {
                        lista.Add(new CurvesView("Trap Fill (%)", simulation.NM_P01_TRAP_FILL, simulation.p10TrapFill, simulation.NM_P50_TRAP_FILL, simulation.p90TrapFill, simulation.NM_P99_TRAP_FILL, simulation.NM_MEAN_TRAP_FILL));
                        lista.Add(new CurvesView("Net Gross Ratio (%)", simulation.NM_P01_NET_GROSS, simulation.p10NetGross, simulation.NM_P50_NET_GROSS, simulation.p90NetGross, simulation.NM_P99_NET_GROSS, simulation.NM_MEAN_NET_GROSS));
                    }
                }


                // Porosity and saturation rows are added in every case.
                lista.Add(new CurvesView("Porosity (%)", simulation.NM_P01_POROSITY, simulation.p10Porosity, simulation.NM_P50_POROSITY, simulation.p90Porosity, simulation.NM_P99_POROSITY, simulation.NM_MEAN_POROSITY));
                lista.Add(new CurvesView("Saturation (%)", simulation.NM_P01_SATURATION, simulation.p10Saturation, simulation.NM_P50_SATURATION, simulation.p90Saturation, simulation.NM_P99_SATURATION, simulation.NM_MEAN_SATURATION));

                // Oil proportion is shown only when the asset has both oil and gas. With a single
                // fluid it would carry no information.
                if (simulation.hasOil && simulation.hasGas)
                    lista.Add(new CurvesView("Oil Proportion (%)", simulation.NM_P01_OIL_PROPORTION, simulation.p10OilProportion, simulation.NM_P50_OIL_PROPORTION, simulation.p90OilProportion, simulation.NM_P99_OIL_PROPORTION, simulation.NM_MEAN_OIL_PROPORTION));


                // Any of the three BT_ flags adds the surface loss row. Its P10 and P90 come from
                // NM_ fields, unlike the rows above.
                if ((simulation.BT_SOLUTION || simulation.BT_CONDENSATE_SOLUTION || simulation.BT_CONDENSATE))
                    lista.Add(new CurvesView("Surface Loss (%)", simulation.NM_P01_SURFACE_LOSS, simulation.NM_P10_SURFACE_LOSS, simulation.NM_P50_SURFACE_LOSS, simulation.NM_P90_SURFACE_LOSS, simulation.NM_P99_SURFACE_LOSS, simulation.NM_MEAN_SURFACE_LOSS));

                // A p90 of -1 keeps the oil recovery and FVF pair out of the list even when hasOil
                // is true. The gas pair below uses the same -1 test.
                if (simulation.hasOil && simulation.p90RecoveryOil != -1)
                {
                    lista.Add(new CurvesView("Recovery Oil (%)", simulation.NM_P01_REC_OIL, simulation.p10RecoveryOil, simulation.NM_P50_REC_OIL, simulation.p90RecoveryOil, simulation.NM_P99_REC_OIL, simulation.NM_MEAN_REC_OIL));
                    lista.Add(new CurvesView("FVF (Bo)", simulation.NM_P01_FVF, simulation.p10FVF, simulation.NM_P50_FVF, simulation.p90FVF, simulation.NM_P99_FVF, simulation.NM_MEAN_FVF));
                }

                if (simulation.hasGas && simulation.p90RecoveryGas != -1)
                {
                    lista.Add(new CurvesView("Recovery Gas (%)", simulation.NM_P01_REC_GAS, simulation.p10RecoveryGas, simulation.NM_P50_REC_GAS, simulation.p90RecoveryGas, simulation.NM_P99_REC_GAS, simulation.NM_MEAN_REC_GAS));
                    lista.Add(new CurvesView("GER (1/Bg)", simulation.NM_P01_GER, simulation.p10Ger, simulation.NM_P50_GER, simulation.p90Ger, simulation.NM_P99_GER, simulation.NM_MEAN_GER));
                }

                // The solution gas and condensate solution gas units are derived from the yield
                // unit through ViewUtil. They are worked out even when none of the rows that use
                // them is added.
                Units uYield = ViewUtil.getUnit(simulation.unitYield);
                Units uSolutionGas = ViewUtil.getSolutionGasUnitByOil(uYield);
                Units uCondSolutionGas = ViewUtil.getCondensateSolutionGasUnitByOil(uYield);

                String uSolutionGasText = ViewUtil.getUnitText(uSolutionGas);
                String uCondSolutionGasText = ViewUtil.getUnitText(uCondSolutionGas);


                // Each gas row below needs its BT_ flag and a P90 other than -1.
                if (simulation.BT_SOLUTION && simulation.NM_P90_SOLUTION_GAS != -1)
                {
                    lista.Add(new CurvesView("Solution Gas (" + uSolutionGasText + ")", simulation.NM_P01_SOLUTION_GAS, simulation.NM_P10_SOLUTION_GAS, simulation.NM_P50_SOLUTION_GAS, simulation.NM_P90_SOLUTION_GAS, simulation.NM_P99_SOLUTION_GAS, simulation.NM_MEAN_SOLUTION_GAS));
                }

                if (simulation.BT_CONDENSATE_SOLUTION && Hist.SimulationCurves.NM_P90_CONDENSATE_SOLUTION_GAS != -1)
                {
                    lista.Add(new CurvesView("Condensate Solution Gas (" + uCondSolutionGasText + ")", simulation.NM_P01_CONDENSATE_SOLUTION_GAS, simulation.NM_P10_CONDENSATE_SOLUTION_GAS, simulation.NM_P50_CONDENSATE_SOLUTION_GAS, simulation.NM_P90_CONDENSATE_SOLUTION_GAS, simulation.NM_P99_CONDENSATE_SOLUTION_GAS, simulation.NM_MEAN_CONDENSATE_SOLUTION_GAS));
                }

                // The condensate gas row is labelled with the condensate solution gas unit, not a
                // unit of its own.
                if (simulation.BT_CONDENSATE && simulation.NM_P90_CONDENSATE_GAS != -1)
                {
                    lista.Add(new CurvesView("Condensate Gas (" + uCondSolutionGasText + ")", simulation.NM_P01_CONDENSATE_GAS, simulation.NM_P10_CONDENSATE_GAS, simulation.NM_P50_CONDENSATE_GAS, simulation.NM_P90_CONDENSATE_GAS, simulation.NM_P99_CONDENSATE_GAS, simulation.NM_MEAN_CONDENSATE_GAS));
                }

                return lista;
            }


            /// <summary>
            /// Casts NM_TYPE to AssetsTypes and returns the member's name: 3 gives "Discovery". A
            /// value with no member, such as 0 or 7, makes Enum.GetName return null.
            /// </summary>
            public string GetAssetsTypeString()
            {
                return Enum.GetName(typeof(AssetsTypes), (AssetsTypes)NM_TYPE);
            }
            #endregion

            #region EasyThreat

            /// <summary>
            /// Adds only the screen components whose id is -1, the marker this code uses for
            /// entries not yet stored. Entries with any other id are skipped here, and
            /// UpdateComponent handles them. Each new component is built with its items, passed to
            /// the repository and then added to this history.
            /// </summary>
            public void AddComponents(List<ChanceStructureComponentViewModel> StructureComponentModel)
            {

                foreach (var componetsView in StructureComponentModel)
                {
                    if (componetsView.id == -1)
                    {
                        ChanceStructureComponents com = new ChanceStructureComponents();

                        com.NAME = componetsView.name;
                        // The new component's NM_ID is set to the screen id, which is always -1 on
                        // this path. DeleteComponent later compares it with the screen's ids.
                        com.NM_ID = componetsView.id;

                        com.PROB_PARAM = componetsView.prob_param;
                        com.TYPE_PARAM = componetsView.type_param;
                        if (componetsView.Minim_Factor != 0)
                        {
                            com.NM_MIN_FACTOR = componetsView.Minim_Factor;
                        }
                        else
                        {
                            com.NM_MIN_FACTOR = 0;
                        }

                        // Items copy their screen id, name, value and component id unchanged into
                        // the new component.
                        foreach (ChanceStructureItemViewModel item in componetsView.ItemsViewModel)
                        {
                            ChanceStructureItems citem = new ChanceStructureItems();
                            citem.NM_ITEM_ID = item.id;
                            citem.ITEM_NAME = item.name;
                            citem.VALUE = item.value;
                            citem.COMPONENT_ID = item.conponentId;
                            com.ChanceStructureItems.Add(citem);
                        }
                        // The repository call comes before the component joins this history's set.
                        AppGlobals.ExpRepository.addChanceStructureComponents(com);
                        // Adding to the set runs attach_ChanceStructures, which sets the
                        // component's back-reference to this history.
                        this.ChanceStructureComponents.Add(com);

                    }
                }


            }

            /// <summary>
            /// For each screen component flagged update with a real id, finds the stored components
            /// with the same NM_ID and overwrites their name, parameters and minimum factor. It
            /// then updates changed items and adds new ones. Screen components with id -1 are left
            /// to AddComponents.
            /// </summary>
            public void UpdateComponent(List<ChanceStructureComponentViewModel> StructureComponentModel)
            {
                foreach (var componetsView in StructureComponentModel)
                {
                    if (componetsView.update)
                    {
                        if (componetsView.id != -1)
                        {
                            // Linear search with no break, so every stored component sharing that
                            // NM_ID receives the same update.
                            for (int i = 0; i < this.ChanceStructureComponents.Count; i++)
                            {
                                if (componetsView.id == ChanceStructureComponents[i].NM_ID)
                                {
                                    this.ChanceStructureComponents[i].NAME = componetsView.name;
                                    this.ChanceStructureComponents[i].PROB_PARAM = componetsView.prob_param;
                                    this.ChanceStructureComponents[i].TYPE_PARAM = componetsView.type_param;
                                    // The minimum factor is copied as it is, including 0.
                                    this.ChanceStructureComponents[i].NM_MIN_FACTOR = componetsView.Minim_Factor;

                                    foreach (ChanceStructureItemViewModel iView in componetsView.ItemsViewModel)
                                    {
                                        // An item flagged Update with a real id overwrites the
                                        // name and value of every stored item with that
                                        // NM_ITEM_ID. An item with a real id but no Update flag
                                        // falls into the else branch and is left unchanged there.
                                        if (iView.Update && iView.id != -1)
                                        {

                                            foreach (ChanceStructureItems item in this.ChanceStructureComponents[i].ChanceStructureItems)
                                            {

                                                if (item.NM_ITEM_ID == iView.id)
                                                {
                                                    item.ITEM_NAME = iView.name;
                                                    item.VALUE = iView.value;
                                                }
                                            }

                                        }
                                        else
                                        {


                                            //novo

                                            if (iView.id == -1)
                                            {
                                                // A screen item with id -1 is new to an existing
                                                // component. It is added with its name, value and
                                                // component id.
                                                ChanceStructureItems citem = new ChanceStructureItems();
                                                // The added item's NM_ITEM_ID stays -1.
                                                citem.NM_ITEM_ID = iView.id;
                                                citem.ITEM_NAME = iView.name;
                                                citem.VALUE = iView.value;
                                                citem.COMPONENT_ID = iView.conponentId;
                                                this.ChanceStructureComponents[i].ChanceStructureItems.Add(citem);

                                            }



                                        }



                                    }

                                }
                            }
                        }
                    }


                }
            }

            /// <summary>
            /// For each screen component flagged Itemdeleted, removes from the matching stored
            /// components any item the screen no longer lists. Example: the screen lists (5,
            /// "Seal") and stored items are (5, "Seal") and (7, "Seal"). Id 7 is missing from the
            /// screen, so that item is deleted although its name matches.
            /// </summary>
            public void DeleteItems(List<ChanceStructureComponentViewModel> StructureComponentModel)
            {

                foreach (var itemsView in StructureComponentModel)
                {
                    if (itemsView.Itemdeleted)
                    {
                        // The screen's item ids and names are collected into two separate lists.
                        // Whether an item is listed is then tested against each list on its own.
                        List<ChanceStructureItems> itemes_a_excluir = new List<ChanceStructureItems>();
                        List<String> nameItemsView = new List<String>();
                        List<int> idItemView = new List<int>();
                        foreach (ChanceStructureItemViewModel item in itemsView.ItemsViewModel)
                        {
                            nameItemsView.Add(item.name);
                            idItemView.Add(item.id);
                        }

                        foreach (ChanceStructureComponents item in ChanceStructureComponents)
                        {
                            // A stored component matches the screen entry by id or by name, so a
                            // renamed component is still found through its id.
                            if (itemsView.id == item.NM_ID || itemsView.name == item.NAME)
                            {
                                foreach (ChanceStructureItems ci in item.ChanceStructureItems)
                                {
                                    // An item survives only when its id and its name both appear
                                    // somewhere in the screen's lists, not necessarily on the same
                                    // screen item.
                                    if (!idItemView.Contains(ci.NM_ITEM_ID) || !nameItemsView.Contains(ci.ITEM_NAME))
                                    {
                                        itemes_a_excluir.Add(ci);

                                    }
                                }

                                // Deletion runs after the item loop has finished, because removing
                                // items during the foreach over item.ChanceStructureItems would
                                // change the collection being enumerated. Each item goes to the
                                // repository and then leaves the component's set.
                                foreach (var excluir in itemes_a_excluir)
                                {
                                    HCCalc.Utils.AppGlobals.ExpRepository.DeleteChanceStructureItems(excluir);
                                    item.ChanceStructureItems.Remove(excluir);
                                }

                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Removes every stored component whose NM_ID or NAME no longer appears in the screen
            /// list. An empty screen list removes all of them. Components added by AddComponents
            /// keep NM_ID -1, which matches any screen entry with id -1, so they stay as long as
            /// their name is also on screen.
            /// </summary>
            public void DeleteComponent(List<ChanceStructureComponentViewModel> StructureComponentModel)
            {
                //verificar lista de componentes da tela e exclui do history os itens q não existem mais
                List<ChanceStructureComponents> exclui_objeto = new List<ChanceStructureComponents>();
                List<string> nameItemsView = new List<string>();
                List<int> idItemView = new List<int>();
                foreach (ChanceStructureComponentViewModel item in StructureComponentModel)
                {
                    nameItemsView.Add(item.name);
                    idItemView.Add(item.id);
                }

                foreach (ChanceStructureComponents item in ChanceStructureComponents)
                {
                    // A component is kept only when both its id and its name appear in the screen
                    // lists. Renaming on screen without updating the stored row first marks the
                    // component for removal.
                    if (!idItemView.Contains(item.NM_ID) || !nameItemsView.Contains(item.NAME))
                    {

                        exclui_objeto.Add(item);

                    }
                }

                // Removal happens after the scan, so the set is not changed while it is
                // enumerated. Remove runs detach_ChanceStructures, which clears each removed
                // component's back-reference to this history.
                foreach (var excluir in exclui_objeto)
                {
                    HCCalc.Utils.AppGlobals.ExpRepository.DeleteChanceStructureComponents(excluir);
                    this.ChanceStructureComponents.Remove(excluir);
                }

            }
            #endregion

        }
}
