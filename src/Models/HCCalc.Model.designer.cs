#pragma warning disable 1591

namespace HCCalc.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="EURDatabase")]
	public partial class EURDataModelDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public EURDataModelDataContext() : 
				base(global::HCCalc.Properties.Settings.Default.HCCalcConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public EURDataModelDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EURDataModelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EURDataModelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EURDataModelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
		
		public System.Data.Linq.Table<Function> Functions
		{
			get
			{
				return this.GetTable<Function>();
			}
		}
		
		public System.Data.Linq.Table<RoleFunction> RoleFunctions
		{
			get
			{
				return this.GetTable<RoleFunction>();
			}
		}
		
		public System.Data.Linq.Table<Role> Roles
		{
			get
			{
				return this.GetTable<Role>();
			}
		}
		
		public System.Data.Linq.Table<Assets> Assets
		{
			get
			{
				return this.GetTable<Assets>();
			}
		}
		
		public System.Data.Linq.Table<AssetsHistory> AssetsHistories
		{
			get
			{
				return this.GetTable<AssetsHistory>();
			}
		}
		
		public System.Data.Linq.Table<Curves> Curves
		{
			get
			{
				return this.GetTable<Curves>();
			}
		}
		
		public System.Data.Linq.Table<Area> Areas
		{
			get
			{
				return this.GetTable<Area>();
			}
		}
		
		public System.Data.Linq.Table<NetPay> NetPays
		{
			get
			{
				return this.GetTable<NetPay>();
			}
		}
		
		public System.Data.Linq.Table<HCYield> HCYields
		{
			get
			{
				return this.GetTable<HCYield>();
			}
		}
		
		public System.Data.Linq.Table<Grv> Grvs
		{
			get
			{
				return this.GetTable<Grv>();
			}
		}
		
		public System.Data.Linq.Table<SimulationCurves> SimulationCurves
		{
			get
			{
				return this.GetTable<SimulationCurves>();
			}
		}
		
		public System.Data.Linq.Table<ProductionCurve> ProductionCurves
		{
			get
			{
				return this.GetTable<ProductionCurve>();
			}
		}
		
		public System.Data.Linq.Table<ChanceStructureComponents> ChanceStructureComponents
		{
			get
			{
				return this.GetTable<ChanceStructureComponents>();
			}
		}
		
		public System.Data.Linq.Table<ChanceStructureItems> ChanceStructureItems
		{
			get
			{
				return this.GetTable<ChanceStructureItems>();
			}
		}
		
		public System.Data.Linq.Table<StructurePoco> StructurePocos
		{
			get
			{
				return this.GetTable<StructurePoco>();
			}
		}
		
		public System.Data.Linq.Table<Thresholds> Thresholds
		{
			get
			{
				return this.GetTable<Thresholds>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Users")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _NM_ID;
      
		private string _CH_USERNAME;
		private string _CH_NAME;
		private string _CH_PASSWORD;
		private int _NM_ROLE;
		private System.DateTime _DT_CREATION;
		private System.Nullable<int> _NM_CREATIONUSER;
		private System.DateTime _DT_MODIFICATION;
		
		private System.Nullable<int> _NM_MODIFICATIONUSER;
		
		private EntitySet<User> _Users;
		
		private EntitySet<User> _Users1;
		
		private EntitySet<Assets> _AssetsCreate;
		
		private EntitySet<AssetsHistory> _AssetsHistories;
		
		private EntityRef<User> _User1;
		
		private EntityRef<User> _User2;
		
		private EntityRef<Role> _Role;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnNM_IDChanging(int value);
    partial void OnNM_IDChanged();
    partial void OnCH_USERNAMEChanging(string value);
    partial void OnCH_USERNAMEChanged();
    partial void OnCH_NAMEChanging(string value);
    partial void OnCH_NAMEChanged();
    partial void OnCH_PASSWORDChanging(string value);
    partial void OnCH_PASSWORDChanged();
    partial void OnNM_ROLEChanging(int value);
    partial void OnNM_ROLEChanged();
    partial void OnDT_CREATIONChanging(System.DateTime value);
    partial void OnDT_CREATIONChanged();
    partial void OnNM_CREATIONUSERChanging(System.Nullable<int> value);
    partial void OnNM_CREATIONUSERChanged();
    partial void OnDT_MODIFICATIONChanging(System.DateTime value);
    partial void OnDT_MODIFICATIONChanged();
    partial void OnNM_MODIFICATIONUSERChanging(System.Nullable<int> value);
    partial void OnNM_MODIFICATIONUSERChanged();
    #endregion
		
		public User()
		{
			this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
			this._Users1 = new EntitySet<User>(new Action<User>(this.attach_Users1), new Action<User>(this.detach_Users1));
			this._AssetsCreate = new EntitySet<Assets>(new Action<Assets>(this.attach_AssetsCreate), new Action<Assets>(this.detach_AssetsCreate));
			this._AssetsHistories = new EntitySet<AssetsHistory>(new Action<AssetsHistory>(this.attach_AssetsHistories), new Action<AssetsHistory>(this.detach_AssetsHistories));
			this._User1 = default(EntityRef<User>);
			this._User2 = default(EntityRef<User>);
			this._Role = default(EntityRef<Role>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_USERNAME", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CH_USERNAME
		{
			get
			{
				return this._CH_USERNAME;
			}
			set
			{
				if ((this._CH_USERNAME != value))
				{
					this.OnCH_USERNAMEChanging(value);
					this.SendPropertyChanging();
					this._CH_USERNAME = value;
					this.SendPropertyChanged("CH_USERNAME");
					this.OnCH_USERNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_NAME", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string CH_NAME
		{
			get
			{
				return this._CH_NAME;
			}
			set
			{
				if ((this._CH_NAME != value))
				{
					this.OnCH_NAMEChanging(value);
					this.SendPropertyChanging();
					this._CH_NAME = value;
					this.SendPropertyChanged("CH_NAME");
					this.OnCH_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_PASSWORD", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CH_PASSWORD
		{
			get
			{
				return this._CH_PASSWORD;
			}
			set
			{
				if ((this._CH_PASSWORD != value))
				{
					this.OnCH_PASSWORDChanging(value);
					this.SendPropertyChanging();
					this._CH_PASSWORD = value;
					this.SendPropertyChanged("CH_PASSWORD");
					this.OnCH_PASSWORDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ROLE", DbType="Int NOT NULL")]
		public int NM_ROLE
		{
			get
			{
				return this._NM_ROLE;
			}
			set
			{
				if ((this._NM_ROLE != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNM_ROLEChanging(value);
					this.SendPropertyChanging();
					this._NM_ROLE = value;
					this.SendPropertyChanged("NM_ROLE");
					this.OnNM_ROLEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT_CREATION", DbType="DateTime NOT NULL")]
		public System.DateTime DT_CREATION
		{
			get
			{
				return this._DT_CREATION;
			}
			set
			{
				if ((this._DT_CREATION != value))
				{
					this.OnDT_CREATIONChanging(value);
					this.SendPropertyChanging();
					this._DT_CREATION = value;
					this.SendPropertyChanged("DT_CREATION");
					this.OnDT_CREATIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_CREATIONUSER", DbType="Int")]
		public System.Nullable<int> NM_CREATIONUSER
		{
			get
			{
				return this._NM_CREATIONUSER;
			}
			set
			{
				if ((this._NM_CREATIONUSER != value))
				{
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNM_CREATIONUSERChanging(value);
					this.SendPropertyChanging();
					this._NM_CREATIONUSER = value;
					this.SendPropertyChanged("NM_CREATIONUSER");
					this.OnNM_CREATIONUSERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DT_MODIFICATION", DbType="DateTime NOT NULL")]
		public System.DateTime DT_MODIFICATION
		{
			get
			{
				return this._DT_MODIFICATION;
			}
			set
			{
				if ((this._DT_MODIFICATION != value))
				{
					this.OnDT_MODIFICATIONChanging(value);
					this.SendPropertyChanging();
					this._DT_MODIFICATION = value;
					this.SendPropertyChanged("DT_MODIFICATION");
					this.OnDT_MODIFICATIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_MODIFICATIONUSER", DbType="Int")]
		public System.Nullable<int> NM_MODIFICATIONUSER
		{
			get
			{
				return this._NM_MODIFICATIONUSER;
			}
			set
			{
				if ((this._NM_MODIFICATIONUSER != value))
				{
					if (this._User2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNM_MODIFICATIONUSERChanging(value);
					this.SendPropertyChanging();
					this._NM_MODIFICATIONUSER = value;
					this.SendPropertyChanged("NM_MODIFICATIONUSER");
					this.OnNM_MODIFICATIONUSERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_User", Storage="_Users", ThisKey="NM_ID", OtherKey="NM_CREATIONUSER")]
		public EntitySet<User> Users
		{
			get
			{
				return this._Users;
			}
			set
			{
				this._Users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_User1", Storage="_Users1", ThisKey="NM_ID", OtherKey="NM_MODIFICATIONUSER")]
		public EntitySet<User> Users1
		{
			get
			{
				return this._Users1;
			}
			set
			{
				this._Users1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Assets", Storage="_AssetsCreate", ThisKey="NM_ID", OtherKey="NM_CREATEUSER")]
		public EntitySet<Assets> AssetsCreate
		{
			get
			{
				return this._AssetsCreate;
			}
			set
			{
				this._AssetsCreate.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AssetsHistory", Storage="_AssetsHistories", ThisKey="NM_ID", OtherKey="NM_MODIFICATIONUSER")]
		public EntitySet<AssetsHistory> AssetsHistories
		{
			get
			{
				return this._AssetsHistories;
			}
			set
			{
				this._AssetsHistories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_User", Storage="_User1", ThisKey="NM_CREATIONUSER", OtherKey="NM_ID", IsForeignKey=true)]
		public User User1
		{
			get
			{
				return this._User1.Entity;
			}
			set
			{
				User previousValue = this._User1.Entity;
				if (((previousValue != value) 
							|| (this._User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User1.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._NM_CREATIONUSER = value.NM_ID;
					}
					else
					{
						this._NM_CREATIONUSER = default(Nullable<int>);
					}
					this.SendPropertyChanged("User1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_User1", Storage="_User2", ThisKey="NM_MODIFICATIONUSER", OtherKey="NM_ID", IsForeignKey=true)]
		public User User2
		{
			get
			{
				return this._User2.Entity;
			}
			set
			{
				User previousValue = this._User2.Entity;
				if (((previousValue != value) 
							|| (this._User2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User2.Entity = null;
						previousValue.Users1.Remove(this);
					}
					this._User2.Entity = value;
					if ((value != null))
					{
						value.Users1.Add(this);
						this._NM_MODIFICATIONUSER = value.NM_ID;
					}
					else
					{
						this._NM_MODIFICATIONUSER = default(Nullable<int>);
					}
					this.SendPropertyChanged("User2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_Role", ThisKey="NM_ROLE", OtherKey="NM_ID", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.Users.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.Users.Add(this);
						this._NM_ROLE = value.NM_ID;
					}
					else
					{
						this._NM_ROLE = default(int);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		private void detach_Users(User entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
		
		private void attach_Users1(User entity)
		{
			this.SendPropertyChanging();
			entity.User2 = this;
		}
		
		private void detach_Users1(User entity)
		{
			this.SendPropertyChanging();
			entity.User2 = null;
		}
		
		private void attach_AssetsCreate(Assets entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AssetsCreate(Assets entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AssetsHistories(AssetsHistory entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AssetsHistories(AssetsHistory entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Functions")]
	public partial class Function : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NM_ID;
		
		private string _CH_NAME;
		
		private string _CH_DESCRIPTION;
		
		private EntitySet<RoleFunction> _RoleFunctions;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnNM_IDChanging(int value);
    partial void OnNM_IDChanged();
    partial void OnCH_NAMEChanging(string value);
    partial void OnCH_NAMEChanged();
    partial void OnCH_DESCRIPTIONChanging(string value);
    partial void OnCH_DESCRIPTIONChanged();
    #endregion
		
		public Function()
		{
			this._RoleFunctions = new EntitySet<RoleFunction>(new Action<RoleFunction>(this.attach_RoleFunctions), new Action<RoleFunction>(this.detach_RoleFunctions));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_NAME", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CH_NAME
		{
			get
			{
				return this._CH_NAME;
			}
			set
			{
				if ((this._CH_NAME != value))
				{
					this.OnCH_NAMEChanging(value);
					this.SendPropertyChanging();
					this._CH_NAME = value;
					this.SendPropertyChanged("CH_NAME");
					this.OnCH_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_DESCRIPTION", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CH_DESCRIPTION
		{
			get
			{
				return this._CH_DESCRIPTION;
			}
			set
			{
				if ((this._CH_DESCRIPTION != value))
				{
					this.OnCH_DESCRIPTIONChanging(value);
					this.SendPropertyChanging();
					this._CH_DESCRIPTION = value;
					this.SendPropertyChanged("CH_DESCRIPTION");
					this.OnCH_DESCRIPTIONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Function_RoleFunction", Storage="_RoleFunctions", ThisKey="NM_ID", OtherKey="NM_ID_FUNCTION")]
		public EntitySet<RoleFunction> RoleFunctions
		{
			get
			{
				return this._RoleFunctions;
			}
			set
			{
				this._RoleFunctions.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_RoleFunctions(RoleFunction entity)
		{
			this.SendPropertyChanging();
			entity.Function = this;
		}
		
		private void detach_RoleFunctions(RoleFunction entity)
		{
			this.SendPropertyChanging();
			entity.Function = null;
		}
	}
}
#pragma warning restore 1591
