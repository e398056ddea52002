/*
 * Maps one row of simulation results to a LINQ to SQL table. Each row holds P01, P10, P50, P90,
 * P99 and mean values for totals, gas, equivalents, reserves, in-place volumes, condensate and
 * each volumetric input, plus flags and unit codes. Each scalar property setter compares the value
 * with its backing field and returns if they are equal. Otherwise it calls SendPropertyChanging,
 * writes the field, then calls SendPropertyChanged with the property name, so a DataContext can
 * track edits and bound views can refresh. The AssetsHistory association keeps the foreign-key
 * field and both ends of the link consistent when the reference is reassigned. The set method
 * copies results from another instance through those same setters, rounding each double to five
 * decimals to match the numeric(18, 5) columns.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace HCCalc.Models {
	/// <summary>
	/// With no Name given, LINQ to SQL maps this class to a table named after the class itself.
	/// Implementing INotifyPropertyChanging lets a DataContext learn that a row is about to change
	/// from the event, rather than keeping a copy of every loaded row to compare when changes are
	/// submitted.
	/// </summary>
	[Table]
	public class SimulationCurves : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One static args object is shared by all PropertyChanging events. Its empty property name
		/// tells listeners only that some property is about to change, not which one, and no new
		/// args object is allocated before each write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Backing store for the id primary key. Because the database generates the key, an
		/// instance built in code holds 0 here until an insert syncs the generated value back.
		/// </summary>
		private int _id;

		/// <summary>
		/// _P01 through _P99 back the five headline values stored in NM_P01, NM_P10, NM_P50, NM_P90
		/// and NM_P99; set fills each of them rounded to five decimals.
		/// </summary>
		private double _P01;

		private double _P10;

		private double _P50;

		private double _P90;

		private double _P99;

		/// <summary>
		/// Holds the foreign-key value, column NM_HIST_ID, that the AssetsHistory association joins
		/// on. The association setter writes this field directly, and set never copies it, so
		/// copying results from another instance never moves this row to a different history.
		/// </summary>
		private int _assetHistory;

		/// <summary>
		/// The fields from _p90Area down to _p10OilProportion hold only the P90 and P10 value of
		/// each input. The P50, mean, P01 and P99 values of the same inputs live in the
		/// NM_-prefixed fields further down, under different property naming.
		/// </summary>
		private double _p90Area;

		private double _p10Area;

		private double _p90AreaPercent;

		private double _p10AreaPercent;

		private double _p90Netpay;

		private double _p10Netpay;

		private double _p90Grv;

		private double _p10Grv;

		private double _p90TrapFill;

		private double _p10TrapFill;

		private double _p90NetGross;

		private double _p10NetGross;

		private double _p90Porosity;

		private double _p10Porosity;

		/// <summary>
		/// _p90Saturition backs the p90Saturation property and the NM_P90_SATURATION column. LINQ
		/// to SQL finds the field through the Storage string, so that string has to keep this exact
		/// field spelling or the mapping no longer resolves.
		/// </summary>
		private double _p90Saturition;

		private double _p10Saturation;

		private double _p90RecoveryOil;

		private double _p10RecoveryOil;

		private double _p90FVF;

		private double _p10FVF;

		private double _p90RecoveryGas;

		private double _p10RecoveryGas;

		private double _p90Ger;

		private double _p10Ger;

		private double _p90OilProportion;

		private double _p10OilProportion;

		/// <summary>
		/// These five flags sit in nullable BIT columns but are held as plain bool, so an instance
		/// created in code starts with all of them false.
		/// </summary>
		private bool _isClosedArea;

		private bool _isTrapFillNetGross;

		private bool _grv;

		private bool _hasOil;

		private bool _hasGas;

		/// <summary>
		/// Unit codes for area, net pay, yield and GRV are kept as plain ints. Nothing in this
		/// class interprets the numbers, and set copies them across unchanged, with no rounding.
		/// </summary>
		private int _unitArea;

		private int _unitNetPay;

		private int _unitYield;

		private int _unitGRV;

		/// <summary>
		/// Equivalent totals from P99 down to P01. These, like the other NM_ fields whose Column
		/// attribute gives no Name, map to a column named exactly like their property.
		/// </summary>
		private double _NM_P99_EQUIV;

		private double _NM_P90_EQUIV;

		private double _NM_P50_EQUIV;

		private double _NM_P10_EQUIV;

		private double _NM_P01_EQUIV;
        /// <summary>
        /// The reserve fields are declared in the order P01, P10, P90, P99, P50. Declaration order
        /// has no effect on mapping, which goes by the Storage name on each property.
        /// </summary>
        private double _NM_P01_RESERV;
        private double _NM_P10_RESERV;
        private double _NM_P90_RESERV;
        private double _NM_P99_RESERV;
        private double _NM_P50_RESERV;

        /// <summary>
        /// Gas totals, mapped by explicit Name to NM_P01_GAS through NM_P99_GAS; the matching mean
        /// lives in _MEANGas further down.
        /// </summary>
        private double _P01Gas;
        private double _P10Gas;
        private double _P50Gas;
        private double _P90Gas;
        private double _P99Gas;

        // -------------------- Condensados -------------------
        private bool _BT_SOLUTION;
        /// <summary>
        /// The three condensate flags are copied by set as they are, alongside the rounded
        /// condensate totals that sit next to them.
        /// </summary>
        private bool _BT_CONDENSATE_SOLUTION;
        private bool _BT_CONDENSATE;

        /// <summary>
        /// Only P90 and P10 appear in this first condensate group. The P50, mean, P01 and P99
        /// values for condensate solution gas and condensate gas are declared later among the NM_
        /// input fields.
        /// </summary>
        private double _NM_P90_CONDENSATE_SOLUTION_GAS;
        private double _NM_P10_CONDENSATE_SOLUTION_GAS;
        private double _NM_P90_CONDENSATE_GAS;
        private double _NM_P10_CONDENSATE_GAS;

        /// <summary>
        /// Total solution gas for all five levels; its mean is kept separately in
        /// _NM_MEAN_TOTAL_SOLUTION_GAS.
        /// </summary>
        private double _NM_P01_TOTAL_SOLUTION_GAS;
        private double _NM_P10_TOTAL_SOLUTION_GAS;
        private double _NM_P50_TOTAL_SOLUTION_GAS;
        private double _NM_P90_TOTAL_SOLUTION_GAS;
        private double _NM_P99_TOTAL_SOLUTION_GAS;

        /// <summary>
        /// Total condensate for all five levels; its mean is kept separately in
        /// _NM_MEAN_TOTAL_CONDENSATE.
        /// </summary>
        private double _NM_P01_TOTAL_CONDENSATE;
        private double _NM_P10_TOTAL_CONDENSATE;
        private double _NM_P50_TOTAL_CONDENSATE;
        private double _NM_P90_TOTAL_CONDENSATE;
        private double _NM_P99_TOTAL_CONDENSATE;

        /// <summary>
        /// Solution gas P90 and P10. The remaining levels of the same quantity are declared further
        /// down with the other NM_ inputs.
        /// </summary>
        private double _NM_P90_SOLUTION_GAS;
        private double _NM_P10_SOLUTION_GAS;

        /// <summary>
        /// Surface loss P90 and P10. P50, mean, P01 and P99 for surface loss follow later in the
        /// field list.
        /// </summary>
        private double _NM_P90_SURFACE_LOSS;
        private double _NM_P10_SURFACE_LOSS;
		/// <summary>
		/// Backs the MEAN property, which maps to NM_MEAN by explicit Name and pairs with the P01
		/// through P99 totals above.
		/// </summary>
		private double _MEAN;
        /// <summary>
        /// Mean of the reserve values; it rounds out the NM_P01_RESERV to NM_P99_RESERV group.
        /// </summary>
        private double _NM_MEAN_RESERV;

		/// <summary>
		/// Mean of the gas totals, mapped to NM_MEAN_GAS.
		/// </summary>
		private double _MEANGas;

        private double _NM_MEAN_TOTAL_CONDENSATE;

        private double _NM_MEAN_TOTAL_SOLUTION_GAS;

		/// <summary>
		/// Mean of the equivalent totals; its column name comes from the property, NM_MEAN_EQUIV.
		/// </summary>
		private double _NM_MEAN_EQUIV;
        /// <summary>
        /// From here down to _NM_MEAN_SURFACE_LOSS, fields come in P50 and mean pairs for each
        /// input, complementing the P90 and P10 fields declared earlier.
        /// </summary>
        private double _NM_P50_AREA;

        private double _NM_MEAN_AREA;

        private double _NM_P50_AREA_PERCENT;

        private double _NM_MEAN_AREA_PERCENT;

        private double _NM_P50_NETPAY;

        private double _NM_MEAN_NETPAY;

        private double _NM_P50_GRV;

        private double _NM_MEAN_GRV;

        private double _NM_P50_TRAP_FILL;

        private double _NM_MEAN_TRAP_FILL;

        private double _NM_P50_NET_GROSS;

        private double _NM_MEAN_NET_GROSS;

        private double _NM_P50_POROSITY;

        private double _NM_MEAN_POROSITY;

        private double _NM_P50_SATURATION;

        private double _NM_MEAN_SATURATION;

        private double _NM_P50_REC_OIL;

        private double _NM_MEAN_REC_OIL;

        private double _NM_P50_FVF;

        private double _NM_MEAN_FVF;

        private double _NM_P50_REC_GAS;

        private double _NM_MEAN_REC_GAS;

        private double _NM_P50_GER;

        private double _NM_MEAN_GER;

        private double _NM_P50_OIL_PROPORTION;

        private double _NM_MEAN_OIL_PROPORTION;

        private double _NM_P50_SOLUTION_GAS;

        private double _NM_MEAN_SOLUTION_GAS;

        private double _NM_P50_CONDENSATE_SOLUTION_GAS;

        private double _NM_MEAN_CONDENSATE_SOLUTION_GAS;

        private double _NM_P50_CONDENSATE_GAS;

        private double _NM_MEAN_CONDENSATE_GAS;

        private double _NM_P50_SURFACE_LOSS;

        private double _NM_MEAN_SURFACE_LOSS;

        /// <summary>
        /// From here to _NM_P99_CONDENSATE_GAS, fields come in P01 and P99 pairs per input, so each
        /// input ends up with six stored values across the three field groups.
        /// </summary>
        private double _NM_P99_AREA;

        private double _NM_P01_AREA;

        private double _NM_P01_AREA_PERCENT;

        private double _NM_P99_AREA_PERCENT;

        private double _NM_P99_NETPAY;

        private double _NM_P01_NETPAY;

        private double _NM_P01_GRV;

        private double _NM_P99_GRV;

        private double _NM_P01_TRAP_FILL;

        private double _NM_P99_TRAP_FILL;

        private double _NM_P01_NET_GROSS;

        private double _NM_P99_NET_GROSS;

        private double _NM_P01_POROSITY;

        private double _NM_P99_POROSITY;

        private double _NM_P01_SATURATION;

        private double _NM_P99_SATURATION;

        private double _NM_P01_OIL_PROPORTION;

        private double _NM_P99_OIL_PROPORTION;

        private double _NM_P01_SURFACE_LOSS;

        private double _NM_P99_SURFACE_LOSS;

        private double _NM_P01_REC_OIL;

        private double _NM_P99_REC_OIL;

        private double _NM_P01_FVF;

        private double _NM_P99_FVF;

        private double _NM_P01_REC_GAS;

        private double _NM_P99_REC_GAS;

        private double _NM_P01_GER;

        private double _NM_P99_GER;

        private double _NM_P01_SOLUTION_GAS;

        private double _NM_P99_SOLUTION_GAS;

        private double _NM_P01_CONDENSATE_SOLUTION_GAS;

        private double _NM_P99_CONDENSATE_SOLUTION_GAS;

        private double _NM_P01_CONDENSATE_GAS;

        private double _NM_P99_CONDENSATE_GAS;

        /// <summary>
        /// In-place oil for all five levels plus the mean.
        /// </summary>
        private double _NM_P99_INPLACE_OIL;

        private double _NM_P90_INPLACE_OIL;

        private double _NM_P50_INPLACE_OIL;

        private double _NM_P10_INPLACE_OIL;

        private double _NM_P01_INPLACE_OIL;

        private double _NM_MEAN_INPLACE_OIL;

        /// <summary>
        /// Equivalent solution values for all five levels plus the mean, kept apart from the plain
        /// equivalent totals.
        /// </summary>
        private double _NM_P99_EQUIV_SOLUTION;

        private double _NM_P90_EQUIV_SOLUTION;

        private double _NM_P50_EQUIV_SOLUTION;

        private double _NM_P10_EQUIV_SOLUTION;

        private double _NM_P01_EQUIV_SOLUTION;

        private double _NM_MEAN_EQUIV_SOLUTION;

        /// <summary>
        /// In-place gas for all five levels plus the mean.
        /// </summary>
        private double _NM_P99_INPLACE_GAS;

        private double _NM_P90_INPLACE_GAS;

        private double _NM_P50_INPLACE_GAS;

        private double _NM_P10_INPLACE_GAS;

        private double _NM_P01_INPLACE_GAS;

        private double _NM_MEAN_INPLACE_GAS;

		/// <summary>
		/// Holds the related AssetsHistory entity for the association. It is kept apart from
		/// _assetHistory, which carries only the key, so the key and the loaded entity can differ
		/// if assetHistory is assigned directly.
		/// </summary>
		private EntityRef<AssetsHistory> _AssetsHistory;

		/// <summary>
		/// Starting from a default EntityRef means the link has no loaded or assigned value yet, so
		/// the first assignment to AssetsHistory runs its full body even when the value is null.
		/// </summary>
		public SimulationCurves() {
			_AssetsHistory = default(EntityRef<AssetsHistory>);
		}

		

		/// <summary>
		/// NM_ID is the identity primary key. IsDbGenerated means inserts send no value for it, and
		/// AutoSync.OnInsert reads the generated key back into _id once SubmitChanges has inserted
		/// the row.
		/// </summary>
		[Column(Name="NM_ID", Storage="_id", AutoSync=AutoSync.OnInsert, DbType="INT NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id {
			get {
				return _id;
			}
			// For each scalar property, assigning the current value is a no-op that raises no
			// event. Otherwise PropertyChanging goes out before the field changes, so a tracker
			// sees the old state, and PropertyChanged follows with the property name.
			set {
				if ((_id != value)) {
					this.SendPropertyChanging();
					this._id = value;
					SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// Maps to NM_P01. Like every numeric(18, 5) column here, it keeps five digits after the
		/// point and at most thirteen before it, which is why set rounds to five places before
		/// assigning.
		/// </summary>
		[Column(Name="NM_P01", Storage="_P01", DbType="numeric(18, 5)")]
		public double P01 {
			get {
				return _P01;
			}
			set {
				// Because != on doubles is true when either side is NaN, assigning NaN raises both
				// events every time, even when the field already holds NaN.
				if ((_P01 != value)) {
					this.SendPropertyChanging();
					this._P01 = value;
					SendPropertyChanged("P01");
				}
			}
		}

		/// <summary>
		/// Maps to NM_P10. set fills it from the source rounded to five places, so a source value
		/// of 1520.4567891 is stored here as 1520.45679.
		/// </summary>
		[Column(Name="NM_P10", Storage="_P10", DbType="numeric(18, 5)")]
		public double P10 {
			get {
				return _P10;
			}
			set {
				if ((_P10 != value)) {
					this.SendPropertyChanging();
					this._P10 = value;
					SendPropertyChanged("P10");
				}
			}
		}

		/// <summary>
		/// Maps to NM_P50; set fills it in the same block as P99, P90, P10, P01 and MEAN.
		/// </summary>
		[Column(Name="NM_P50", Storage="_P50", DbType="numeric(18, 5)")]
		public double P50 {
			get {
				return _P50;
			}
			set {
				if ((_P50 != value)) {
					this.SendPropertyChanging();
					this._P50 = value;
					SendPropertyChanged("P50");
				}
			}
		}

		/// <summary>
		/// Maps to NM_P90. A change here raises only its own events; no other property is
		/// recomputed from it inside this class.
		/// </summary>
		[Column(Name="NM_P90", Storage="_P90", DbType="numeric(18, 5)")]
		public double P90 {
			get {
				return _P90;
			}
			set {
				if ((_P90 != value)) {
					this.SendPropertyChanging();
					this._P90 = value;
					SendPropertyChanged("P90");
				}
			}
		}

		/// <summary>
		/// Maps to NM_P99, the first of the headline totals that set copies.
		/// </summary>
		[Column(Name="NM_P99", Storage="_P99", DbType="numeric(18, 5)")]
		public double P99 {
			get {
				return _P99;
			}
			set {
				if ((_P99 != value)) {
					this.SendPropertyChanging();
					this._P99 = value;
					SendPropertyChanged("P99");
				}
			}
		}

		/// <summary>
		/// Assigning this key directly leaves any entity already held in _AssetsHistory unchanged.
		/// Assigning the AssetsHistory entity updates this field instead, and that path raises
		/// events named AssetsHistory, not assetHistory.
		/// </summary>
		[Column(Name="NM_HIST_ID", Storage="_assetHistory", DbType="INT")]
		public int assetHistory {
			get {
				return _assetHistory;
			}
			set {
				if ((_assetHistory != value)) {
					this.SendPropertyChanging();
					this._assetHistory = value;
					SendPropertyChanged("assetHistory");
				}
			}
		}

		/// <summary>
		/// The C# name p90Area differs from the column name NM_P90_AREA, which the Name argument
		/// sets. LINQ queries use p90Area, while raw SQL against the table uses the column name.
		/// </summary>
		[Column(Name="NM_P90_AREA", Storage="_p90Area", DbType="numeric(18, 5)")]
		public double p90Area {
			get {
				return _p90Area;
			}
			set {
				if ((_p90Area != value)) {
					this.SendPropertyChanging();
					this._p90Area = value;
					SendPropertyChanged("p90Area");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_AREA; the P50, mean, P01 and P99 values of the same input are exposed
		/// under NM_ names, so one input is spread across two naming styles.
		/// </summary>
		[Column(Name="NM_P10_AREA", Storage="_p10Area", DbType="numeric(18, 5)")]
		public double p10Area {
			get {
				return _p10Area;
			}
			set {
				if ((_p10Area != value)) {
					this.SendPropertyChanging();
					this._p10Area = value;
					SendPropertyChanged("p10Area");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_AREA_PERCENT. The class sets no range, so any double that fits numeric(18,
		/// 5) is accepted.
		/// </summary>
		[Column(Name="NM_P90_AREA_PERCENT", Storage="_p90AreaPercent", DbType="numeric(18, 5)")]
		public double p90AreaPercent {
			get {
				return _p90AreaPercent;
			}
			set {
				if ((_p90AreaPercent != value)) {
					this.SendPropertyChanging();
					this._p90AreaPercent = value;
					SendPropertyChanged("p90AreaPercent");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_AREA_PERCENT, copied by set right after p90AreaPercent.
		/// </summary>
		[Column(Name="NM_P10_AREA_PERCENT", Storage="_p10AreaPercent", DbType="numeric(18, 5)")]
		public double p10AreaPercent {
			get {
				return _p10AreaPercent;
			}
			set {
				if ((_p10AreaPercent != value)) {
					this.SendPropertyChanging();
					this._p10AreaPercent = value;
					SendPropertyChanged("p10AreaPercent");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_NETPAY. The property name uses lower-case pay (p90Netpay), while its P50
		/// counterpart is NM_P50_NETPAY.
		/// </summary>
		[Column(Name="NM_P90_NETPAY", Storage="_p90Netpay", DbType="numeric(18, 5)")]
		public double p90Netpay {
			get {
				return _p90Netpay;
			}
			set {
				if ((_p90Netpay != value)) {
					this.SendPropertyChanging();
					this._p90Netpay = value;
					SendPropertyChanged("p90Netpay");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_NETPAY; set copies it with the other net pay values in the inputs region.
		/// </summary>
		[Column(Name="NM_P10_NETPAY", Storage="_p10Netpay", DbType="numeric(18, 5)")]
		public double p10Netpay {
			get {
				return _p10Netpay;
			}
			set {
				if ((_p10Netpay != value)) {
					this.SendPropertyChanging();
					this._p10Netpay = value;
					SendPropertyChanged("p10Netpay");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_GRV. Do not confuse it with the bool grv property, which maps to BT_GRV
		/// and is a separate flag.
		/// </summary>
		[Column(Name="NM_P90_GRV", Storage="_p90Grv", DbType="numeric(18, 5)")]
		public double p90Grv {
			get {
				return _p90Grv;
			}
			set {
				if ((_p90Grv != value)) {
					this.SendPropertyChanging();
					this._p90Grv = value;
					SendPropertyChanged("p90Grv");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_GRV, paired with p90Grv and the NM_ GRV values for P50, mean, P01 and P99.
		/// </summary>
		[Column(Name="NM_P10_GRV", Storage="_p10Grv", DbType="numeric(18, 5)")]
		public double p10Grv {
			get {
				return _p10Grv;
			}
			set {
				if ((_p10Grv != value)) {
					this.SendPropertyChanging();
					this._p10Grv = value;
					SendPropertyChanged("p10Grv");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_TRAP_FILL; its P50, mean, P01 and P99 partners carry NM_ names.
		/// </summary>
		[Column(Name="NM_P90_TRAP_FILL", Storage="_p90TrapFill", DbType="numeric(18, 5)")]
		public double p90TrapFill {
			get {
				return _p90TrapFill;
			}
			set {
				if ((_p90TrapFill != value)) {
					this.SendPropertyChanging();
					this._p90TrapFill = value;
					SendPropertyChanged("p90TrapFill");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_TRAP_FILL; like the other inputs, set stores it rounded to five decimals.
		/// </summary>
		[Column(Name="NM_P10_TRAP_FILL", Storage="_p10TrapFill", DbType="numeric(18, 5)")]
		public double p10TrapFill {
			get {
				return _p10TrapFill;
			}
			set {
				if ((_p10TrapFill != value)) {
					this.SendPropertyChanging();
					this._p10TrapFill = value;
					SendPropertyChanged("p10TrapFill");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_NET_GROSS. The isTrapFillNetGross flag is a separate BIT column; this
		/// class does not link the two values.
		/// </summary>
		[Column(Name="NM_P90_NET_GROSS", Storage="_p90NetGross", DbType="numeric(18, 5)")]
		public double p90NetGross {
			get {
				return _p90NetGross;
			}
			set {
				if ((_p90NetGross != value)) {
					this.SendPropertyChanging();
					this._p90NetGross = value;
					SendPropertyChanged("p90NetGross");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_NET_GROSS, copied by set together with the other net-to-gross values.
		/// </summary>
		[Column(Name="NM_P10_NET_GROSS", Storage="_p10NetGross", DbType="numeric(18, 5)")]
		public double p10NetGross {
			get {
				return _p10NetGross;
			}
			set {
				if ((_p10NetGross != value)) {
					this.SendPropertyChanging();
					this._p10NetGross = value;
					SendPropertyChanged("p10NetGross");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_POROSITY. With five stored decimals, a value such as 0.2345678 is kept as
		/// 0.23457.
		/// </summary>
		[Column(Name="NM_P90_POROSITY", Storage="_p90Porosity", DbType="numeric(18, 5)")]
		public double p90Porosity {
			get {
				return _p90Porosity;
			}
			set {
				if ((_p90Porosity != value)) {
					this.SendPropertyChanging();
					this._p90Porosity = value;
					SendPropertyChanged("p90Porosity");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_POROSITY; no bounds are enforced here, so any double the column can hold
		/// is accepted.
		/// </summary>
		[Column(Name="NM_P10_POROSITY", Storage="_p10Porosity", DbType="numeric(18, 5)")]
		public double p10Porosity {
			get {
				return _p10Porosity;
			}
			set {
				if ((_p10Porosity != value)) {
					this.SendPropertyChanging();
					this._p10Porosity = value;
					SendPropertyChanged("p10Porosity");
				}
			}
		}
		
		/// <summary>
		/// Reads and writes _p90Saturition, but PropertyChanged reports p90Saturation, the property
		/// name, so bindings on p90Saturation refresh correctly.
		/// </summary>
		[Column(Name="NM_P90_SATURATION", Storage="_p90Saturition", DbType="numeric(18, 5)")]
		public double p90Saturation {
			get {
				return _p90Saturition;
			}
			set {
				if ((_p90Saturition != value)) {
					this.SendPropertyChanging();
					this._p90Saturition = value;
					SendPropertyChanged("p90Saturation");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_SATURATION; unlike its P90 partner, its field and property names match.
		/// </summary>
		[Column(Name="NM_P10_SATURATION", Storage="_p10Saturation", DbType="numeric(18, 5)")]
		public double p10Saturation {
			get {
				return _p10Saturation;
			}
			set {
				if ((_p10Saturation != value)) {
					this.SendPropertyChanging();
					this._p10Saturation = value;
					SendPropertyChanged("p10Saturation");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_REC_OIL; the P50, mean, P01 and P99 values of the same input use the
		/// REC_OIL spelling in their property names.
		/// </summary>
		[Column(Name="NM_P90_REC_OIL", Storage="_p90RecoveryOil", DbType="numeric(18, 5)")]
		public double p90RecoveryOil {
			get {
				return _p90RecoveryOil;
			}
			set {
				if ((_p90RecoveryOil != value)) {
					this.SendPropertyChanging();
					this._p90RecoveryOil = value;
					SendPropertyChanged("p90RecoveryOil");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_REC_OIL, copied by set with the other oil recovery values.
		/// </summary>
		[Column(Name="NM_P10_REC_OIL", Storage="_p10RecoveryOil", DbType="numeric(18, 5)")]
		public double p10RecoveryOil {
			get {
				return _p10RecoveryOil;
			}
			set {
				if ((_p10RecoveryOil != value)) {
					this.SendPropertyChanging();
					this._p10RecoveryOil = value;
					SendPropertyChanged("p10RecoveryOil");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_FVF; set copies it rounded like the other doubles.
		/// </summary>
		[Column(Name="NM_P90_FVF", Storage="_p90FVF", DbType="numeric(18, 5)")]
		public double p90FVF {
			get {
				return _p90FVF;
			}
			set {
				if ((_p90FVF != value)) {
					this.SendPropertyChanging();
					this._p90FVF = value;
					SendPropertyChanged("p90FVF");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_FVF, paired with NM_P50_FVF, NM_MEAN_FVF, NM_P01_FVF and NM_P99_FVF.
		/// </summary>
		[Column(Name="NM_P10_FVF", Storage="_p10FVF", DbType="numeric(18, 5)")]
		public double p10FVF {
			get {
				return _p10FVF;
			}
			set {
				if ((_p10FVF != value)) {
					this.SendPropertyChanging();
					this._p10FVF = value;
					SendPropertyChanged("p10FVF");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_REC_GAS, the gas counterpart of p90RecoveryOil.
		/// </summary>
		[Column(Name="NM_P90_REC_GAS", Storage="_p90RecoveryGas", DbType="numeric(18, 5)")]
		public double p90RecoveryGas {
			get {
				return _p90RecoveryGas;
			}
			set {
				if ((_p90RecoveryGas != value)) {
					this.SendPropertyChanging();
					this._p90RecoveryGas = value;
					SendPropertyChanged("p90RecoveryGas");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_REC_GAS; its P50 and mean partners are NM_P50_REC_GAS and NM_MEAN_REC_GAS.
		/// </summary>
		[Column(Name="NM_P10_REC_GAS", Storage="_p10RecoveryGas", DbType="numeric(18, 5)")]
		public double p10RecoveryGas {
			get {
				return _p10RecoveryGas;
			}
			set {
				if ((_p10RecoveryGas != value)) {
					this.SendPropertyChanging();
					this._p10RecoveryGas = value;
					SendPropertyChanged("p10RecoveryGas");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_GER; the name is used as it stands, and this class does not interpret the
		/// value.
		/// </summary>
		[Column(Name="NM_P90_GER", Storage="_p90Ger", DbType="numeric(18, 5)")]
		public double p90Ger {
			get {
				return _p90Ger;
			}
			set {
				if ((_p90Ger != value)) {
					this.SendPropertyChanging();
					this._p90Ger = value;
					SendPropertyChanged("p90Ger");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_GER, copied by set in the same block as the other GER values.
		/// </summary>
		[Column(Name="NM_P10_GER", Storage="_p10Ger", DbType="numeric(18, 5)")]
		public double p10Ger {
			get {
				return _p10Ger;
			}
			set {
				if ((_p10Ger != value)) {
					this.SendPropertyChanging();
					this._p10Ger = value;
					SendPropertyChanged("p10Ger");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_OIL_PROPORTION. No relation to hasOil or hasGas is enforced, so a
		/// proportion can be stored whatever those flags say.
		/// </summary>
		[Column(Name="NM_P90_OIL_PROPORTION", Storage="_p90OilProportion", DbType="numeric(18, 5)")]
		public double p90OilProportion {
			get {
				return _p90OilProportion;
			}
			set {
				if ((_p90OilProportion != value)) {
					this.SendPropertyChanging();
					this._p90OilProportion = value;
					SendPropertyChanged("p90OilProportion");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_OIL_PROPORTION, copied by set with the other oil proportion values.
		/// </summary>
		[Column(Name="NM_P10_OIL_PROPORTION", Storage="_p10OilProportion", DbType="numeric(18, 5)")]
		public double p10OilProportion {
			get {
				return _p10OilProportion;
			}
			set {
				if ((_p10OilProportion != value)) {
					this.SendPropertyChanging();
					this._p10OilProportion = value;
					SendPropertyChanged("p10OilProportion");
				}
			}
		}
		
		/// <summary>
		/// Maps to BT_CLOSED_AREA. The column allows NULL but the property is a non-nullable bool,
		/// so a row created in code writes false unless this is set.
		/// </summary>
		[Column(Name="BT_CLOSED_AREA", Storage="_isClosedArea", DbType="BIT NULL")]
		public bool isClosedArea {
			get {
				return _isClosedArea;
			}
			set {
				if ((_isClosedArea != value)) {
					this.SendPropertyChanging();
					this._isClosedArea = value;
					SendPropertyChanged("isClosedArea");
				}
			}
		}
		
		/// <summary>
		/// Maps to BT_TRAPFILL_NETGROSS; set copies it straight from the source, with no
		/// conversion.
		/// </summary>
		[Column(Name="BT_TRAPFILL_NETGROSS", Storage="_isTrapFillNetGross", DbType="BIT NULL")]
		public bool isTrapFillNetGross {
			get {
				return _isTrapFillNetGross;
			}
			set {
				if ((_isTrapFillNetGross != value)) {
					this.SendPropertyChanging();
					this._isTrapFillNetGross = value;
					SendPropertyChanged("isTrapFillNetGross");
				}
			}
		}
		
		/// <summary>
		/// Maps to BT_GRV. This bool named grv is separate from the p90Grv and NM_*_GRV doubles,
		/// and changing it does not alter them.
		/// </summary>
		[Column(Name="BT_GRV", Storage="_grv", DbType="BIT NULL")]
		public bool grv {
			get {
				return _grv;
			}
			set {
				if ((_grv != value)) {
					this.SendPropertyChanging();
					this._grv = value;
					SendPropertyChanged("grv");
				}
			}
		}
		
		/// <summary>
		/// Maps to BT_OIL. Nothing here clears the oil values when this is false, so the numbers
		/// and the flag can disagree if callers set them apart.
		/// </summary>
		[Column(Name="BT_OIL", Storage="_hasOil", DbType="BIT NULL")]
		public bool hasOil {
			get {
				return _hasOil;
			}
			set {
				if ((_hasOil != value)) {
					this.SendPropertyChanging();
					this._hasOil = value;
					SendPropertyChanged("hasOil");
				}
			}
		}
		
		/// <summary>
		/// Maps to BT_GAS; like hasOil, it is stored independently of the gas values.
		/// </summary>
		[Column(Name="BT_GAS", Storage="_hasGas", DbType="BIT NULL")]
		public bool hasGas {
			get {
				return _hasGas;
			}
			set {
				if ((_hasGas != value)) {
					this.SendPropertyChanging();
					this._hasGas = value;
					SendPropertyChanged("hasGas");
				}
			}
		}
		
		/// <summary>
		/// Maps to NM_UNIDADE_AREA, a nullable int column held as int, so it defaults to 0 in a new
		/// instance.
		/// </summary>
		[Column(Name="NM_UNIDADE_AREA", Storage="_unitArea", DbType="int null")]
		public int unitArea {
			get {
				return _unitArea;
			}
			set {
				if ((_unitArea != value)) {
					this.SendPropertyChanging();
					this._unitArea = value;
					SendPropertyChanged("unitArea");
				}
			}
		}

		/// <summary>
		/// Maps to NM_UNIDADE_NETPAY; set copies the code across unchanged.
		/// </summary>
		[Column(Name="NM_UNIDADE_NETPAY", Storage="_unitNetPay", DbType="int null")]
		public int unitNetPay {
			get {
				return _unitNetPay;
			}
			set {
				if ((_unitNetPay != value)) {
					this.SendPropertyChanging();
					this._unitNetPay = value;
					SendPropertyChanged("unitNetPay");
				}
			}
		}

		/// <summary>
		/// Maps to NM_UNIDADE_YIELD; no other member of this class reads it.
		/// </summary>
		[Column(Name="NM_UNIDADE_YIELD", Storage="_unitYield", DbType="int null")]
		public int unitYield {
			get {
				return _unitYield;
			}
			set {
				if ((_unitYield != value)) {
					this.SendPropertyChanging();
					this._unitYield = value;
					SendPropertyChanged("unitYield");
				}
			}
		}

		/// <summary>
		/// Maps to NM_UNIDADE_GRV. set copies it just after unitArea, ahead of unitNetPay and
		/// unitYield; order has no effect, since each setter touches only its own field.
		/// </summary>
		[Column(Name="NM_UNIDADE_GRV", Storage="_unitGRV", DbType="int null")]
		public int unitGRV {
			get {
				return _unitGRV;
			}
			set {
				if ((_unitGRV != value)) {
					this.SendPropertyChanging();
					this._unitGRV = value;
					SendPropertyChanged("unitGRV");
				}
			}
		}
		
		/// <summary>
		/// The Column attribute names no column, so the column is NM_P99_EQUIV, the same as the
		/// property; renaming this property would also rename the column it maps to.
		/// </summary>
		[Column(Storage="_NM_P99_EQUIV", DbType="numeric(18, 5)")]
		public double NM_P99_EQUIV {
			get {
				return _NM_P99_EQUIV;
			}
			set {
				if ((_NM_P99_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_P99_EQUIV = value;
					SendPropertyChanged("NM_P99_EQUIV");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P90_EQUIV, mapped by property name like the other equivalent totals.
		/// </summary>
		[Column(Storage="_NM_P90_EQUIV", DbType="numeric(18, 5)")]
		public double NM_P90_EQUIV {
			get {
				return _NM_P90_EQUIV;
			}
			set {
				if ((_NM_P90_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_P90_EQUIV = value;
					SendPropertyChanged("NM_P90_EQUIV");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P50_EQUIV; set copies the equivalent totals from P01 upward, an order that has
		/// no effect on the result.
		/// </summary>
		[Column(Storage="_NM_P50_EQUIV", DbType="numeric(18, 5)")]
		public double NM_P50_EQUIV {
			get {
				return _NM_P50_EQUIV;
			}
			set {
				if ((_NM_P50_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_P50_EQUIV = value;
					SendPropertyChanged("NM_P50_EQUIV");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P10_EQUIV, rounded to five decimals when set copies it.
		/// </summary>
		[Column(Storage="_NM_P10_EQUIV", DbType="numeric(18, 5)")]
		public double NM_P10_EQUIV {
			get {
				return _NM_P10_EQUIV;
			}
			set {
				if ((_NM_P10_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_P10_EQUIV = value;
					SendPropertyChanged("NM_P10_EQUIV");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P01_EQUIV; its mean partner is NM_MEAN_EQUIV, declared further down.
		/// </summary>
		[Column(Storage="_NM_P01_EQUIV", DbType="numeric(18, 5)")]
		public double NM_P01_EQUIV {
			get {
				return _NM_P01_EQUIV;
			}
			set {
				if ((_NM_P01_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_P01_EQUIV = value;
					SendPropertyChanged("NM_P01_EQUIV");
				}
			}
		}

        /// <summary>
        /// Column NM_P01_RESERV. This and the other reserve properties use explicit this.
        /// qualifiers, but behave exactly like the other scalar properties.
        /// </summary>
        [Column(Storage="_NM_P01_RESERV", DbType="numeric(18, 5)")]
        public double NM_P01_RESERV
        {
            get
            {
                return this._NM_P01_RESERV;
            }
            set
            {
                if ((this._NM_P01_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_RESERV = value;
                    this.SendPropertyChanged("NM_P01_RESERV");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_RESERV, rounded to five decimals by set like the other reserve values.
        /// </summary>
        [Column(Storage="_NM_P10_RESERV", DbType="numeric(18, 5)")]
        public double NM_P10_RESERV
        {
            get
            {
                return this._NM_P10_RESERV;
            }
            set
            {
                if ((this._NM_P10_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_RESERV = value;
                    this.SendPropertyChanged("NM_P10_RESERV");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_RESERV; assigning an equal value raises no events and leaves change
        /// tracking untouched.
        /// </summary>
        [Column(Storage="_NM_P90_RESERV", DbType="numeric(18, 5)")]
        public double NM_P90_RESERV
        {
            get
            {
                return this._NM_P90_RESERV;
            }
            set
            {
                if ((this._NM_P90_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_RESERV = value;
                    this.SendPropertyChanged("NM_P90_RESERV");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_RESERV, copied by set after NM_P90_RESERV.
        /// </summary>
        [Column(Storage="_NM_P99_RESERV", DbType="numeric(18, 5)")]
        public double NM_P99_RESERV
        {
            get
            {
                return this._NM_P99_RESERV;
            }
            set
            {
                if ((this._NM_P99_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_RESERV = value;
                    this.SendPropertyChanged("NM_P99_RESERV");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_RESERV; its mean partner is NM_MEAN_RESERV.
        /// </summary>
        [Column(Storage="_NM_P50_RESERV", DbType="numeric(18, 5)")]
        public double NM_P50_RESERV
        {
            get
            {
                return this._NM_P50_RESERV;
            }
            set
            {
                if ((this._NM_P50_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_RESERV = value;
                    this.SendPropertyChanged("NM_P50_RESERV");
                }
            }
        }

        #region Gas
        
        /// <summary>
        /// Gas totals mapped by explicit Name to NM_P01_GAS through NM_P99_GAS, parallel to the P01
        /// through P99 totals above; their mean is MEANGas.
        /// </summary>
        [Column(Name="NM_P01_GAS", Storage="_P01Gas", DbType="numeric(18, 5)")]
		public double P01Gas {
			get {
				return _P01Gas;
			}
			set {
				if ((_P01Gas != value)) {
					this.SendPropertyChanging();
					this._P01Gas = value;
					SendPropertyChanged("P01Gas");
				}
			}
		}

		/// <summary>
		/// Column NM_P10_GAS; set fills the gas totals from P99 down to P01 and then MEANGas.
		/// </summary>
		[Column(Name="NM_P10_GAS", Storage="_P10Gas", DbType="numeric(18, 5)")]
		public double P10Gas {
			get {
				return _P10Gas;
			}
			set {
				if ((_P10Gas != value)) {
					this.SendPropertyChanging();
					this._P10Gas = value;
					SendPropertyChanged("P10Gas");
				}
			}
		}

		/// <summary>
		/// Column NM_P50_GAS, rounded to five decimals on copy.
		/// </summary>
		[Column(Name="NM_P50_GAS", Storage="_P50Gas", DbType="numeric(18, 5)")]
		public double P50Gas {
			get {
				return _P50Gas;
			}
			set {
				if ((_P50Gas != value)) {
					this.SendPropertyChanging();
					this._P50Gas = value;
					SendPropertyChanged("P50Gas");
				}
			}
		}

		/// <summary>
		/// Column NM_P90_GAS; it raises its own change events, independent of P90.
		/// </summary>
		[Column(Name="NM_P90_GAS", Storage="_P90Gas", DbType="numeric(18, 5)")]
		public double P90Gas {
			get {
				return _P90Gas;
			}
			set {
				if ((_P90Gas != value)) {
					this.SendPropertyChanging();
					this._P90Gas = value;
					SendPropertyChanged("P90Gas");
				}
			}
		}
		
		/// <summary>
		/// Column NM_P99_GAS, the last of the gas totals in this region.
		/// </summary>
		[Column(Name="NM_P99_GAS", Storage="_P99Gas", DbType="numeric(18, 5)")]
		public double P99Gas {
			get {
				return _P99Gas;
			}
			set {
				if ((_P99Gas != value)) {
					this.SendPropertyChanging();
					this._P99Gas = value;
					SendPropertyChanged("P99Gas");
				}
			}
		}
        #endregion

        #region condensados
        
        /// <summary>
        /// Column BT_SOLUTION, named after the property, nullable in the database but a plain bool
        /// here.
        /// </summary>
        [Column(Storage="_BT_SOLUTION", DbType = "bit null")]
        public bool BT_SOLUTION
        {
            get
            {
                return this._BT_SOLUTION;
            }
            set
            {
                if ((this._BT_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._BT_SOLUTION = value;
                    this.SendPropertyChanged("BT_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column BT_CONDENSATE_SOLUTION; set copies it between BT_SOLUTION and BT_CONDENSATE.
        /// </summary>
        [Column(Storage = "_BT_CONDENSATE_SOLUTION", DbType = "bit null")]
        public bool BT_CONDENSATE_SOLUTION
        {
            get
            {
                return this._BT_CONDENSATE_SOLUTION;
            }
            set
            {
                if ((this._BT_CONDENSATE_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._BT_CONDENSATE_SOLUTION = value;
                    this.SendPropertyChanged("BT_CONDENSATE_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column BT_CONDENSATE. None of the three condensate flags gate any other property inside
        /// this class.
        /// </summary>
        [Column(Storage="_BT_CONDENSATE", DbType="bit null")]
        public bool BT_CONDENSATE
        {
            get
            {
                return this._BT_CONDENSATE;
            }
            set
            {
                if ((this._BT_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._BT_CONDENSATE = value;
                    this.SendPropertyChanged("BT_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_CONDENSATE_SOLUTION_GAS, named after the property; set copies it in the
        /// inputs region, not in the condensate totals block.
        /// </summary>
        [Column(Storage="_NM_P90_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P90_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_P90_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P90_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P90_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_CONDENSATE_SOLUTION_GAS, rounded to five decimals when copied.
        /// </summary>
        [Column(Storage="_NM_P10_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P10_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_P10_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P10_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P10_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_CONDENSATE_GAS; its P50, mean, P01 and P99 partners are declared much
        /// further down.
        /// </summary>
        [Column(Storage="_NM_P90_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_P90_CONDENSATE_GAS
        {
            get
            {
                return this._NM_P90_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_P90_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_P90_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_CONDENSATE_GAS, copied by set with the rest of the condensate gas values.
        /// </summary>
        [Column(Storage="_NM_P10_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_P10_CONDENSATE_GAS
        {
            get
            {
                return this._NM_P10_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_P10_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_P10_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_TOTAL_SOLUTION_GAS; set copies the total solution gas values in the order
        /// P99, P90, P50, P10, P01, then the mean.
        /// </summary>
        [Column(Storage="_NM_P01_TOTAL_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_P01_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P01_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P01_TOTAL_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_TOTAL_SOLUTION_GAS, rounded to five places on copy.
        /// </summary>
        [Column(Storage="_NM_P10_TOTAL_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P10_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_P10_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P10_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P10_TOTAL_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_TOTAL_SOLUTION_GAS; its mean is NM_MEAN_TOTAL_SOLUTION_GAS.
        /// </summary>
        [Column(Storage="_NM_P50_TOTAL_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_P50_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P50_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P50_TOTAL_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_TOTAL_SOLUTION_GAS. Its value is stored as given and is not derived from
        /// the solution gas inputs inside this class.
        /// </summary>
        [Column(Storage="_NM_P90_TOTAL_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P90_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_P90_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P90_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P90_TOTAL_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_TOTAL_SOLUTION_GAS, the first of the total solution gas values that set
        /// copies.
        /// </summary>
        [Column(Storage="_NM_P99_TOTAL_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_P99_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P99_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P99_TOTAL_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_TOTAL_CONDENSATE; set copies the total condensate values right after the
        /// total solution gas values.
        /// </summary>
        [Column(Storage="_NM_P01_TOTAL_CONDENSATE", DbType="numeric(18, 5)")]
        public double NM_P01_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_P01_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_P01_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_P01_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_TOTAL_CONDENSATE, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P10_TOTAL_CONDENSATE", DbType="numeric(18, 5)")]
        public double NM_P10_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_P10_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_P10_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_P10_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_TOTAL_CONDENSATE; its mean is NM_MEAN_TOTAL_CONDENSATE.
        /// </summary>
        [Column(Storage="_NM_P50_TOTAL_CONDENSATE", DbType="numeric(18, 5)")]
        public double NM_P50_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_P50_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_P50_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_P50_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_TOTAL_CONDENSATE, stored independently of the condensate gas inputs.
        /// </summary>
        [Column(Storage="_NM_P90_TOTAL_CONDENSATE", DbType="numeric(18, 5)")]
        public double NM_P90_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_P90_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_P90_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_P90_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_TOTAL_CONDENSATE, the first value in the total condensate block of set.
        /// </summary>
        [Column(Storage="_NM_P99_TOTAL_CONDENSATE", DbType="numeric(18, 5)")]
        public double NM_P99_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_P99_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_P99_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_P99_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_SOLUTION_GAS; set copies it at the start of the solution gas group in the
        /// inputs region.
        /// </summary>
        [Column(Storage="_NM_P90_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P90_SOLUTION_GAS
        {
            get
            {
                return this._NM_P90_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P90_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P90_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_SOLUTION_GAS; its remaining levels are NM_P50, NM_MEAN, NM_P01 and
        /// NM_P99_SOLUTION_GAS.
        /// </summary>
        [Column(Storage="_NM_P10_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P10_SOLUTION_GAS
        {
            get
            {
                return this._NM_P10_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P10_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P10_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_SURFACE_LOSS. set copies the surface loss values last, so when any of them
        /// differs, their events are the final ones set raises.
        /// </summary>
        [Column(Storage="_NM_P90_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_P90_SURFACE_LOSS
        {
            get
            {
                return this._NM_P90_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_P90_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_P90_SURFACE_LOSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_SURFACE_LOSS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P10_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_P10_SURFACE_LOSS
        {
            get
            {
                return this._NM_P10_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_P10_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_P10_SURFACE_LOSS");
                }
            }
        }

		/// <summary>
		/// Maps to NM_MEAN by explicit Name. set copies it right after P01, so it completes the
		/// headline totals block.
		/// </summary>
		[Column(Name="NM_MEAN", Storage="_MEAN", DbType="numeric(18, 5)")]
		public double MEAN {
			get {
				return _MEAN;
			}
			set {
				if ((_MEAN != value)) {
					this.SendPropertyChanging();
					this._MEAN = value;
					SendPropertyChanged("MEAN");
				}
			}
		}
        
        /// <summary>
        /// Column NM_MEAN_RESERV, named after the property; it pairs with the five reserve values
        /// above it.
        /// </summary>
        [Column(Storage="_NM_MEAN_RESERV", DbType="numeric(18, 5)")]
        public double NM_MEAN_RESERV
        {
            get
            {
                return this._NM_MEAN_RESERV;
            }
            set
            {
                if ((this._NM_MEAN_RESERV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_RESERV = value;
                    this.SendPropertyChanged("NM_MEAN_RESERV");
                }
            }
        }
		/// <summary>
		/// Maps to NM_MEAN_GAS. The DbType is written without a space, as numeric(18,5); it is the
		/// same precision and scale as the other columns.
		/// </summary>
		[Column(Name="NM_MEAN_GAS", Storage="_MEANGas", DbType="numeric(18,5)")]
		public double MEANGas {
			get {
				return _MEANGas;
			}
			set {
				if ((_MEANGas != value)) {
					this.SendPropertyChanging();
					this._MEANGas = value;
					SendPropertyChanged("MEANGas");
				}
			}
        }

        /// <summary>
        /// Column NM_MEAN_TOTAL_CONDENSATE; set copies it as the last value of the total condensate
        /// block.
        /// </summary>
        [Column(Storage="_NM_MEAN_TOTAL_CONDENSATE", DbType="numeric(18,5)")]
        public double NM_MEAN_TOTAL_CONDENSATE
        {
            get
            {
                return this._NM_MEAN_TOTAL_CONDENSATE;
            }
            set
            {
                if ((this._NM_MEAN_TOTAL_CONDENSATE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_TOTAL_CONDENSATE = value;
                    this.SendPropertyChanged("NM_MEAN_TOTAL_CONDENSATE");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_TOTAL_SOLUTION_GAS; set copies it as the last value of the total solution
        /// gas block.
        /// </summary>
        [Column(Storage="_NM_MEAN_TOTAL_SOLUTION_GAS", DbType="numeric(18,5)")]
        public double NM_MEAN_TOTAL_SOLUTION_GAS
        {
            get
            {
                return this._NM_MEAN_TOTAL_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_MEAN_TOTAL_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_TOTAL_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_TOTAL_SOLUTION_GAS");
                }
            }
        }

		/// <summary>
		/// Column NM_MEAN_EQUIV; set copies it after the five equivalent totals.
		/// </summary>
		[Column(Storage="_NM_MEAN_EQUIV", DbType="numeric(18,5)")]
		public double NM_MEAN_EQUIV {
			get {
				return _NM_MEAN_EQUIV;
			}
			set {
				if ((_NM_MEAN_EQUIV != value)) {
					this.SendPropertyChanging();
					this._NM_MEAN_EQUIV = value;
					SendPropertyChanged("NM_MEAN_EQUIV");
				}
			}
        }

        /// <summary>
        /// Column NM_P50_AREA. This is the P50 partner of p90Area and p10Area, under the NM_ naming
        /// used by the later inputs.
        /// </summary>
        [Column(Storage="_NM_P50_AREA", DbType="numeric(18, 5)")]
        public double NM_P50_AREA
        {
            get
            {
                return this._NM_P50_AREA;
            }
            set
            {
                if ((this._NM_P50_AREA != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_AREA = value;
                    this.SendPropertyChanged("NM_P50_AREA");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_AREA; set copies it right after NM_P50_AREA in the area group.
        /// </summary>
        [Column(Storage="_NM_MEAN_AREA", DbType="numeric(18, 5)")]
        public double NM_MEAN_AREA
        {
            get
            {
                return this._NM_MEAN_AREA;
            }
            set
            {
                if ((this._NM_MEAN_AREA != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_AREA = value;
                    this.SendPropertyChanged("NM_MEAN_AREA");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_AREA_PERCENT, the P50 partner of p90AreaPercent and p10AreaPercent.
        /// </summary>
        [Column(Storage="_NM_P50_AREA_PERCENT", DbType="numeric(18, 5)")]
        public double NM_P50_AREA_PERCENT
        {
            get
            {
                return this._NM_P50_AREA_PERCENT;
            }
            set
            {
                if ((this._NM_P50_AREA_PERCENT != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_AREA_PERCENT = value;
                    this.SendPropertyChanged("NM_P50_AREA_PERCENT");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_AREA_PERCENT, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_AREA_PERCENT", DbType="numeric(18, 5)")]
        public double NM_MEAN_AREA_PERCENT
        {
            get
            {
                return this._NM_MEAN_AREA_PERCENT;
            }
            set
            {
                if ((this._NM_MEAN_AREA_PERCENT != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_AREA_PERCENT = value;
                    this.SendPropertyChanged("NM_MEAN_AREA_PERCENT");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_NETPAY, the P50 partner of p90Netpay and p10Netpay.
        /// </summary>
        [Column(Storage="_NM_P50_NETPAY", DbType="numeric(18, 5)")]
        public double NM_P50_NETPAY
        {
            get
            {
                return this._NM_P50_NETPAY;
            }
            set
            {
                if ((this._NM_P50_NETPAY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_NETPAY = value;
                    this.SendPropertyChanged("NM_P50_NETPAY");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_NETPAY; set copies it in the net pay group.
        /// </summary>
        [Column(Storage="_NM_MEAN_NETPAY", DbType="numeric(18, 5)")]
        public double NM_MEAN_NETPAY
        {
            get
            {
                return this._NM_MEAN_NETPAY;
            }
            set
            {
                if ((this._NM_MEAN_NETPAY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_NETPAY = value;
                    this.SendPropertyChanged("NM_MEAN_NETPAY");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_GRV, the P50 partner of p90Grv and p10Grv; it is unrelated to the bool grv
        /// flag.
        /// </summary>
        [Column(Storage="_NM_P50_GRV", DbType="numeric(18, 5)")]
        public double NM_P50_GRV
        {
            get
            {
                return this._NM_P50_GRV;
            }
            set
            {
                if ((this._NM_P50_GRV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_GRV = value;
                    this.SendPropertyChanged("NM_P50_GRV");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_GRV, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_GRV", DbType="numeric(18, 5)")]
        public double NM_MEAN_GRV
        {
            get
            {
                return this._NM_MEAN_GRV;
            }
            set
            {
                if ((this._NM_MEAN_GRV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_GRV = value;
                    this.SendPropertyChanged("NM_MEAN_GRV");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_TRAP_FILL. In set's trap fill group, P01 and P99 are copied before the
        /// mean, unlike most groups; the result is the same either way.
        /// </summary>
        [Column(Storage="_NM_P50_TRAP_FILL", DbType="numeric(18, 5)")]
        public double NM_P50_TRAP_FILL
        {
            get
            {
                return this._NM_P50_TRAP_FILL;
            }
            set
            {
                if ((this._NM_P50_TRAP_FILL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_TRAP_FILL = value;
                    this.SendPropertyChanged("NM_P50_TRAP_FILL");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_TRAP_FILL, the last trap fill value that set copies.
        /// </summary>
        [Column(Storage="_NM_MEAN_TRAP_FILL", DbType="numeric(18, 5)")]
        public double NM_MEAN_TRAP_FILL
        {
            get
            {
                return this._NM_MEAN_TRAP_FILL;
            }
            set
            {
                if ((this._NM_MEAN_TRAP_FILL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_TRAP_FILL = value;
                    this.SendPropertyChanged("NM_MEAN_TRAP_FILL");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_NET_GROSS, the P50 partner of p90NetGross and p10NetGross.
        /// </summary>
        [Column(Storage="_NM_P50_NET_GROSS", DbType="numeric(18, 5)")]
        public double NM_P50_NET_GROSS
        {
            get
            {
                return this._NM_P50_NET_GROSS;
            }
            set
            {
                if ((this._NM_P50_NET_GROSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_NET_GROSS = value;
                    this.SendPropertyChanged("NM_P50_NET_GROSS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_NET_GROSS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_NET_GROSS", DbType="numeric(18, 5)")]
        public double NM_MEAN_NET_GROSS
        {
            get
            {
                return this._NM_MEAN_NET_GROSS;
            }
            set
            {
                if ((this._NM_MEAN_NET_GROSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_NET_GROSS = value;
                    this.SendPropertyChanged("NM_MEAN_NET_GROSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_POROSITY, the P50 partner of p90Porosity and p10Porosity.
        /// </summary>
        [Column(Storage="_NM_P50_POROSITY", DbType="numeric(18, 5)")]
        public double NM_P50_POROSITY
        {
            get
            {
                return this._NM_P50_POROSITY;
            }
            set
            {
                if ((this._NM_P50_POROSITY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_POROSITY = value;
                    this.SendPropertyChanged("NM_P50_POROSITY");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_POROSITY; set copies it in the porosity group.
        /// </summary>
        [Column(Storage="_NM_MEAN_POROSITY", DbType="numeric(18, 5)")]
        public double NM_MEAN_POROSITY
        {
            get
            {
                return this._NM_MEAN_POROSITY;
            }
            set
            {
                if ((this._NM_MEAN_POROSITY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_POROSITY = value;
                    this.SendPropertyChanged("NM_MEAN_POROSITY");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_SATURATION, the P50 partner of p90Saturation and p10Saturation.
        /// </summary>
        [Column(Storage="_NM_P50_SATURATION", DbType="numeric(18, 5)")]
        public double NM_P50_SATURATION
        {
            get
            {
                return this._NM_P50_SATURATION;
            }
            set
            {
                if ((this._NM_P50_SATURATION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_SATURATION = value;
                    this.SendPropertyChanged("NM_P50_SATURATION");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_SATURATION, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_SATURATION", DbType="numeric(18, 5)")]
        public double NM_MEAN_SATURATION
        {
            get
            {
                return this._NM_MEAN_SATURATION;
            }
            set
            {
                if ((this._NM_MEAN_SATURATION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_SATURATION = value;
                    this.SendPropertyChanged("NM_MEAN_SATURATION");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_REC_OIL, the P50 partner of p90RecoveryOil and p10RecoveryOil.
        /// </summary>
        [Column(Storage="_NM_P50_REC_OIL", DbType="numeric(18, 5)")]
        public double NM_P50_REC_OIL
        {
            get
            {
                return this._NM_P50_REC_OIL;
            }
            set
            {
                if ((this._NM_P50_REC_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_REC_OIL = value;
                    this.SendPropertyChanged("NM_P50_REC_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_REC_OIL; set copies it in the oil recovery group.
        /// </summary>
        [Column(Storage="_NM_MEAN_REC_OIL", DbType="numeric(18, 5)")]
        public double NM_MEAN_REC_OIL
        {
            get
            {
                return this._NM_MEAN_REC_OIL;
            }
            set
            {
                if ((this._NM_MEAN_REC_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_REC_OIL = value;
                    this.SendPropertyChanged("NM_MEAN_REC_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_FVF, the P50 partner of p90FVF and p10FVF.
        /// </summary>
        [Column(Storage="_NM_P50_FVF", DbType="numeric(18, 5)")]
        public double NM_P50_FVF
        {
            get
            {
                return this._NM_P50_FVF;
            }
            set
            {
                if ((this._NM_P50_FVF != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_FVF = value;
                    this.SendPropertyChanged("NM_P50_FVF");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_FVF, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_FVF", DbType="numeric(18, 5)")]
        public double NM_MEAN_FVF
        {
            get
            {
                return this._NM_MEAN_FVF;
            }
            set
            {
                if ((this._NM_MEAN_FVF != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_FVF = value;
                    this.SendPropertyChanged("NM_MEAN_FVF");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_REC_GAS, the P50 partner of p90RecoveryGas and p10RecoveryGas.
        /// </summary>
        [Column(Storage="_NM_P50_REC_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_REC_GAS
        {
            get
            {
                return this._NM_P50_REC_GAS;
            }
            set
            {
                if ((this._NM_P50_REC_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_REC_GAS = value;
                    this.SendPropertyChanged("NM_P50_REC_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_REC_GAS; set copies it in the gas recovery group.
        /// </summary>
        [Column(Storage="_NM_MEAN_REC_GAS", DbType="numeric(18, 5)")]
        public double NM_MEAN_REC_GAS
        {
            get
            {
                return this._NM_MEAN_REC_GAS;
            }
            set
            {
                if ((this._NM_MEAN_REC_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_REC_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_REC_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_GER, the P50 partner of p90Ger and p10Ger.
        /// </summary>
        [Column(Storage="_NM_P50_GER", DbType="numeric(18, 5)")]
        public double NM_P50_GER
        {
            get
            {
                return this._NM_P50_GER;
            }
            set
            {
                if ((this._NM_P50_GER != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_GER = value;
                    this.SendPropertyChanged("NM_P50_GER");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_GER, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_GER", DbType="numeric(18, 5)")]
        public double NM_MEAN_GER
        {
            get
            {
                return this._NM_MEAN_GER;
            }
            set
            {
                if ((this._NM_MEAN_GER != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_GER = value;
                    this.SendPropertyChanged("NM_MEAN_GER");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_OIL_PROPORTION, the P50 partner of p90OilProportion and p10OilProportion.
        /// </summary>
        [Column(Storage="_NM_P50_OIL_PROPORTION", DbType="numeric(18, 5)")]
        public double NM_P50_OIL_PROPORTION
        {
            get
            {
                return this._NM_P50_OIL_PROPORTION;
            }
            set
            {
                if ((this._NM_P50_OIL_PROPORTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_OIL_PROPORTION = value;
                    this.SendPropertyChanged("NM_P50_OIL_PROPORTION");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_OIL_PROPORTION; set copies it in the oil proportion group.
        /// </summary>
        [Column(Storage="_NM_MEAN_OIL_PROPORTION", DbType="numeric(18, 5)")]
        public double NM_MEAN_OIL_PROPORTION
        {
            get
            {
                return this._NM_MEAN_OIL_PROPORTION;
            }
            set
            {
                if ((this._NM_MEAN_OIL_PROPORTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_OIL_PROPORTION = value;
                    this.SendPropertyChanged("NM_MEAN_OIL_PROPORTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_SOLUTION_GAS; with NM_P90 and NM_P10_SOLUTION_GAS it makes up the solution
        /// gas levels, all under NM_ names.
        /// </summary>
        [Column(Storage="_NM_P50_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_SOLUTION_GAS
        {
            get
            {
                return this._NM_P50_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P50_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P50_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_SOLUTION_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_MEAN_SOLUTION_GAS
        {
            get
            {
                return this._NM_MEAN_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_MEAN_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_CONDENSATE_SOLUTION_GAS, partner of the P90 and P10 values declared in the
        /// condensate region.
        /// </summary>
        [Column(Storage="_NM_P50_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_P50_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P50_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P50_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_CONDENSATE_SOLUTION_GAS; set copies it in the condensate solution gas
        /// group.
        /// </summary>
        [Column(Storage="_NM_MEAN_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_MEAN_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_MEAN_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_MEAN_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_CONDENSATE_GAS, partner of NM_P90_CONDENSATE_GAS and
        /// NM_P10_CONDENSATE_GAS.
        /// </summary>
        [Column(Storage="_NM_P50_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_CONDENSATE_GAS
        {
            get
            {
                return this._NM_P50_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_P50_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_P50_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_CONDENSATE_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_MEAN_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_MEAN_CONDENSATE_GAS
        {
            get
            {
                return this._NM_MEAN_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_MEAN_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_SURFACE_LOSS, partner of NM_P90_SURFACE_LOSS and NM_P10_SURFACE_LOSS.
        /// </summary>
        [Column(Storage="_NM_P50_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_P50_SURFACE_LOSS
        {
            get
            {
                return this._NM_P50_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_P50_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_P50_SURFACE_LOSS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_SURFACE_LOSS; set copies it in the final surface loss group.
        /// </summary>
        [Column(Storage="_NM_MEAN_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_MEAN_SURFACE_LOSS
        {
            get
            {
                return this._NM_MEAN_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_MEAN_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_MEAN_SURFACE_LOSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_AREA. The P01 and P99 properties from here on close out each input's set
        /// of six stored values.
        /// </summary>
        [Column(Storage="_NM_P99_AREA", DbType="numeric(18, 5)")]
        public double NM_P99_AREA
        {
            get
            {
                return this._NM_P99_AREA;
            }
            set
            {
                if ((this._NM_P99_AREA != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_AREA = value;
                    this.SendPropertyChanged("NM_P99_AREA");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_AREA; set copies it just before NM_P99_AREA in the area group.
        /// </summary>
        [Column(Storage="_NM_P01_AREA", DbType="numeric(18, 5)")]
        public double NM_P01_AREA
        {
            get
            {
                return this._NM_P01_AREA;
            }
            set
            {
                if ((this._NM_P01_AREA != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_AREA = value;
                    this.SendPropertyChanged("NM_P01_AREA");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_AREA_PERCENT, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_AREA_PERCENT", DbType="numeric(18, 5)")]
        public double NM_P01_AREA_PERCENT
        {
            get
            {
                return this._NM_P01_AREA_PERCENT;
            }
            set
            {
                if ((this._NM_P01_AREA_PERCENT != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_AREA_PERCENT = value;
                    this.SendPropertyChanged("NM_P01_AREA_PERCENT");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_AREA_PERCENT, the last area percent value that set copies.
        /// </summary>
        [Column(Storage="_NM_P99_AREA_PERCENT", DbType="numeric(18, 5)")]
        public double NM_P99_AREA_PERCENT
        {
            get
            {
                return this._NM_P99_AREA_PERCENT;
            }
            set
            {
                if ((this._NM_P99_AREA_PERCENT != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_AREA_PERCENT = value;
                    this.SendPropertyChanged("NM_P99_AREA_PERCENT");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_NETPAY; set copies the net pay group in the order P90, P10, P50, mean,
        /// P01, P99.
        /// </summary>
        [Column(Storage="_NM_P99_NETPAY", DbType="numeric(18, 5)")]
        public double NM_P99_NETPAY
        {
            get
            {
                return this._NM_P99_NETPAY;
            }
            set
            {
                if ((this._NM_P99_NETPAY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_NETPAY = value;
                    this.SendPropertyChanged("NM_P99_NETPAY");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_NETPAY, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_NETPAY", DbType="numeric(18, 5)")]
        public double NM_P01_NETPAY
        {
            get
            {
                return this._NM_P01_NETPAY;
            }
            set
            {
                if ((this._NM_P01_NETPAY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_NETPAY = value;
                    this.SendPropertyChanged("NM_P01_NETPAY");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_GRV, a double that is unrelated to the bool grv flag.
        /// </summary>
        [Column(Storage="_NM_P01_GRV", DbType="numeric(18, 5)")]
        public double NM_P01_GRV
        {
            get
            {
                return this._NM_P01_GRV;
            }
            set
            {
                if ((this._NM_P01_GRV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_GRV = value;
                    this.SendPropertyChanged("NM_P01_GRV");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_GRV, the last GRV value in its set group.
        /// </summary>
        [Column(Storage="_NM_P99_GRV", DbType="numeric(18, 5)")]
        public double NM_P99_GRV
        {
            get
            {
                return this._NM_P99_GRV;
            }
            set
            {
                if ((this._NM_P99_GRV != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_GRV = value;
                    this.SendPropertyChanged("NM_P99_GRV");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_TRAP_FILL; in set it is copied before the mean, unlike most other groups.
        /// </summary>
        [Column(Storage="_NM_P01_TRAP_FILL", DbType="numeric(18, 5)")]
        public double NM_P01_TRAP_FILL
        {
            get
            {
                return this._NM_P01_TRAP_FILL;
            }
            set
            {
                if ((this._NM_P01_TRAP_FILL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_TRAP_FILL = value;
                    this.SendPropertyChanged("NM_P01_TRAP_FILL");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_TRAP_FILL, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P99_TRAP_FILL", DbType="numeric(18, 5)")]
        public double NM_P99_TRAP_FILL
        {
            get
            {
                return this._NM_P99_TRAP_FILL;
            }
            set
            {
                if ((this._NM_P99_TRAP_FILL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_TRAP_FILL = value;
                    this.SendPropertyChanged("NM_P99_TRAP_FILL");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_NET_GROSS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_NET_GROSS", DbType="numeric(18, 5)")]
        public double NM_P01_NET_GROSS
        {
            get
            {
                return this._NM_P01_NET_GROSS;
            }
            set
            {
                if ((this._NM_P01_NET_GROSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_NET_GROSS = value;
                    this.SendPropertyChanged("NM_P01_NET_GROSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_NET_GROSS, the last value in set's net-to-gross group.
        /// </summary>
        [Column(Storage="_NM_P99_NET_GROSS", DbType="numeric(18, 5)")]
        public double NM_P99_NET_GROSS
        {
            get
            {
                return this._NM_P99_NET_GROSS;
            }
            set
            {
                if ((this._NM_P99_NET_GROSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_NET_GROSS = value;
                    this.SendPropertyChanged("NM_P99_NET_GROSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_POROSITY, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_POROSITY", DbType="numeric(18, 5)")]
        public double NM_P01_POROSITY
        {
            get
            {
                return this._NM_P01_POROSITY;
            }
            set
            {
                if ((this._NM_P01_POROSITY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_POROSITY = value;
                    this.SendPropertyChanged("NM_P01_POROSITY");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_POROSITY, the last value in set's porosity group.
        /// </summary>
        [Column(Storage="_NM_P99_POROSITY", DbType="numeric(18, 5)")]
        public double NM_P99_POROSITY
        {
            get
            {
                return this._NM_P99_POROSITY;
            }
            set
            {
                if ((this._NM_P99_POROSITY != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_POROSITY = value;
                    this.SendPropertyChanged("NM_P99_POROSITY");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_SATURATION, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_SATURATION", DbType="numeric(18, 5)")]
        public double NM_P01_SATURATION
        {
            get
            {
                return this._NM_P01_SATURATION;
            }
            set
            {
                if ((this._NM_P01_SATURATION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_SATURATION = value;
                    this.SendPropertyChanged("NM_P01_SATURATION");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_SATURATION, the last value in set's saturation group.
        /// </summary>
        [Column(Storage="_NM_P99_SATURATION", DbType="numeric(18, 5)")]
        public double NM_P99_SATURATION
        {
            get
            {
                return this._NM_P99_SATURATION;
            }
            set
            {
                if ((this._NM_P99_SATURATION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_SATURATION = value;
                    this.SendPropertyChanged("NM_P99_SATURATION");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_OIL_PROPORTION; set copies the oil proportion group before porosity.
        /// </summary>
        [Column(Storage="_NM_P01_OIL_PROPORTION", DbType="numeric(18, 5)")]
        public double NM_P01_OIL_PROPORTION
        {
            get
            {
                return this._NM_P01_OIL_PROPORTION;
            }
            set
            {
                if ((this._NM_P01_OIL_PROPORTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_OIL_PROPORTION = value;
                    this.SendPropertyChanged("NM_P01_OIL_PROPORTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_OIL_PROPORTION, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P99_OIL_PROPORTION", DbType="numeric(18, 5)")]
        public double NM_P99_OIL_PROPORTION
        {
            get
            {
                return this._NM_P99_OIL_PROPORTION;
            }
            set
            {
                if ((this._NM_P99_OIL_PROPORTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_OIL_PROPORTION = value;
                    this.SendPropertyChanged("NM_P99_OIL_PROPORTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_SURFACE_LOSS; set copies it just before NM_P99_SURFACE_LOSS, at the very
        /// end of the method.
        /// </summary>
        [Column(Storage="_NM_P01_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_P01_SURFACE_LOSS
        {
            get
            {
                return this._NM_P01_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_P01_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_P01_SURFACE_LOSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_SURFACE_LOSS, the last property that set assigns.
        /// </summary>
        [Column(Storage="_NM_P99_SURFACE_LOSS", DbType="numeric(18, 5)")]
        public double NM_P99_SURFACE_LOSS
        {
            get
            {
                return this._NM_P99_SURFACE_LOSS;
            }
            set
            {
                if ((this._NM_P99_SURFACE_LOSS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_SURFACE_LOSS = value;
                    this.SendPropertyChanged("NM_P99_SURFACE_LOSS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_REC_OIL, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_REC_OIL", DbType="numeric(18, 5)")]
        public double NM_P01_REC_OIL
        {
            get
            {
                return this._NM_P01_REC_OIL;
            }
            set
            {
                if ((this._NM_P01_REC_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_REC_OIL = value;
                    this.SendPropertyChanged("NM_P01_REC_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_REC_OIL, the last value in set's oil recovery group.
        /// </summary>
        [Column(Storage="_NM_P99_REC_OIL", DbType="numeric(18, 5)")]
        public double NM_P99_REC_OIL
        {
            get
            {
                return this._NM_P99_REC_OIL;
            }
            set
            {
                if ((this._NM_P99_REC_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_REC_OIL = value;
                    this.SendPropertyChanged("NM_P99_REC_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_FVF, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_FVF", DbType="numeric(18, 5)")]
        public double NM_P01_FVF
        {
            get
            {
                return this._NM_P01_FVF;
            }
            set
            {
                if ((this._NM_P01_FVF != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_FVF = value;
                    this.SendPropertyChanged("NM_P01_FVF");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_FVF, the last value in set's FVF group.
        /// </summary>
        [Column(Storage="_NM_P99_FVF", DbType="numeric(18, 5)")]
        public double NM_P99_FVF
        {
            get
            {
                return this._NM_P99_FVF;
            }
            set
            {
                if ((this._NM_P99_FVF != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_FVF = value;
                    this.SendPropertyChanged("NM_P99_FVF");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_REC_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_REC_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_REC_GAS
        {
            get
            {
                return this._NM_P01_REC_GAS;
            }
            set
            {
                if ((this._NM_P01_REC_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_REC_GAS = value;
                    this.SendPropertyChanged("NM_P01_REC_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_REC_GAS, the last value in set's gas recovery group.
        /// </summary>
        [Column(Storage="_NM_P99_REC_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_REC_GAS
        {
            get
            {
                return this._NM_P99_REC_GAS;
            }
            set
            {
                if ((this._NM_P99_REC_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_REC_GAS = value;
                    this.SendPropertyChanged("NM_P99_REC_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_GER, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_GER", DbType="numeric(18, 5)")]
        public double NM_P01_GER
        {
            get
            {
                return this._NM_P01_GER;
            }
            set
            {
                if ((this._NM_P01_GER != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_GER = value;
                    this.SendPropertyChanged("NM_P01_GER");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_GER, the last value in set's GER group.
        /// </summary>
        [Column(Storage="_NM_P99_GER", DbType="numeric(18, 5)")]
        public double NM_P99_GER
        {
            get
            {
                return this._NM_P99_GER;
            }
            set
            {
                if ((this._NM_P99_GER != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_GER = value;
                    this.SendPropertyChanged("NM_P99_GER");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_SOLUTION_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_SOLUTION_GAS
        {
            get
            {
                return this._NM_P01_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P01_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P01_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_SOLUTION_GAS, the last value in set's solution gas group.
        /// </summary>
        [Column(Storage="_NM_P99_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_SOLUTION_GAS
        {
            get
            {
                return this._NM_P99_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P99_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P99_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_CONDENSATE_SOLUTION_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_P01_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P01_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P01_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_CONDENSATE_SOLUTION_GAS, the last value in its set group.
        /// </summary>
        [Column(Storage="_NM_P99_CONDENSATE_SOLUTION_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_CONDENSATE_SOLUTION_GAS
        {
            get
            {
                return this._NM_P99_CONDENSATE_SOLUTION_GAS;
            }
            set
            {
                if ((this._NM_P99_CONDENSATE_SOLUTION_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_CONDENSATE_SOLUTION_GAS = value;
                    this.SendPropertyChanged("NM_P99_CONDENSATE_SOLUTION_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_CONDENSATE_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P01_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_CONDENSATE_GAS
        {
            get
            {
                return this._NM_P01_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_P01_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_P01_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_CONDENSATE_GAS, the last value in set's condensate gas group.
        /// </summary>
        [Column(Storage="_NM_P99_CONDENSATE_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_CONDENSATE_GAS
        {
            get
            {
                return this._NM_P99_CONDENSATE_GAS;
            }
            set
            {
                if ((this._NM_P99_CONDENSATE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_CONDENSATE_GAS = value;
                    this.SendPropertyChanged("NM_P99_CONDENSATE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_INPLACE_OIL. set copies the in-place values before anything else, so their
        /// events come first.
        /// </summary>
        [Column(Storage="_NM_P99_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_P99_INPLACE_OIL
        {
            get
            {
                return this._NM_P99_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_P99_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_P99_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_INPLACE_OIL, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P90_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_P90_INPLACE_OIL
        {
            get
            {
                return this._NM_P90_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_P90_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_P90_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_INPLACE_OIL; no relation to P50 or NM_P50_RESERV is computed inside this
        /// class.
        /// </summary>
        [Column(Storage="_NM_P50_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_P50_INPLACE_OIL
        {
            get
            {
                return this._NM_P50_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_P50_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_P50_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_INPLACE_OIL, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P10_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_P10_INPLACE_OIL
        {
            get
            {
                return this._NM_P10_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_P10_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_P10_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_INPLACE_OIL, copied right before NM_MEAN_INPLACE_OIL.
        /// </summary>
        [Column(Storage="_NM_P01_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_P01_INPLACE_OIL
        {
            get
            {
                return this._NM_P01_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_P01_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_P01_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_INPLACE_OIL, the last oil value in set's in-place block.
        /// </summary>
        [Column(Storage="_NM_MEAN_INPLACE_OIL", DbType="numeric(18, 5)")]
        public double NM_MEAN_INPLACE_OIL
        {
            get
            {
                return this._NM_MEAN_INPLACE_OIL;
            }
            set
            {
                if ((this._NM_MEAN_INPLACE_OIL != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_INPLACE_OIL = value;
                    this.SendPropertyChanged("NM_MEAN_INPLACE_OIL");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_EQUIV_SOLUTION; set copies the equivalent solution values after the plain
        /// equivalent totals.
        /// </summary>
        [Column(Storage="_NM_P99_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_P99_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_P99_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_P99_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_P99_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_EQUIV_SOLUTION, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P90_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_P90_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_P90_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_P90_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_P90_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_EQUIV_SOLUTION, stored independently of NM_P50_EQUIV.
        /// </summary>
        [Column(Storage="_NM_P50_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_P50_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_P50_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_P50_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_P50_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_EQUIV_SOLUTION, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P10_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_P10_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_P10_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_P10_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_P10_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_EQUIV_SOLUTION; set copies it first in the equivalent solution block.
        /// </summary>
        [Column(Storage="_NM_P01_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_P01_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_P01_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_P01_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_P01_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_EQUIV_SOLUTION, the last value in that block.
        /// </summary>
        [Column(Storage="_NM_MEAN_EQUIV_SOLUTION", DbType="numeric(18, 5)")]
        public double NM_MEAN_EQUIV_SOLUTION
        {
            get
            {
                return this._NM_MEAN_EQUIV_SOLUTION;
            }
            set
            {
                if ((this._NM_MEAN_EQUIV_SOLUTION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_EQUIV_SOLUTION = value;
                    this.SendPropertyChanged("NM_MEAN_EQUIV_SOLUTION");
                }
            }
        }

        /// <summary>
        /// Column NM_P99_INPLACE_GAS; set copies the in-place gas values straight after the
        /// in-place oil values.
        /// </summary>
        [Column(Storage="_NM_P99_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_P99_INPLACE_GAS
        {
            get
            {
                return this._NM_P99_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_P99_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P99_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_P99_INPLACE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P90_INPLACE_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P90_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_P90_INPLACE_GAS
        {
            get
            {
                return this._NM_P90_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_P90_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_P90_INPLACE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P50_INPLACE_GAS, stored independently of P50Gas.
        /// </summary>
        [Column(Storage="_NM_P50_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_P50_INPLACE_GAS
        {
            get
            {
                return this._NM_P50_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_P50_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P50_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_P50_INPLACE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P10_INPLACE_GAS, rounded to five decimals on copy.
        /// </summary>
        [Column(Storage="_NM_P10_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_P10_INPLACE_GAS
        {
            get
            {
                return this._NM_P10_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_P10_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_P10_INPLACE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_P01_INPLACE_GAS, copied right before NM_MEAN_INPLACE_GAS.
        /// </summary>
        [Column(Storage="_NM_P01_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_P01_INPLACE_GAS
        {
            get
            {
                return this._NM_P01_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_P01_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P01_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_P01_INPLACE_GAS");
                }
            }
        }

        /// <summary>
        /// Column NM_MEAN_INPLACE_GAS, the last value in the in-place block.
        /// </summary>
        [Column(Storage="_NM_MEAN_INPLACE_GAS", DbType="numeric(18, 5)")]
        public double NM_MEAN_INPLACE_GAS
        {
            get
            {
                return this._NM_MEAN_INPLACE_GAS;
            }
            set
            {
                if ((this._NM_MEAN_INPLACE_GAS != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MEAN_INPLACE_GAS = value;
                    this.SendPropertyChanged("NM_MEAN_INPLACE_GAS");
                }
            }
        }
        #endregion

        /// <summary>
        /// Links this row to an AssetsHistory through assetHistory (NM_HIST_ID) and the other
        /// side's NM_ID. IsForeignKey marks this class as the side that holds the key, so the key
        /// value here follows whichever entity is assigned.
        /// </summary>
        [Association(Name="AssetsHistory_SimulationCurves", Storage="_AssetsHistory", ThisKey="assetHistory", OtherKey="NM_ID", IsForeignKey=true)]
		public AssetsHistory AssetsHistory {
			get {
				return _AssetsHistory.Entity;
			}
			set {
				// The old entity is captured before anything changes, so it can be unlinked after
				// this side has been cleared.
				AssetsHistory previousValue = this._AssetsHistory.Entity;
				// The HasLoadedOrAssignedValue check lets the body run even when old and new are
				// the same, for example assigning null to a fresh instance, so the reference then
				// counts as assigned.
				if (((previousValue != value) 
							|| (_AssetsHistory.HasLoadedOrAssignedValue == false))) {
					// Raised before either end changes, so a tracker records the state with the
					// old link still in place.
					this.SendPropertyChanging();
					// Clearing this side first means that when previousValue.SimulationCurves is
					// then cleared, this instance no longer points at the old owner.
					if ((previousValue != null)) {
						_AssetsHistory.Entity = null;
						previousValue.SimulationCurves = null;
					}
					// The new entity is stored before its back-reference is set, so code running
					// inside value.SimulationCurves already sees this side linked.
					_AssetsHistory.Entity = value;
					// The back-reference and the key are both set here, so after assigning an
					// owner with NM_ID 42, _assetHistory is 42 and the owner points back to this
					// instance.
					if ((value != null)) {
						value.SimulationCurves = this;
						_assetHistory = value.NM_ID;
					}
					else {
						// Assigning null resets the key to 0, the int default, because
						// _assetHistory is not nullable and cannot hold a missing key.
						_assetHistory = default(int);
					}
					// Only AssetsHistory is named in the event, even though _assetHistory also
					// changed, so bindings on assetHistory do not hear about this change.
					SendPropertyChanged("AssetsHistory");
				}
			}
		}

        /// <summary>
        /// A DataContext and UI bindings can subscribe here; with no subscribers,
        /// SendPropertyChanging does nothing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each changed value is stored, carrying the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-name args, so listeners can't tell which property is about to
		/// change; subclasses can override it to add behavior before each write.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// With no subscribers the delegate is null and nothing is raised, so setters work the
			// same whether or not anyone listens.
			if ((PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this builds fresh args carrying the given name, so
		/// listeners know exactly which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Overwrites this instance with curve's results through the public setters, rounding each
		/// double with Math.Round to five decimals (default midpoint mode, ToEven) and copying
		/// bools and ints as they are. It does not copy id, assetHistory or AssetsHistory, so the
		/// target keeps its own identity and owner.
		/// </summary>
		public void set( SimulationCurves curve )
		{
            // A null source makes the call a no-op that leaves every value and raises no events.
            if (curve == null) return;
            //============================ Inplace ===========================================
            this.NM_P99_INPLACE_OIL = Math.Round(curve.NM_P99_INPLACE_OIL, 5);
            // Each assignment below goes through a setter, so when a value differs, its events
            // fire right away; a handler running mid-copy can see some values already updated and
            // others not yet.
            this.NM_P90_INPLACE_OIL = Math.Round(curve.NM_P90_INPLACE_OIL, 5);
            this.NM_P50_INPLACE_OIL = Math.Round(curve.NM_P50_INPLACE_OIL, 5);
            this.NM_P10_INPLACE_OIL = Math.Round(curve.NM_P10_INPLACE_OIL, 5);
            this.NM_P01_INPLACE_OIL = Math.Round(curve.NM_P01_INPLACE_OIL, 5);
            this.NM_MEAN_INPLACE_OIL = Math.Round(curve.NM_MEAN_INPLACE_OIL, 5);
            this.NM_P99_INPLACE_GAS = Math.Round(curve.NM_P99_INPLACE_GAS, 5);
            this.NM_P90_INPLACE_GAS = Math.Round(curve.NM_P90_INPLACE_GAS, 5);
            this.NM_P50_INPLACE_GAS = Math.Round(curve.NM_P50_INPLACE_GAS, 5);
            this.NM_P10_INPLACE_GAS = Math.Round(curve.NM_P10_INPLACE_GAS, 5);
            this.NM_P01_INPLACE_GAS = Math.Round(curve.NM_P01_INPLACE_GAS, 5);
            this.NM_MEAN_INPLACE_GAS = Math.Round(curve.NM_MEAN_INPLACE_GAS, 5);

            // Headline totals follow the in-place values; each setter touches only its own field,
            // so the order of these blocks does not change the final state.
            this.P99 = Math.Round(curve.P99, 5);
            this.P90 = Math.Round(curve.P90, 5);
            this.P50 = Math.Round(curve.P50, 5);
            this.P10 = Math.Round(curve.P10, 5);
            this.P01 = Math.Round(curve.P01, 5);
            this.MEAN = Math.Round(curve.MEAN, 5);

            //============================ Gas ==================================
            this.P99Gas = Math.Round(curve.P99Gas, 5);
            // Gas totals are copied in the same P99-to-P01-then-mean order as the oil totals
            // above.
            this.P90Gas = Math.Round(curve.P90Gas, 5);
            this.P50Gas = Math.Round(curve.P50Gas, 5);
            this.P10Gas = Math.Round(curve.P10Gas, 5);
            this.P01Gas = Math.Round(curve.P01Gas, 5);
            this.MEANGas = Math.Round(curve.MEANGas, 5);

            // Rounding here means a source value of 12.3456789 arrives as 12.34568, and a source
            // that already equals the target after rounding raises no event.
            this.NM_P01_EQUIV = Math.Round(curve.NM_P01_EQUIV, 5);

            this.NM_P10_EQUIV = Math.Round(curve.NM_P10_EQUIV, 5);

            this.NM_P50_EQUIV = Math.Round(curve.NM_P50_EQUIV, 5);

            this.NM_P90_EQUIV = Math.Round(curve.NM_P90_EQUIV, 5);

            this.NM_P99_EQUIV = Math.Round(curve.NM_P99_EQUIV, 5);

            this.NM_MEAN_EQUIV = Math.Round(curve.NM_MEAN_EQUIV, 5);

            // The equivalent solution values are copied separately from the plain equivalents,
            // since they live in their own columns.
            this.NM_P01_EQUIV_SOLUTION = Math.Round(curve.NM_P01_EQUIV_SOLUTION, 5);

            this.NM_P10_EQUIV_SOLUTION = Math.Round(curve.NM_P10_EQUIV_SOLUTION, 5);

            this.NM_P50_EQUIV_SOLUTION = Math.Round(curve.NM_P50_EQUIV_SOLUTION, 5);

            this.NM_P90_EQUIV_SOLUTION = Math.Round(curve.NM_P90_EQUIV_SOLUTION, 5);

            this.NM_P99_EQUIV_SOLUTION = Math.Round(curve.NM_P99_EQUIV_SOLUTION, 5);

            this.NM_MEAN_EQUIV_SOLUTION = Math.Round(curve.NM_MEAN_EQUIV_SOLUTION, 5);

            // Reserve values are copied before the condensate block.
            this.NM_P01_RESERV = Math.Round(curve.NM_P01_RESERV, 5);

            this.NM_P10_RESERV = Math.Round(curve.NM_P10_RESERV, 5);

            this.NM_P50_RESERV = Math.Round(curve.NM_P50_RESERV, 5);

            this.NM_P90_RESERV = Math.Round(curve.NM_P90_RESERV, 5);

            this.NM_P99_RESERV = Math.Round(curve.NM_P99_RESERV, 5);

            this.NM_MEAN_RESERV = Math.Round(curve.NM_MEAN_RESERV, 5);

            //----------------- Condensados ---------------------
            this.BT_SOLUTION = curve.BT_SOLUTION;

            // Flags are copied without rounding; equal flags raise no events.
            this.BT_CONDENSATE_SOLUTION = curve.BT_CONDENSATE_SOLUTION;

            this.BT_CONDENSATE = curve.BT_CONDENSATE;

            // Total solution gas and total condensate are copied as whole blocks of six values
            // each.
            this.NM_P99_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_P99_TOTAL_SOLUTION_GAS, 5);

            this.NM_P90_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_P90_TOTAL_SOLUTION_GAS, 5);

            this.NM_P50_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_P50_TOTAL_SOLUTION_GAS, 5);

            this.NM_P10_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_P10_TOTAL_SOLUTION_GAS, 5);

            this.NM_P01_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_P01_TOTAL_SOLUTION_GAS, 5);

            this.NM_MEAN_TOTAL_SOLUTION_GAS = Math.Round(curve.NM_MEAN_TOTAL_SOLUTION_GAS, 5);

            this.NM_P99_TOTAL_CONDENSATE = Math.Round(curve.NM_P99_TOTAL_CONDENSATE, 5);

            this.NM_P90_TOTAL_CONDENSATE = Math.Round(curve.NM_P90_TOTAL_CONDENSATE, 5);

            this.NM_P50_TOTAL_CONDENSATE = Math.Round(curve.NM_P50_TOTAL_CONDENSATE, 5);

            this.NM_P10_TOTAL_CONDENSATE = Math.Round(curve.NM_P10_TOTAL_CONDENSATE, 5);

            this.NM_P01_TOTAL_CONDENSATE = Math.Round(curve.NM_P01_TOTAL_CONDENSATE, 5);

            this.NM_MEAN_TOTAL_CONDENSATE = Math.Round(curve.NM_MEAN_TOTAL_CONDENSATE, 5);

            //-------------- Unidades --------------------------
            this.unitArea = curve.unitArea;
            // Unit codes are copied as they are, so a target keeps the source's units even when
            // its own values were entered in other units.
            this.unitGRV = curve.unitGRV;
            this.unitNetPay = curve.unitNetPay;
            this.unitYield = curve.unitYield;


            // The five flag properties come across as plain assignments, with no effect on the
            // values copied before or after them.
            this.grv = curve.grv;
            this.isClosedArea = curve.isClosedArea;
            this.isTrapFillNetGross = curve.isTrapFillNetGross;
            this.hasOil = curve.hasOil;
            this.hasGas = curve.hasGas;

            #region inputs
            // Each input group is copied as P90, P10, P50, mean, P01, P99, mixing the camel-case
            // and NM_ properties that belong to the same input.
            this.p90Area = Math.Round(curve.p90Area, 5);
            this.p10Area = Math.Round(curve.p10Area, 5);
            this.NM_P50_AREA = Math.Round(curve.NM_P50_AREA, 5);
            this.NM_MEAN_AREA = Math.Round(curve.NM_MEAN_AREA, 5);
            this.NM_P01_AREA = Math.Round(curve.NM_P01_AREA, 5);
            this.NM_P99_AREA = Math.Round(curve.NM_P99_AREA, 5);

            // Area percent values follow the same six-value pattern as area.
            this.p90AreaPercent = Math.Round(curve.p90AreaPercent, 5);
            this.p10AreaPercent = Math.Round(curve.p10AreaPercent, 5);
            this.NM_P50_AREA_PERCENT = Math.Round(curve.NM_P50_AREA_PERCENT, 5);
            this.NM_MEAN_AREA_PERCENT = Math.Round(curve.NM_MEAN_AREA_PERCENT, 5);
            this.NM_P01_AREA_PERCENT = Math.Round(curve.NM_P01_AREA_PERCENT, 5);
            this.NM_P99_AREA_PERCENT = Math.Round(curve.NM_P99_AREA_PERCENT, 5);

            // Net pay values, rounded to five places like the rest.
            this.p90Netpay = Math.Round(curve.p90Netpay, 5);
            this.p10Netpay = Math.Round(curve.p10Netpay, 5);
            this.NM_P50_NETPAY = Math.Round(curve.NM_P50_NETPAY, 5);
            this.NM_MEAN_NETPAY = Math.Round(curve.NM_MEAN_NETPAY, 5);
            this.NM_P01_NETPAY = Math.Round(curve.NM_P01_NETPAY, 5);
            this.NM_P99_NETPAY = Math.Round(curve.NM_P99_NETPAY, 5);

            // GRV values come in as doubles, separate from the grv flag copied above.
            this.p90Grv = Math.Round(curve.p90Grv, 5);
            this.p10Grv = Math.Round(curve.p10Grv, 5);
            this.NM_P50_GRV = Math.Round(curve.NM_P50_GRV, 5);
            this.NM_MEAN_GRV = Math.Round(curve.NM_MEAN_GRV, 5);
            this.NM_P01_GRV = Math.Round(curve.NM_P01_GRV, 5);
            this.NM_P99_GRV = Math.Round(curve.NM_P99_GRV, 5);

            // Here P01 and P99 are copied before the mean; since the setters are independent, the
            // final state is the same as in the other groups.
            this.p90TrapFill = Math.Round(curve.p90TrapFill, 5);
            this.p10TrapFill = Math.Round(curve.p10TrapFill, 5);
            this.NM_P50_TRAP_FILL = Math.Round(curve.NM_P50_TRAP_FILL, 5);
            this.NM_P01_TRAP_FILL = Math.Round(curve.NM_P01_TRAP_FILL, 5);
            this.NM_P99_TRAP_FILL = Math.Round(curve.NM_P99_TRAP_FILL, 5);
            this.NM_MEAN_TRAP_FILL = Math.Round(curve.NM_MEAN_TRAP_FILL, 5);

            // Net-to-gross values follow the usual six-value order.
            this.p90NetGross = Math.Round(curve.p90NetGross, 5);
            this.p10NetGross = Math.Round(curve.p10NetGross, 5);
            this.NM_P50_NET_GROSS = Math.Round(curve.NM_P50_NET_GROSS, 5);
            this.NM_MEAN_NET_GROSS = Math.Round(curve.NM_MEAN_NET_GROSS, 5);
            this.NM_P01_NET_GROSS = Math.Round(curve.NM_P01_NET_GROSS, 5);
            this.NM_P99_NET_GROSS = Math.Round(curve.NM_P99_NET_GROSS, 5);

            // Oil proportion is copied before porosity and saturation, an order that has no effect
            // on the result.
            this.p90OilProportion = Math.Round(curve.p90OilProportion, 5);
            this.p10OilProportion = Math.Round(curve.p10OilProportion, 5);
            this.NM_P50_OIL_PROPORTION = Math.Round(curve.NM_P50_OIL_PROPORTION, 5);
            this.NM_MEAN_OIL_PROPORTION = Math.Round(curve.NM_MEAN_OIL_PROPORTION, 5);
            this.NM_P01_OIL_PROPORTION = Math.Round(curve.NM_P01_OIL_PROPORTION, 5);
            this.NM_P99_OIL_PROPORTION = Math.Round(curve.NM_P99_OIL_PROPORTION, 5);

            // Porosity values, rounded to five decimals.
            this.p90Porosity = Math.Round(curve.p90Porosity, 5);
            this.p10Porosity = Math.Round(curve.p10Porosity, 5);
            this.NM_P50_POROSITY = Math.Round(curve.NM_P50_POROSITY, 5);
            this.NM_MEAN_POROSITY = Math.Round(curve.NM_MEAN_POROSITY, 5);
            this.NM_P01_POROSITY = Math.Round(curve.NM_P01_POROSITY, 5);
            this.NM_P99_POROSITY = Math.Round(curve.NM_P99_POROSITY, 5);

            // The p90Saturation setter writes the _p90Saturition field, so this copies into that
            // field.
            this.p90Saturation = Math.Round(curve.p90Saturation, 5);
            this.p10Saturation = Math.Round(curve.p10Saturation, 5);
            this.NM_P50_SATURATION = Math.Round(curve.NM_P50_SATURATION, 5);
            this.NM_MEAN_SATURATION = Math.Round(curve.NM_MEAN_SATURATION, 5);
            this.NM_P01_SATURATION = Math.Round(curve.NM_P01_SATURATION, 5);
            this.NM_P99_SATURATION = Math.Round(curve.NM_P99_SATURATION, 5);

            // Oil recovery values, rounded to five decimals.
            this.p90RecoveryOil = Math.Round(curve.p90RecoveryOil, 5);
            this.p10RecoveryOil = Math.Round(curve.p10RecoveryOil, 5);
            this.NM_P50_REC_OIL = Math.Round(curve.NM_P50_REC_OIL, 5);
            this.NM_MEAN_REC_OIL = Math.Round(curve.NM_MEAN_REC_OIL, 5);
            this.NM_P01_REC_OIL = Math.Round(curve.NM_P01_REC_OIL, 5);
            this.NM_P99_REC_OIL = Math.Round(curve.NM_P99_REC_OIL, 5);

            // FVF values, rounded to five decimals.
            this.p90FVF = Math.Round(curve.p90FVF, 5);
            this.p10FVF = Math.Round(curve.p10FVF, 5);
            this.NM_P50_FVF = Math.Round(curve.NM_P50_FVF, 5);
            this.NM_MEAN_FVF = Math.Round(curve.NM_MEAN_FVF, 5);
            this.NM_P01_FVF = Math.Round(curve.NM_P01_FVF, 5);
            this.NM_P99_FVF = Math.Round(curve.NM_P99_FVF, 5);

            // Gas recovery values, rounded to five decimals.
            this.p90RecoveryGas = Math.Round(curve.p90RecoveryGas, 5);
            this.p10RecoveryGas = Math.Round(curve.p10RecoveryGas, 5);
            this.NM_P50_REC_GAS = Math.Round(curve.NM_P50_REC_GAS, 5);
            this.NM_MEAN_REC_GAS = Math.Round(curve.NM_MEAN_REC_GAS, 5);
            this.NM_P01_REC_GAS = Math.Round(curve.NM_P01_REC_GAS, 5);
            this.NM_P99_REC_GAS = Math.Round(curve.NM_P99_REC_GAS, 5);

            // GER values, rounded to five decimals.
            this.p90Ger = Math.Round(curve.p90Ger, 5);
            this.p10Ger = Math.Round(curve.p10Ger, 5);
            this.NM_P50_GER = Math.Round(curve.NM_P50_GER, 5);
            this.NM_MEAN_GER = Math.Round(curve.NM_MEAN_GER, 5);
            this.NM_P01_GER = Math.Round(curve.NM_P01_GER, 5);
            this.NM_P99_GER = Math.Round(curve.NM_P99_GER, 5);

            // Solution gas starts with the P90 and P10 values declared in the condensate region,
            // then the later NM_ levels.
            this.NM_P90_SOLUTION_GAS = Math.Round(curve.NM_P90_SOLUTION_GAS, 5);
            this.NM_P10_SOLUTION_GAS = Math.Round(curve.NM_P10_SOLUTION_GAS, 5);
            this.NM_P50_SOLUTION_GAS = Math.Round(curve.NM_P50_SOLUTION_GAS, 5);
            this.NM_MEAN_SOLUTION_GAS = Math.Round(curve.NM_MEAN_SOLUTION_GAS, 5);
            this.NM_P01_SOLUTION_GAS = Math.Round(curve.NM_P01_SOLUTION_GAS, 5);
            this.NM_P99_SOLUTION_GAS = Math.Round(curve.NM_P99_SOLUTION_GAS, 5);

            // Condensate solution gas values, rounded to five decimals.
            this.NM_P90_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_P90_CONDENSATE_SOLUTION_GAS, 5);
            this.NM_P10_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_P10_CONDENSATE_SOLUTION_GAS, 5);
            this.NM_P50_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_P50_CONDENSATE_SOLUTION_GAS, 5);
            this.NM_MEAN_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_MEAN_CONDENSATE_SOLUTION_GAS, 5);
            this.NM_P01_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_P01_CONDENSATE_SOLUTION_GAS, 5);
            this.NM_P99_CONDENSATE_SOLUTION_GAS = Math.Round(curve.NM_P99_CONDENSATE_SOLUTION_GAS, 5);

            // Condensate gas values, rounded to five decimals.
            this.NM_P90_CONDENSATE_GAS = Math.Round(curve.NM_P90_CONDENSATE_GAS, 5);
            this.NM_P10_CONDENSATE_GAS = Math.Round(curve.NM_P10_CONDENSATE_GAS, 5);
            this.NM_P50_CONDENSATE_GAS = Math.Round(curve.NM_P50_CONDENSATE_GAS, 5);
            this.NM_MEAN_CONDENSATE_GAS = Math.Round(curve.NM_MEAN_CONDENSATE_GAS, 5);
            this.NM_P01_CONDENSATE_GAS = Math.Round(curve.NM_P01_CONDENSATE_GAS, 5);
            this.NM_P99_CONDENSATE_GAS = Math.Round(curve.NM_P99_CONDENSATE_GAS, 5);

            // Surface loss is copied last, so its events, if any, close the copy.
            this.NM_P90_SURFACE_LOSS = Math.Round(curve.NM_P90_SURFACE_LOSS, 5);
            this.NM_P10_SURFACE_LOSS = Math.Round(curve.NM_P10_SURFACE_LOSS, 5);
            this.NM_P50_SURFACE_LOSS = Math.Round(curve.NM_P50_SURFACE_LOSS, 5);
            this.NM_MEAN_SURFACE_LOSS = Math.Round(curve.NM_MEAN_SURFACE_LOSS, 5);
            this.NM_P01_SURFACE_LOSS = Math.Round(curve.NM_P01_SURFACE_LOSS, 5);
            this.NM_P99_SURFACE_LOSS = Math.Round(curve.NM_P99_SURFACE_LOSS, 5);
            #endregion
        }
	}
}
