/*
 * Maps a stored table of production curve figures to an entity tracked by LINQ to SQL. The figures
 * are start, end and TM years and P99, P90, P50, P10 and P01 values, each held once plainly and
 * once with a Gas suffix, plus two free-text similar-well fields. A curve links one-to-one to an
 * AssetsHistory through the NM_HIST_ID column and owns the StructurePoco rows whose ID_CP matches
 * its NM_ID. The set method copies a ProductionCurveViewModel into the columns through the
 * notifying setters, rounding the percentile values to the five decimals the columns store.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using HCCalc.Models.ViewModel;

namespace HCCalc.Models {
	/// <summary>
	///Tabela de armazenamento das curvas
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ProductionCurve : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_START_YEAR;
        
        private int _NM_END_YEAR;
        
        private int _NM_TM_YEAR;
        
        private double _NM_P90;
        
        private double _NM_P10;
        
        private int _NM_ID;
        
        /// <summary>
        /// Backing field for the NM_HIST_ID column, exposed as assetHistory. The AssetsHistory
        /// association matches this value against AssetsHistory.NM_ID.
        /// </summary>
        private int _assetHistory;
        
        /// <summary>
        /// Each Gas-suffixed field mirrors a plain one. Its attribute's Name setting maps it to an
        /// upper-case column ending in GAS.
        /// </summary>
        private double _NM_P90Gas;
        
        private double _NM_P10Gas;
        
        private int _NM_START_YEARGas;
        
        private int _NM_END_YEARGas;
        
        private int _NM_TM_YEARGas;
        
        private double _NM_P50;

        private double _NM_P99;
        
        private double _NM_P01;

        private double _NM_P50Gas;

        private double _NM_P99Gas;

        private double _NM_P01Gas;

        /// <summary>
        /// Campo CH_POCO_SIMILAR do ProductionCurve
        /// </summary>
        private string _CH_POCO_SIMILAR;

        /// <summary>
        /// Campo CH_POCO_SIMILAR_GAS do ProductionCurve
        /// </summary>
        private string _CH_POCO_SIMILAR_GAS;
        
	
		/// <summary>
		/// The constructor fills this set with attach and detach callbacks, so StructurePoco rows
		/// added or removed through it are repointed at this curve.
		/// </summary>
		private EntitySet<StructurePoco> _StructurePocos;
		
		/// <summary>
		/// Holds the single AssetsHistory this curve belongs to. It starts unloaded and unassigned.
		/// </summary>
		private EntityRef<AssetsHistory> _AssetsHistory;
		
		public ProductionCurve() {
			this._StructurePocos = new EntitySet<StructurePoco>(new Action<StructurePoco>(this.attach_StructurePocos), new Action<StructurePoco>(this.detach_StructurePocos));
			this._AssetsHistory = default(EntityRef<AssetsHistory>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_START_YEAR", DbType="INT")]
        public int NM_START_YEAR
		{
			get
			{
				return this._NM_START_YEAR;
			}
			set
			{
				if ((this._NM_START_YEAR != value))
				{
					this.SendPropertyChanging();
					this._NM_START_YEAR = value;
					this.SendPropertyChanged("NM_START_YEAR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_END_YEAR", DbType="INT")]
        public int NM_END_YEAR
		{
			get
			{
				return this._NM_END_YEAR;
			}
			set
			{
				if ((this._NM_END_YEAR != value))
				{
					this.SendPropertyChanging();
					this._NM_END_YEAR = value;
					this.SendPropertyChanged("NM_END_YEAR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_TM_YEAR", DbType="INT")]
        public int NM_TM_YEAR
		{
			get
			{
				return this._NM_TM_YEAR;
			}
			set
			{
				if ((this._NM_TM_YEAR != value))
				{
					this.SendPropertyChanging();
					this._NM_TM_YEAR = value;
					this.SendPropertyChanged("NM_TM_YEAR");
				}
			}
		}

		/// <summary>
		/// Percentile values are doubles in memory but numeric with five decimals in the table,
		/// which is why set rounds them before storing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_P90", DbType="numeric(18, 5)")]
		public double NM_P90
		{
			get
			{
				return this._NM_P90;
			}
			set
			{
				if ((this._NM_P90 != value))
				{
					this.SendPropertyChanging();
					this._NM_P90 = value;
					this.SendPropertyChanged("NM_P90");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_P10", DbType="numeric(18, 5)")]
		public double NM_P10
		{
			get
			{
				return this._NM_P10;
			}
			set
			{
				if ((this._NM_P10 != value))
				{
					this.SendPropertyChanging();
					this._NM_P10 = value;
					this.SendPropertyChanged("NM_P10");
				}
			}
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back after an
		/// insert. It is 0 until then. StructurePoco rows copy it into their ID_CP.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID", AutoSync=AutoSync.OnInsert, DbType="INT NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._NM_ID = value;
					this.SendPropertyChanged("NM_ID");
				}
			}
		}
		
		/// <summary>
		/// The column is NM_HIST_ID, but LINQ queries against this entity use the property name
		/// assetHistory. Writing this key directly leaves the AssetsHistory reference as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_HIST_ID", Storage="_assetHistory", DbType="INT")]
        public int assetHistory
		{
			get
			{
				return this._assetHistory;
			}
			set
			{
				if ((this._assetHistory != value))
				{
					this.SendPropertyChanging();
					this._assetHistory = value;
					this.SendPropertyChanged("assetHistory");
				}
			}
		}

		/// <summary>
		/// Name maps this property to the NM_P90GAS column, while Storage names the backing field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_P90GAS", Storage="_NM_P90Gas", DbType="numeric(18, 5)")]
		public double NM_P90Gas
		{
			get
			{
				return this._NM_P90Gas;
			}
			set
			{
				if ((this._NM_P90Gas != value))
				{
					this.SendPropertyChanging();
					this._NM_P90Gas = value;
					this.SendPropertyChanged("NM_P90Gas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_P10GAS", Storage="_NM_P10Gas", DbType="numeric(18, 5)")]
		public double NM_P10Gas
		{
			get
			{
				return this._NM_P10Gas;
			}
			set
			{
				if ((this._NM_P10Gas != value))
				{
					this.SendPropertyChanging();
					this._NM_P10Gas = value;
					this.SendPropertyChanged("NM_P10Gas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_START_YEARGAS", Storage="_NM_START_YEARGas", DbType="INT")]
        public int NM_START_YEARGas
		{
			get
			{
				return this._NM_START_YEARGas;
			}
			set
			{
				if ((this._NM_START_YEARGas != value))
				{
					this.SendPropertyChanging();
					this._NM_START_YEARGas = value;
					this.SendPropertyChanged("NM_START_YEARGas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_END_YEARGAS", Storage="_NM_END_YEARGas", DbType="INT")]
        public int NM_END_YEARGas
		{
			get
			{
				return this._NM_END_YEARGas;
			}
			set
			{
				if ((this._NM_END_YEARGas != value))
				{
					this.SendPropertyChanging();
					this._NM_END_YEARGas = value;
					this.SendPropertyChanged("NM_END_YEARGas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_TM_YEARGAS", Storage="_NM_TM_YEARGas", DbType="INT")]
        public int NM_TM_YEARGas
		{
			get
			{
				return this._NM_TM_YEARGas;
			}
			set
			{
				if ((this._NM_TM_YEARGas != value))
				{
					this.SendPropertyChanging();
					this._NM_TM_YEARGas = value;
					this.SendPropertyChanged("NM_TM_YEARGas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_P50", DbType="numeric(18, 5)")]
		public double NM_P50
		{
			get
			{
				return this._NM_P50;
			}
			set
			{
				if ((this._NM_P50 != value))
				{
					this.SendPropertyChanging();
					this._NM_P50 = value;
					this.SendPropertyChanged("NM_P50");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_P99", DbType="numeric(18, 5)")]
		public double NM_P99
		{
			get
			{
				return this._NM_P99;
			}
			set
			{
				if ((this._NM_P99 != value))
				{
					this.SendPropertyChanging();
					this._NM_P99 = value;
					this.SendPropertyChanged("NM_P99");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_P01", DbType="numeric(18, 5)")]
		public double NM_P01
		{
			get
			{
				return this._NM_P01;
			}
			set
			{
				if ((this._NM_P01 != value))
				{
					this.SendPropertyChanging();
					this._NM_P01 = value;
					this.SendPropertyChanged("NM_P01");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_P50GAS", Storage="_NM_P50Gas", DbType="numeric(18, 5)")]
		public double NM_P50Gas
		{
			get
			{
				return this._NM_P50Gas;
			}
			set
			{
				if ((this._NM_P50Gas != value))
				{
					this.SendPropertyChanging();
					this._NM_P50Gas = value;
					this.SendPropertyChanged("NM_P50Gas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_P99GAS", Storage="_NM_P99Gas", DbType="numeric(18, 5)")]
		public double NM_P99Gas
		{
			get
			{
				return this._NM_P99Gas;
			}
			set
			{
				if ((this._NM_P99Gas != value))
				{
					this.SendPropertyChanging();
					this._NM_P99Gas = value;
					this.SendPropertyChanged("NM_P99Gas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NM_P01GAS", Storage="_NM_P01Gas", DbType="numeric(18, 5)")]
		public double NM_P01Gas
		{
			get
			{
				return this._NM_P01Gas;
			}
			set
			{
				if ((this._NM_P01Gas != value))
				{
					this.SendPropertyChanging();
					this._NM_P01Gas = value;
					this.SendPropertyChanged("NM_P01Gas");
				}
			}
		}

        /// <summary>
        /// NVarChar(MAX) with no CanBeNull setting, so null is accepted and stored as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_POCO_SIMILAR", DbType="NVarChar(MAX)")]
		public string CH_POCO_SIMILAR
		{
			get
			{
				return this._CH_POCO_SIMILAR;
			}
			set
			{
				if ((this._CH_POCO_SIMILAR != value))
				{
					this.SendPropertyChanging();
					this._CH_POCO_SIMILAR = value;
					this.SendPropertyChanged("CH_POCO_SIMILAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_POCO_SIMILAR_GAS", DbType="NVarChar(MAX)")]
		public string CH_POCO_SIMILAR_GAS
		{
			get
			{
				return this._CH_POCO_SIMILAR_GAS;
			}
			set
			{
				if ((this._CH_POCO_SIMILAR_GAS != value))
				{
					this.SendPropertyChanging();
					this._CH_POCO_SIMILAR_GAS = value;
					this.SendPropertyChanged("CH_POCO_SIMILAR_GAS");
				}
			}
		}
		
		/// <summary>
		/// Holds the StructurePoco rows whose ID_CP equals this curve's NM_ID. Rows with either Gas
		/// flag value share this one set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductionCurve_StructurePoco", Storage="_StructurePocos", ThisKey="NM_ID", OtherKey="ID_CP")]
		public EntitySet<StructurePoco> StructurePocos
		{
			get
			{
				return this._StructurePocos;
			}
			set
			{
				this._StructurePocos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AssetsHistory_ProductionCurve", Storage="_AssetsHistory", ThisKey="assetHistory", OtherKey="NM_ID", IsForeignKey=true)]
		public AssetsHistory AssetsHistory
		{
			get
			{
				return this._AssetsHistory.Entity;
			}
			set
			{
				// The link is one-to-one: the old parent's ProductionCurve reference is set to
				// null, and the new parent's is pointed at this curve. Assigning a history whose
				// NM_ID is 12 writes 12 into the assetHistory field directly, so only
				// "AssetsHistory" is announced, not "assetHistory". Assigning null resets the key
				// to 0. The body also runs on a first assignment even when both sides are null.
				AssetsHistory previousValue = this._AssetsHistory.Entity;
				if (((previousValue != value) 
							|| (this._AssetsHistory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AssetsHistory.Entity = null;
						previousValue.ProductionCurve = null;
					}
					this._AssetsHistory.Entity = value;
					if ((value != null))
					{
						value.ProductionCurve = this;
						this._assetHistory = value.NM_ID;
					}
					else
					{
						this._assetHistory = default(int);
					}
					this.SendPropertyChanged("AssetsHistory");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		//Attach = anexar
        // attach = anexar -> adicionar items em uma lista, mas sem modificá-los, apenas liga-los entre um conjunto de dados e um item existente.
		private void attach_StructurePocos(StructurePoco entity) {
			this.SendPropertyChanging();
			entity.ProductionCurve = this;
		}
		
		/// <summary>
		/// Clearing the reference resets the row's ID_CP to 0.
		/// </summary>
		private void detach_StructurePocos(StructurePoco entity) {
			this.SendPropertyChanging();
			entity.ProductionCurve = null;
		}
		
		#region Funções

		/// <summary>
		/// Copies the view model's fields into this curve and does nothing when curve is null. Each
		/// assignment goes through the property setter, so only fields whose value differs raise
		/// change events. NM_ID, assetHistory and both associations are not touched, so the row
		/// keeps its identity and links.
		/// </summary>
		public void set(ProductionCurveViewModel curve)
		{
			if(curve != null)
			{
				this.NM_END_YEAR = curve.EndYear;
				this.NM_START_YEAR = curve.StartYear;
				this.NM_TM_YEAR = curve.YearTM;
				// Math.Round to five places matches the numeric(18, 5) columns, so 1234.567891
				// becomes 1234.56789. Math.Round's default rounding sends an exact midpoint to the
				// even digit.
				this.NM_P90 = Math.Round(curve.PM_P90, 5);
				this.NM_P10 = Math.Round(curve.PM_P10, 5);
				this.NM_P01 = Math.Round(curve.PM_P01, 5);
				this.NM_P50 = Math.Round(curve.PM_P50, 5);
				this.NM_P99 = Math.Round(curve.PM_P99, 5);

				// The Gas-suffixed years and percentiles are filled from the view model's Gas
				// members in the same way as the plain ones, with the same rounding.
				this.NM_START_YEARGas = curve.StartYearGas;
				this.NM_END_YEARGas = curve.EndYearGas;
				this.NM_TM_YEARGas = curve.YearTMGas;
				this.NM_P90Gas = Math.Round(curve.PM_P90Gas, 5);
				this.NM_P10Gas = Math.Round(curve.PM_P10Gas, 5);
				this.NM_P01Gas = Math.Round(curve.PM_P01Gas, 5);
				this.NM_P50Gas = Math.Round(curve.PM_P50Gas, 5);
				this.NM_P99Gas = Math.Round(curve.PM_P99Gas, 5);
				
				
				// Similar-well text is copied unchanged, including null.
				this.CH_POCO_SIMILAR = curve.pocoSimilar;
				this.CH_POCO_SIMILAR_GAS = curve.pocoSimilarGas;
			}
		}
		#endregion
	}
}
