/*
 * Maps a stored table of named numeric values to an entity tracked by LINQ to SQL, each row
 * belonging to one ChanceStructureComponents parent through COMPONENT_ID. Setters notify only on a
 * real change. The parent reference stays in step with the parent's ChanceStructureItems set and
 * with COMPONENT_ID.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace HCCalc.Models {
	/// <summary>
	///Tabela de descrição do cálculo dos valores de P90, P50 e P10
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ChanceStructureItems : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NM_ITEM_ID;
		
		private int _COMPONENT_ID;

        private string _ITEM_NAME;

        private double _VALUE;
		
		private EntityRef<ChanceStructureComponents> _ChanceStructureComponents;
		
		public ChanceStructureItems() {
			this._ChanceStructureComponents = default(EntityRef<ChanceStructureComponents>);
		}
		
		/// <summary>
		/// The database generates this identity key, so the key is not part of the values written
		/// on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ITEM_ID", DbType="INT NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NM_ITEM_ID
		{
			get
			{
				return this._NM_ITEM_ID;
			}
			set
			{
				if ((this._NM_ITEM_ID != value))
				{
					this.SendPropertyChanging();
					this._NM_ITEM_ID = value;
					this.SendPropertyChanged("NM_ITEM_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COMPONENT_ID", DbType="INT NOT NULL")]
		public int COMPONENT_ID
		{
			get
			{
				return this._COMPONENT_ID;
			}
			set
			{
				if ((this._COMPONENT_ID != value))
				{
					// COMPONENT_ID can be set directly only while no parent object is loaded or
					// assigned. After that, the exception forces the change through
					// ChanceStructureComponents, which copies the parent's NM_ID here.
					if (this._ChanceStructureComponents.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._COMPONENT_ID = value;
					this.SendPropertyChanged("COMPONENT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ITEM_NAME", DbType="NVarChar(100)", CanBeNull=false)]
		public string ITEM_NAME
		{
			get
			{
				return this._ITEM_NAME;
			}
			set
			{
				if ((this._ITEM_NAME != value))
				{
					this.SendPropertyChanging();
					this._ITEM_NAME = value;
					this.SendPropertyChanged("ITEM_NAME");
				}
			}
		}
		
		/// <summary>
		/// Held as a double but stored with five decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALUE", DbType="numeric(18, 5)")]
		public double VALUE
		{
			get
			{
				return this._VALUE;
			}
			set
			{
				if ((this._VALUE != value))
				{
					this.SendPropertyChanging();
					this._VALUE = value;
					this.SendPropertyChanged("VALUE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChanceStructureComponents_ChanceStructureItems", Storage="_ChanceStructureComponents", ThisKey="COMPONENT_ID", OtherKey="NM_ID", IsForeignKey=true)]
		public ChanceStructureComponents ChanceStructureComponents
		{
			get
			{
				return this._ChanceStructureComponents.Entity;
			}
			set
			{
				// To move an item, its reference is cleared and it is removed from the old
				// parent's set, then it is added to the new parent's set. COMPONENT_ID then takes
				// the new parent's NM_ID, for example 7 for a parent whose NM_ID is 7. A null
				// parent sets COMPONENT_ID to 0. If the new parent is unsaved, its NM_ID is still
				// 0, so 0 is what gets copied at that moment.
				ChanceStructureComponents previousValue = this._ChanceStructureComponents.Entity;
				if (((previousValue != value) 
							|| (this._ChanceStructureComponents.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ChanceStructureComponents.Entity = null;
						previousValue.ChanceStructureItems.Remove(this);
					}
					this._ChanceStructureComponents.Entity = value;
					if ((value != null))
					{
						value.ChanceStructureItems.Add(this);
						this._COMPONENT_ID = value.NM_ID;
					}
					else
					{
						this._COMPONENT_ID = default(int);
					}
					this.SendPropertyChanged("ChanceStructureComponents");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both notifiers check for a subscriber first, so with none attached a change costs only
		/// the comparison and the write.
		/// </summary>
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
	}
}
