/*
 * Maps a stored table of rows with a start and end year, five percentile values and a Gas flag to
 * an entity tracked by LINQ to SQL. Each row belongs to one ProductionCurve through ID_CP. Setters
 * notify only on a real change. The association setter, together with the curve's attach and
 * detach callbacks, keeps the reference, ID_CP and the curve's StructurePocos set in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace HCCalc.Models {
	/// <summary>
	///Tabela de armazenamento das curvas
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class StructurePoco : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// EmptyChangingEventsArgs do StructurePoco
        /// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StartYear;
		
		private int _EndYear;
		
		private double _PM_P90;
		
		private double _PM_P10;
		
		private double _PM_P99;
		
		private double _PM_P01;
		
		private double _PM_P50;
		
		private int _NM_ID;
		
		private int _ID_CP;

        private bool _Gas;
		
		/// <summary>
		/// Holds the owning curve. It starts unloaded and unassigned, which lets ID_CP be set
		/// directly until a curve is loaded or assigned.
		/// </summary>
		private EntityRef<ProductionCurve> _ProductionCurve;
		
		public StructurePoco() {
			this._ProductionCurve = default(EntityRef<ProductionCurve>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartYear", DbType="INT")]
        public int StartYear
		{
			get
			{
				return this._StartYear;
			}
			set
			{
				if ((this._StartYear != value))
				{
					this.SendPropertyChanging();
					this._StartYear = value;
					this.SendPropertyChanged("StartYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndYear", DbType="INT")]
		public int EndYear
		{
			get
			{
				return this._EndYear;
			}
			set
			{
				if ((this._EndYear != value))
				{
					this.SendPropertyChanging();
					this._EndYear = value;
					this.SendPropertyChanged("EndYear");
				}
			}
		}
		
		/// <summary>
		/// Percentiles are doubles here but numeric with five decimals in the table, so values read
		/// back carry at most five decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PM_P90", DbType="numeric(18, 5)")]
		public double PM_P90
		{
			get
			{
				return this._PM_P90;
			}
			set
			{
				if ((this._PM_P90 != value))
				{
					this.SendPropertyChanging();
					this._PM_P90 = value;
					this.SendPropertyChanged("PM_P90");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PM_P10", DbType="numeric(18, 5)")]
		public double PM_P10
		{
			get
			{
				return this._PM_P10;
			}
			set
			{
				if ((this._PM_P10 != value))
				{
					this.SendPropertyChanging();
					this._PM_P10 = value;
					this.SendPropertyChanged("PM_P10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PM_P99", DbType="numeric(18, 5)")]
		public double PM_P99
		{
			get
			{
				return this._PM_P99;
			}
			set
			{
				if ((this._PM_P99 != value))
				{
					this.SendPropertyChanging();
					this._PM_P99 = value;
					this.SendPropertyChanged("PM_P99");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PM_P01", DbType="numeric(18, 5)")]
		public double PM_P01
		{
			get
			{
				return this._PM_P01;
			}
			set
			{
				if ((this._PM_P01 != value))
				{
					this.SendPropertyChanging();
					this._PM_P01 = value;
					this.SendPropertyChanged("PM_P01");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PM_P50", DbType="numeric(18, 5)")]
		public double PM_P50
		{
			get
			{
				return this._PM_P50;
			}
			set
			{
				if ((this._PM_P50 != value))
				{
					this.SendPropertyChanging();
					this._PM_P50 = value;
					this.SendPropertyChanged("PM_P50");
				}
			}
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back after an
		/// insert. A new row holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_CP", DbType="INT")]
		public int ID_CP
		{
			get
			{
				return this._ID_CP;
			}
			set
			{
				if ((this._ID_CP != value))
				{
					// After the ProductionCurve reference has been loaded or assigned, a direct
					// change to ID_CP throws. Assigning ProductionCurve updates ID_CP instead.
					if (this._ProductionCurve.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_CP = value;
					this.SendPropertyChanged("ID_CP");
				}
			}
		}

        /// <summary>
        /// Stored as BIT. Rows with either value sit in the same StructurePocos set of their curve.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gas", DbType="BIT")]
        public bool Gas
        {
            get
            {
                return this._Gas;
            }
            set
            {
                if ((this._Gas != value))
                {
                    this.SendPropertyChanging();
                    this._Gas = value;
                    this.SendPropertyChanged("Gas");
                }
            }
        }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProductionCurve_StructurePoco", Storage="_ProductionCurve", ThisKey="ID_CP", OtherKey="NM_ID", IsForeignKey=true)]
		public ProductionCurve ProductionCurve
		{
			get
			{
				return this._ProductionCurve.Entity;
			}
			set
			{
				// Moving a row from the curve with NM_ID 3 to the curve with NM_ID 5 clears the
				// reference and removes the row from curve 3's set. It then sets the reference,
				// adds the row to curve 5's set and makes ID_CP 5. Assigning null sets ID_CP to 0.
				// ID_CP is written through its field, so only "ProductionCurve" is announced as
				// changed.
				ProductionCurve previousValue = this._ProductionCurve.Entity;
				if (((previousValue != value) 
							|| (this._ProductionCurve.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProductionCurve.Entity = null;
						previousValue.StructurePocos.Remove(this);
					}
					this._ProductionCurve.Entity = value;
					if ((value != null))
					{
						value.StructurePocos.Add(this);
						this._ID_CP = value.NM_ID;
					}
					else
					{
						this._ID_CP = default(int);
					}
					this.SendPropertyChanged("ProductionCurve");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the one shared, empty-named argument object, so listeners learn that a change is
		/// coming but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object carrying the property name is built for each change, but only when
		/// someone is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
