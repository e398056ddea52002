/*
 * Maps a stored table of named chance components to an entity tracked by LINQ to SQL. Each
 * component belongs to one AssetsHistory parent and owns a set of ChanceStructureItems children.
 * Column setters raise PropertyChanging before the write and PropertyChanged after it, and only
 * when the value differs, so the DataContext records only real edits. The two association
 * properties keep both ends in step: adding or removing an item in the set calls back into this
 * class to repoint the item, and assigning AssetsHistory moves the component between the parents'
 * collections and copies the parent key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace HCCalc.Models {
	/// <summary>
	///Tabela de armazenamento dos coeficientes/Componentes de Chance
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ChanceStructureComponents : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// The same instance, with an empty property name, is sent for every PropertyChanging
		/// event. No allocation happens per change, and listeners learn only that something will
		/// change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NM_ID;
		
		private string _NAME;
		
		private string _PROB_PARAM;
		
		private string _TYPE_PARAM;
		
		private int _NM_HIST_ID;

		private double _NM_MIN_FACTOR;
		
		/// <summary>
		/// The constructor builds this set with attach and detach callbacks, so adding or removing
		/// an item through it also updates that item's back-reference and COMPONENT_ID.
		/// </summary>
		private EntitySet<ChanceStructureItems> _ChanceStructureItems;
		
		private EntityRef<AssetsHistory> _AssetsHistory;
		
		public ChanceStructureComponents() {
			this._ChanceStructureItems = new EntitySet<ChanceStructureItems>(new Action<ChanceStructureItems>(this.attach_ChanceStructureItems), new Action<ChanceStructureItems>(this.detach_ChanceStructureItems));
			this._AssetsHistory = default(EntityRef<AssetsHistory>);
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back after an
		/// insert. A new, unsaved component holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(100)", CanBeNull=false)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROB_PARAM", DbType="NVarChar(4)", CanBeNull=false)]
		public string PROB_PARAM
		{
			get
			{
				return this._PROB_PARAM;
			}
			set
			{
				if ((this._PROB_PARAM != value))
				{
					this.SendPropertyChanging();
					this._PROB_PARAM = value;
					this.SendPropertyChanged("PROB_PARAM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE_PARAM", DbType="NVarChar(10)", CanBeNull=false)]
		public string TYPE_PARAM
		{
			get
			{
				return this._TYPE_PARAM;
			}
			set
			{
				if ((this._TYPE_PARAM != value))
				{
					this.SendPropertyChanging();
					this._TYPE_PARAM = value;
					this.SendPropertyChanged("TYPE_PARAM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_HIST_ID", DbType="Int NOT NULL")]
		public int NM_HIST_ID
		{
			get
			{
				return this._NM_HIST_ID;
			}
			set
			{
				// Once the AssetsHistory reference has been loaded or assigned, the raw key can no
				// longer be changed here and the exception is thrown. Assign AssetsHistory
				// instead, which writes this key itself.
				if ((this._NM_HIST_ID != value))
				{
					if (this._AssetsHistory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NM_HIST_ID = value;
					this.SendPropertyChanged("NM_HIST_ID");
				}
			}
		}

        /// <summary>
        /// Stored as a numeric with five decimal places but held as a double.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_MIN_FACTOR", DbType="numeric(18, 5)")]
		public double NM_MIN_FACTOR
		{
			get
			{
				return this._NM_MIN_FACTOR;
			}
			set
			{
				if ((this._NM_MIN_FACTOR != value))
				{
					this.SendPropertyChanging();
					this._NM_MIN_FACTOR = value;
					this.SendPropertyChanged("NM_MIN_FACTOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChanceStructureComponents_ChanceStructureItems", Storage="_ChanceStructureItems", ThisKey="NM_ID", OtherKey="COMPONENT_ID")]
		public EntitySet<ChanceStructureItems> ChanceStructureItems
		{
			get
			{
				return this._ChanceStructureItems;
			}
			set
			{
				this._ChanceStructureItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AssetsHistory_ChanceStructureComponents", Storage="_AssetsHistory", ThisKey="NM_HIST_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public AssetsHistory AssetsHistory
		{
			get
			{
				return this._AssetsHistory.Entity;
			}
			set
			{
				// The body also runs when the reference was never loaded or assigned, even if both
				// sides are null, so a first assignment always marks it as set. The old parent is
				// cleared from the reference before this component leaves its collection, and the
				// new parent is set before joining. Assigning a parent with NM_ID 4 makes
				// NM_HIST_ID 4, and null makes it 0. The field is written directly, so only
				// "AssetsHistory" is announced as changed.
				AssetsHistory previousValue = this._AssetsHistory.Entity;
				if (((previousValue != value) 
							|| (this._AssetsHistory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AssetsHistory.Entity = null;
						previousValue.ChanceStructureComponents.Remove(this);
					}
					this._AssetsHistory.Entity = value;
					if ((value != null))
					{
						value.ChanceStructureComponents.Add(this);
						this._NM_HIST_ID = value.NM_ID;
					}
					else
					{
						this._NM_HIST_ID = default(int);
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
		
		/// <summary>
		/// Runs when an item is added to the set, and points that item at this component.
		/// </summary>
		private void attach_ChanceStructureItems(ChanceStructureItems entity) {
			this.SendPropertyChanging();
			entity.ChanceStructureComponents = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the set, and clears that item's parent reference, which resets
		/// its COMPONENT_ID to 0.
		/// </summary>
		private void detach_ChanceStructureItems(ChanceStructureItems entity) {
			this.SendPropertyChanging();
			entity.ChanceStructureComponents = null;
		}
	}
}
