/*
 * Maps one row of a LINQ to SQL table to an object. The row holds twelve nullable integer keys:
 * eleven point at Curves rows and one at an AssetsHistory row. It also holds an identity key, an
 * integer and five nullable flags. Every key column is paired with an EntityRef association
 * property, and the two are kept in step: assigning an association copies the related entity's
 * NM_ID into the key field and sets this object on a matching property of that entity. Once an
 * association has been loaded or assigned, writing its raw key throws. Every setter raises
 * PropertyChanging before the write and PropertyChanged after it, so DataContext change tracking
 * sees each edit.
 */
namespace HCCalc.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// No Name is given, so LINQ to SQL takes the table name from the class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class HCYield : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification. SendPropertyChanging therefore never says which property is about to
		/// change, and it allocates nothing per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NM_ID;
		
		/// <summary>
		/// Backs the NM_CUR_POR_ID property and column, not a column named after the field. The
		/// pairing exists only through Storage="_NM_CURVE_ID" on that property, so renaming either
		/// side breaks the mapping.
		/// </summary>
		private System.Nullable<int> _NM_CURVE_ID;
		
		private System.Nullable<int> _NM_CUR_SAT_ID;
		
		private System.Nullable<int> _NM_CUR_REC_ID;
		
		private System.Nullable<int> _NM_CUR_FVF_ID;
		
		/// <summary>
		/// A plain int, unlike the other integer columns, so a new object starts at 0 rather than
		/// null.
		/// </summary>
		private int _NM_UNIDADE;
		
		private System.Nullable<int> _NM_HIST_ID;
		
		private System.Nullable<int> _NM_CUR_REC_GAS_ID;
		
		private System.Nullable<int> _NM_CUR_GER_GAS_ID;
		
		private System.Nullable<int> _NM_CUR_OIL_PERC_ID;
		
		/// <summary>
		/// The flags are three-state: null, false and true all compare as distinct values in their
		/// setters.
		/// </summary>
		private System.Nullable<bool> _BT_OIL;
		
		private System.Nullable<bool> _BT_GAS;
		
		private System.Nullable<bool> _BT_SOLUTION;
		
		private System.Nullable<bool> _BT_COND_SOLUTION;
		
		private System.Nullable<bool> _BT_COND_GAS;
		
		private System.Nullable<int> _NM_CUR_SOLUTION_ID;
		
		private System.Nullable<int> _NM_CUR_COND_SOLUT_ID;
		
		private System.Nullable<int> _NM_CUR_CONDENSATE_ID;
		
		private System.Nullable<int> _NM_CUR_SURFACE_ID;
		
		/// <summary>
		/// _Curves through _Curves6 pair in order with the keys NM_CUR_POR_ID, SAT, REC, FVF,
		/// REC_GAS, GER_GAS and OIL_PERC. Each pair is exposed through the association properties
		/// declared further down.
		/// </summary>
		private EntityRef<Curves> _Curves;
		
		private EntityRef<Curves> _Curves1;
		
		private EntityRef<Curves> _Curves2;
		
		private EntityRef<Curves> _Curves3;
		
		/// <summary>
		/// The only association whose target is not a Curves row. It is tied to NM_HIST_ID.
		/// </summary>
		private EntityRef<AssetsHistory> _AssetsHistory;
		
		private EntityRef<Curves> _Curves4;
		
		private EntityRef<Curves> _Curves5;
		
		private EntityRef<Curves> _Curves6;
		
		/// <summary>
		/// These four references pair with NM_CUR_SOLUTION_ID, NM_CUR_COND_SOLUT_ID,
		/// NM_CUR_CONDENSATE_ID and NM_CUR_SURFACE_ID respectively.
		/// </summary>
		private EntityRef<Curves> _solutionCurve;
		
		private EntityRef<Curves> _condesanteSolutionCurve;
		
		private EntityRef<Curves> _condensateCurve;
		
		private EntityRef<Curves> _surfaceloss;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. On a
		/// fresh object, every key property can therefore be set directly until its association is
		/// first assigned or loaded.
		/// </summary>
		public HCYield() {
			this._Curves = default(EntityRef<Curves>);
			this._Curves1 = default(EntityRef<Curves>);
			this._Curves2 = default(EntityRef<Curves>);
			this._Curves3 = default(EntityRef<Curves>);
			this._AssetsHistory = default(EntityRef<AssetsHistory>);
			this._Curves4 = default(EntityRef<Curves>);
			this._Curves5 = default(EntityRef<Curves>);
			this._Curves6 = default(EntityRef<Curves>);
			this._solutionCurve = default(EntityRef<Curves>);
			this._condesanteSolutionCurve = default(EntityRef<Curves>);
			this._condensateCurve = default(EntityRef<Curves>);
			this._surfaceloss = default(EntityRef<Curves>);
		}

		
		/// <summary>
		/// The database assigns this value on insert. AutoSync.OnInsert makes LINQ to SQL read it
		/// back into _NM_ID after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NM_ID {
			get {
				return this._NM_ID;
			}
			set {
				// Writing an equal value does nothing and raises no events, so repeated
				// assignments do not mark the object as changed.
				if ((this._NM_ID != value)) {
					// Raised before the field changes, so a tracker listening here still sees the
					// old value.
					this.SendPropertyChanging();
					this._NM_ID = value;
					this.SendPropertyChanged("NM_ID");
				}
			}
		}
		
		/// <summary>
		/// The column name comes from the property name NM_CUR_POR_ID, and the value lives in
		/// _NM_CURVE_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CURVE_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_POR_ID {
			get {
				return this._NM_CURVE_ID;
			}
			set {
				if ((this._NM_CURVE_ID != value)) {
					// Once porosityCurve has been loaded or assigned, the raw key may no longer
					// change on its own, or it would disagree with the referenced entity. To
					// change the key after that point, assign porosityCurve instead; its setter
					// updates _NM_CURVE_ID itself.
					if (this._Curves.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CURVE_ID = value;
					// The notification carries the property name, not the storage field name.
					this.SendPropertyChanged("NM_CUR_POR_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_SAT_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_SAT_ID {
			get {
				return this._NM_CUR_SAT_ID;
			}
			set {
				if ((this._NM_CUR_SAT_ID != value)) {
					// Same guard as NM_CUR_POR_ID, keyed on _Curves1, which saturationCurve owns.
					if (this._Curves1.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_SAT_ID = value;
					this.SendPropertyChanged("NM_CUR_SAT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_REC_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_REC_ID {
			get {
				return this._NM_CUR_REC_ID;
			}
			set {
				if ((this._NM_CUR_REC_ID != value)) {
					// Guarded by _Curves2, the reference behind recoveryOilCurve.
					if (this._Curves2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_REC_ID = value;
					this.SendPropertyChanged("NM_CUR_REC_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_FVF_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_FVF_ID {
			get {
				return this._NM_CUR_FVF_ID;
			}
			set {
				if ((this._NM_CUR_FVF_ID != value)) {
					// Guarded by _Curves3, the reference behind fvfOilCurve.
					if (this._Curves3.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_FVF_ID = value;
					this.SendPropertyChanged("NM_CUR_FVF_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_UNIDADE", DbType="INT NULL")]
		public int NM_UNIDADE {
			get {
				return this._NM_UNIDADE;
			}
			set {
				// This setter has no association guard, because no EntityRef is tied to
				// NM_UNIDADE.
				if ((this._NM_UNIDADE != value)) {
					this.SendPropertyChanging();
					this._NM_UNIDADE = value;
					this.SendPropertyChanged("NM_UNIDADE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_HIST_ID", DbType="int NULL")]
		public System.Nullable<int> NM_HIST_ID {
			get {
				return this._NM_HIST_ID;
			}
			set {
				if ((this._NM_HIST_ID != value)) {
					// Guarded by the AssetsHistory reference rather than a Curves reference.
					if (this._AssetsHistory.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_HIST_ID = value;
					this.SendPropertyChanged("NM_HIST_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_REC_GAS_ID", DbType="int null")]
		public System.Nullable<int> NM_CUR_REC_GAS_ID {
			get {
				return this._NM_CUR_REC_GAS_ID;
			}
			set {
				if ((this._NM_CUR_REC_GAS_ID != value)) {
					// Guarded by _Curves4, the reference behind recoveryGasCurve.
					if (this._Curves4.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_REC_GAS_ID = value;
					this.SendPropertyChanged("NM_CUR_REC_GAS_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_GER_GAS_ID", DbType="int null")]
		public System.Nullable<int> NM_CUR_GER_GAS_ID {
			get {
				return this._NM_CUR_GER_GAS_ID;
			}
			set {
				if ((this._NM_CUR_GER_GAS_ID != value)) {
					// Guarded by _Curves5, the reference behind gerGasCurve.
					if (this._Curves5.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_GER_GAS_ID = value;
					this.SendPropertyChanged("NM_CUR_GER_GAS_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_OIL_PERC_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_OIL_PERC_ID {
			get {
				return this._NM_CUR_OIL_PERC_ID;
			}
			set {
				if ((this._NM_CUR_OIL_PERC_ID != value)) {
					// Guarded by _Curves6, the reference behind oilProportionCurve.
					if (this._Curves6.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_OIL_PERC_ID = value;
					this.SendPropertyChanged("NM_CUR_OIL_PERC_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BT_OIL", DbType="BIT NULL")]
		public System.Nullable<bool> BT_OIL {
			get {
				return this._BT_OIL;
			}
			set {
				// Lifted comparison: null != false is true, so changing the flag from null to
				// false raises both events. Setting null again when it is already null raises
				// nothing.
				if ((this._BT_OIL != value)) {
					this.SendPropertyChanging();
					this._BT_OIL = value;
					this.SendPropertyChanged("BT_OIL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BT_GAS", DbType="BIT NULL")]
		public System.Nullable<bool> BT_GAS {
			get {
				return this._BT_GAS;
			}
			set {
				if ((this._BT_GAS != value)) {
					this.SendPropertyChanging();
					this._BT_GAS = value;
					this.SendPropertyChanged("BT_GAS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BT_SOLUTION", DbType="BIT NULL")]
		public System.Nullable<bool> BT_SOLUTION {
			get {
				return this._BT_SOLUTION;
			}
			set {
				if ((this._BT_SOLUTION != value)) {
					this.SendPropertyChanging();
					this._BT_SOLUTION = value;
					this.SendPropertyChanged("BT_SOLUTION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BT_COND_SOLUTION", DbType="BIT NULL")]
		public System.Nullable<bool> BT_COND_SOLUTION {
			get {
				return this._BT_COND_SOLUTION;
			}
			set {
				if ((this._BT_COND_SOLUTION != value)) {
					this.SendPropertyChanging();
					this._BT_COND_SOLUTION = value;
					this.SendPropertyChanged("BT_COND_SOLUTION");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BT_COND_GAS", DbType="BIT NULL")]
		public System.Nullable<bool> BT_COND_GAS {
			get {
				return this._BT_COND_GAS;
			}
			set {
				if ((this._BT_COND_GAS != value)) {
					this.SendPropertyChanging();
					this._BT_COND_GAS = value;
					this.SendPropertyChanged("BT_COND_GAS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_SOLUTION_ID", DbType="int null")]
		public System.Nullable<int> NM_CUR_SOLUTION_ID {
			get {
				return this._NM_CUR_SOLUTION_ID;
			}
			set {
				if ((this._NM_CUR_SOLUTION_ID != value)) {
					// From this key onward, the guards use the named references (_solutionCurve,
					// _condesanteSolutionCurve, _condensateCurve, _surfaceloss) instead of
					// numbered ones.
					if (this._solutionCurve.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_SOLUTION_ID = value;
					this.SendPropertyChanged("NM_CUR_SOLUTION_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_COND_SOLUT_ID", DbType="INT NULL")]
		public System.Nullable<int> NM_CUR_COND_SOLUT_ID {
			get {
				return this._NM_CUR_COND_SOLUT_ID;
			}
			set {
				if ((this._NM_CUR_COND_SOLUT_ID != value)) {
					if (this._condesanteSolutionCurve.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_COND_SOLUT_ID = value;
					this.SendPropertyChanged("NM_CUR_COND_SOLUT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_CONDENSATE_ID", DbType="int null")]
		public System.Nullable<int> NM_CUR_CONDENSATE_ID {
			get {
				return this._NM_CUR_CONDENSATE_ID;
			}
			set {
				if ((this._NM_CUR_CONDENSATE_ID != value)) {
					if (this._condensateCurve.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_CONDENSATE_ID = value;
					this.SendPropertyChanged("NM_CUR_CONDENSATE_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CUR_SURFACE_ID", DbType="int null")]
		public System.Nullable<int> NM_CUR_SURFACE_ID {
			get {
				return this._NM_CUR_SURFACE_ID;
			}
			set {
				if ((this._NM_CUR_SURFACE_ID != value)) {
					if (this._surfaceloss.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_CUR_SURFACE_ID = value;
					this.SendPropertyChanged("NM_CUR_SURFACE_ID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey names the property NM_CUR_POR_ID, not its field. OtherKey matches it to
		/// Curves.NM_ID. IsForeignKey marks this class as the side that stores the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield", Storage="_Curves", ThisKey="NM_CUR_POR_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves porosityCurve {
			get {
				return this._Curves.Entity;
			}
			set {
				Curves previousValue = this._Curves.Entity;
				// The body runs when the entity differs, or when nothing has been loaded or
				// assigned yet. For example, assigning null to an untouched reference still runs,
				// and it leaves the reference marked as assigned with a null key.
				if (((previousValue != value) 
							|| (this._Curves.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old link is cleared on both sides before the new one is made. The
					// reference is emptied first, then the previous Curves loses its
					// back-reference through HCYields.
					if ((previousValue != null)) {
						this._Curves.Entity = null;
						previousValue.HCYields = null;
					}
					this._Curves.Entity = value;
					if ((value != null)) {
						// Sets this object on the new Curves' HCYields property, which is the same
						// property the previous-value branch clears.
						value.HCYields = this;
						// Written to the field directly, not through NM_CUR_POR_ID. That setter
						// would now throw, because the reference has just been assigned. For
						// example, assigning a Curves with NM_ID 7 leaves NM_CUR_POR_ID reading 7.
						this._NM_CURVE_ID = value.NM_ID;
					}
					else {
						// Clearing the association also clears the key to null.
						this._NM_CURVE_ID = default(Nullable<int>);
					}
					// Only the association name is announced; no separate PropertyChanged is
					// raised for NM_CUR_POR_ID, although its value changed too.
					this.SendPropertyChanged("porosityCurve");
				}
			}
		}
		
		/// <summary>
		/// Follows the porosityCurve pattern through _Curves1. The back-reference is
		/// Curves.HCYields1, and the key is NM_CUR_SAT_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield1", Storage="_Curves1", ThisKey="NM_CUR_SAT_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves saturationCurve {
			get {
				return this._Curves1.Entity;
			}
			set {
				Curves previousValue = this._Curves1.Entity;
				if (((previousValue != value) 
							|| (this._Curves1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves1.Entity = null;
						previousValue.HCYields1 = null;
					}
					this._Curves1.Entity = value;
					if ((value != null)) {
						value.HCYields1 = this;
						// Bypasses the NM_CUR_SAT_ID setter, whose guard would throw at this
						// point.
						this._NM_CUR_SAT_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_SAT_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("saturationCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses _Curves2 and the back-reference Curves.HCYields2, keyed on NM_CUR_REC_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield2", Storage="_Curves2", ThisKey="NM_CUR_REC_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves recoveryOilCurve {
			get {
				return this._Curves2.Entity;
			}
			set {
				Curves previousValue = this._Curves2.Entity;
				if (((previousValue != value) 
							|| (this._Curves2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves2.Entity = null;
						previousValue.HCYields2 = null;
					}
					this._Curves2.Entity = value;
					if ((value != null)) {
						value.HCYields2 = this;
						// The key follows the new entity's NM_ID at assignment time only. A later
						// change to that entity's NM_ID is not copied here by this setter.
						this._NM_CUR_REC_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_REC_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("recoveryOilCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses _Curves3 and Curves.HCYields3, keyed on NM_CUR_FVF_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield3", Storage="_Curves3", ThisKey="NM_CUR_FVF_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves fvfOilCurve {
			get {
				return this._Curves3.Entity;
			}
			set {
				Curves previousValue = this._Curves3.Entity;
				if (((previousValue != value) 
							|| (this._Curves3.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves3.Entity = null;
						previousValue.HCYields3 = null;
					}
					this._Curves3.Entity = value;
					if ((value != null)) {
						value.HCYields3 = this;
						this._NM_CUR_FVF_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_FVF_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("fvfOilCurve");
				}
			}
		}
		
		/// <summary>
		/// Links to AssetsHistory. Its back-reference is AssetsHistory.HCYields, which is a
		/// property of AssetsHistory, not of Curves.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AssetsHistory_HCYield", Storage="_AssetsHistory", ThisKey="NM_HIST_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public AssetsHistory AssetsHistory {
			get {
				return this._AssetsHistory.Entity;
			}
			set {
				AssetsHistory previousValue = this._AssetsHistory.Entity;
				if (((previousValue != value) 
							|| (this._AssetsHistory.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._AssetsHistory.Entity = null;
						// Clears the previous history row's link to this object before the new one
						// is set.
						previousValue.HCYields = null;
					}
					this._AssetsHistory.Entity = value;
					if ((value != null)) {
						value.HCYields = this;
						// NM_HIST_ID takes the history row's NM_ID, again written straight to the
						// field so the property guard does not fire.
						this._NM_HIST_ID = value.NM_ID;
					}
					else {
						this._NM_HIST_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("AssetsHistory");
				}
			}
		}
		
		/// <summary>
		/// Uses _Curves4 and Curves.HCYields4, keyed on NM_CUR_REC_GAS_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield4", Storage="_Curves4", ThisKey="NM_CUR_REC_GAS_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves recoveryGasCurve {
			get {
				return this._Curves4.Entity;
			}
			set {
				Curves previousValue = this._Curves4.Entity;
				if (((previousValue != value) 
							|| (this._Curves4.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves4.Entity = null;
						previousValue.HCYields4 = null;
					}
					this._Curves4.Entity = value;
					if ((value != null)) {
						value.HCYields4 = this;
						this._NM_CUR_REC_GAS_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_REC_GAS_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("recoveryGasCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses _Curves5 and Curves.HCYields5, keyed on NM_CUR_GER_GAS_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield5", Storage="_Curves5", ThisKey="NM_CUR_GER_GAS_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves gerGasCurve {
			get {
				return this._Curves5.Entity;
			}
			set {
				Curves previousValue = this._Curves5.Entity;
				if (((previousValue != value) 
							|| (this._Curves5.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves5.Entity = null;
						previousValue.HCYields5 = null;
					}
					this._Curves5.Entity = value;
					if ((value != null)) {
						value.HCYields5 = this;
						this._NM_CUR_GER_GAS_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_GER_GAS_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("gerGasCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses _Curves6 and Curves.HCYields6, keyed on NM_CUR_OIL_PERC_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield6", Storage="_Curves6", ThisKey="NM_CUR_OIL_PERC_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves oilProportionCurve {
			get {
				return this._Curves6.Entity;
			}
			set {
				Curves previousValue = this._Curves6.Entity;
				if (((previousValue != value) 
							|| (this._Curves6.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Curves6.Entity = null;
						previousValue.HCYields6 = null;
					}
					this._Curves6.Entity = value;
					if ((value != null)) {
						value.HCYields6 = this;
						this._NM_CUR_OIL_PERC_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_OIL_PERC_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("oilProportionCurve");
				}
			}
		}
		
		/// <summary>
		/// The association numbering continues at 7: this property uses Curves.HCYields7 and the
		/// key NM_CUR_SOLUTION_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield7", Storage="_solutionCurve", ThisKey="NM_CUR_SOLUTION_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves solutionCurve {
			get {
				return this._solutionCurve.Entity;
			}
			set {
				Curves previousValue = this._solutionCurve.Entity;
				if (((previousValue != value) 
							|| (this._solutionCurve.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._solutionCurve.Entity = null;
						previousValue.HCYields7 = null;
					}
					this._solutionCurve.Entity = value;
					if ((value != null)) {
						value.HCYields7 = this;
						// Copies the curve's id so the key and the reference agree when the row is
						// saved.
						this._NM_CUR_SOLUTION_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_SOLUTION_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("solutionCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses Curves.HCYields8 and the key NM_CUR_COND_SOLUT_ID. The property and field names are
		/// used exactly as spelled, so bindings must match them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield8", Storage="_condesanteSolutionCurve", ThisKey="NM_CUR_COND_SOLUT_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves condesanteSolutionCurve {
			get {
				return this._condesanteSolutionCurve.Entity;
			}
			set {
				Curves previousValue = this._condesanteSolutionCurve.Entity;
				if (((previousValue != value) 
							|| (this._condesanteSolutionCurve.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._condesanteSolutionCurve.Entity = null;
						previousValue.HCYields8 = null;
					}
					this._condesanteSolutionCurve.Entity = value;
					if ((value != null)) {
						value.HCYields8 = this;
						this._NM_CUR_COND_SOLUT_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_COND_SOLUT_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("condesanteSolutionCurve");
				}
			}
		}
		
		/// <summary>
		/// Uses Curves.HCYields9 and the key NM_CUR_CONDENSATE_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield9", Storage="_condensateCurve", ThisKey="NM_CUR_CONDENSATE_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves condensateCurve {
			get {
				return this._condensateCurve.Entity;
			}
			set {
				Curves previousValue = this._condensateCurve.Entity;
				if (((previousValue != value) 
							|| (this._condensateCurve.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._condensateCurve.Entity = null;
						previousValue.HCYields9 = null;
					}
					this._condensateCurve.Entity = value;
					if ((value != null)) {
						value.HCYields9 = this;
						this._NM_CUR_CONDENSATE_ID = value.NM_ID;
					}
					else {
						this._NM_CUR_CONDENSATE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("condensateCurve");
				}
			}
		}
		
		/// <summary>
		/// The last association, numbered 10, uses Curves.HCYields10 and the key NM_CUR_SURFACE_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curves_HCYield10", Storage="_surfaceloss", ThisKey="NM_CUR_SURFACE_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public Curves surfaceloss {
			get {
				return this._surfaceloss.Entity;
			}
			set {
				Curves previousValue = this._surfaceloss.Entity;
				if (((previousValue != value) 
							|| (this._surfaceloss.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._surfaceloss.Entity = null;
						previousValue.HCYields10 = null;
					}
					this._surfaceloss.Entity = value;
					if ((value != null)) {
						value.HCYields10 = this;
						this._NM_CUR_SURFACE_ID = value.NM_ID;
					}
					else {
						// Clearing surfaceloss sets NM_CUR_SURFACE_ID back to null.
						this._NM_CUR_SURFACE_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("surfaceloss");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL change tracking can subscribe here to copy an entity's original values
		/// before its first edit. That is why every setter raises this event ahead of the write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each successful write, with the property's public name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can intercept or extend the notification. With no subscribers it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates fresh arguments for every call so that
		/// listeners receive the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
