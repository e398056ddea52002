/*
 * Maps one row of the Roles table for LINQ to SQL and derives what the role may do. Its Users and
 * RoleFunctions collections are EntitySets. Their attach and detach callbacks point each added
 * child's Role at this role and clear it on removal, so each collection stays in step with its
 * children. Column setters raise change events and call partial hooks as the other entities do.
 * Unmapped flags are computed from this data: IsEnabled from NM_STATUS, hasUsers from the user
 * count, and each permission or notification flag from whether exactly one linked function carries
 * a given name.
 */
namespace HCCalc.Models
{
    using System;
    using System.Linq;
    using System.Data.Linq;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="Roles")]
    public partial class Role : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance with an empty name is reused for every PropertyChanging raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_ID;

        private string _CH_NAME;

        private int _NM_STATUS;

        private System.DateTime _DT_CREATION;

        /// <summary>
        /// Users are matched to this role through their NM_ROLE, and role functions through their
        /// NM_ID_ROLE, against this role's NM_ID.
        /// </summary>
        private EntitySet<User> _Users;

        private EntitySet<RoleFunction> _RoleFunctions;

        public Role()
        {
            // The callbacks run whenever an item is added to or removed from a set. They keep each
            // child's Role reference in agreement with the collection that holds it.
            this._Users = new EntitySet<User>(new Action<User>(this.attach_Users), new Action<User>(this.detach_Users));
            this._RoleFunctions = new EntitySet<RoleFunction>(new Action<RoleFunction>(this.attach_RoleFunctions), new Action<RoleFunction>(this.detach_RoleFunctions));
            OnCreated();
        }

        /// <summary>
        /// The database generates this identity key, and LINQ to SQL reads it back after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CH_NAME", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string CH_NAME
        {
            get
            {
                return this._CH_NAME;
            }
            set
            {
                // String inequality is ordinal. A change that only alters case, such as admin to
                // Admin, still counts as a change and raises both events.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_STATUS", DbType="Int NOT NULL")]
        public int NM_STATUS
        {
            get
            {
                return this._NM_STATUS;
            }
            set
            {
                if ((this._NM_STATUS != value))
                {
                    this.OnNM_STATUSChanging(value);
                    this.SendPropertyChanging();
                    this._NM_STATUS = value;
                    this.SendPropertyChanged("NM_STATUS");
                    this.OnNM_STATUSChanged();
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_User", Storage="_Users", ThisKey="NM_ID", OtherKey="NM_ROLE")]
        public EntitySet<User> Users
        {
            get
            {
                return this._Users;
            }
            set
            {
                // Assign replaces the set's contents with the given items. The current users go
                // through detach_Users and the new ones through attach_Users.
                this._Users.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RoleFunction", Storage="_RoleFunctions", ThisKey="NM_ID", OtherKey="NM_ID_ROLE")]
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

        private void attach_Users(User entity)
        {
            // The role is reported as changing before the child is pointed at it, so the tracker
            // sees the role first.
            this.SendPropertyChanging();
            entity.Role = this;
        }

        private void detach_Users(User entity)
        {
            this.SendPropertyChanging();
            entity.Role = null;
        }

        private void attach_RoleFunctions(RoleFunction entity)
        {
            this.SendPropertyChanging();
            // When RoleFunction.Role adds a row here, this callback assigns the same role back.
            // The RoleFunction setter then finds that object already held on an assigned reference
            // and returns, which ends the round trip.
            entity.Role = this;
        }

        private void detach_RoleFunctions(RoleFunction entity)
        {
            this.SendPropertyChanging();
            // When RoleFunction.Role removes a row, its reference is already null. Setting null
            // here therefore matches on an assigned reference and changes nothing more.
            entity.Role = null;
        }

        public bool IsEnabled
        {
            // Any positive status counts as enabled. For example, NM_STATUS 1 gives true, while 0
            // or a negative value gives false.
            get { return this.NM_STATUS > 0; }
        }

        public bool hasUsers
        {
            get {

                // Counting the EntitySet loads its users if they are still deferred, so reading
                // this flag can query the database.
                return this.Users.Count > 0;
            }
        }
        public bool NewAssetManagement
        {
            get
            {
               // The query walks every role function and follows each one's Function reference. It
               // compares names with case-sensitive, ordinal Equals. The flag is true only for
               // exactly one match, so having zero functions or two functions named New Asset
               // Management both give false.
               return (from rf in RoleFunctions where rf.Function.CH_NAME.Equals("New Asset Management")
                        select rf).Count() == 1;
            }
        }
        public bool RemoveAssetManagement
        {
            get
            {
                // This is the same exact-one test, applied to the function named Remove Asset
                // Management. Each flag enumerates the whole set again.
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Remove Asset Management")
                        select rf).Count() == 1;
            }
        }
        public bool AssetVersionCreation
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Asset Version Creation")
                        select rf).Count() == 1;
            }
        }

        public bool OtherUsersAssetsView
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Other Users Assets View")
                        select rf).Count() == 1;
            }
        }
        public bool OtherUsersAssetsManagement
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Other Users Assets Management")
                        select rf).Count() == 1;
            }
        }

        /// <summary>
        /// The approval permission and the AssetApproval notification flag further down are
        /// separate checks. They test different function names, so either can be true without the
        /// other.
        /// </summary>
        public bool AssetApproving
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Asset Approving")
                        select rf).Count() == 1;
            }
        }
        public bool AssetPromoting
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Asset Promoting")
                        select rf).Count() == 1;
            }
        }
        /// <summary>
        /// This flag reflects only the function name. The role's NM_STATUS plays no part, so a
        /// disabled role can still report true here.
        /// </summary>
        public bool Administration
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Administration")
                        select rf).Count() == 1;
            }
        }
        public bool AssetModifiedbyOtherUser
        {
            get
            {
                // The notification flags match names that start with Notification of, a prefix the
                // property names leave out.
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Notification of Asset Modified by Other User")
                        select rf).Count() == 1;
            }
        }
        public bool AssetNewVersion
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Notification of Asset New Version")
                        select rf).Count() == 1;
            }
        }
        public bool AssetPromotion
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Notification of Asset Promotion")
                        select rf).Count() == 1;
            }
        }
        public bool AssetApproval
        {
            get
            {
                return (from rf in RoleFunctions
                        where rf.Function.CH_NAME.Equals("Notification of Asset Approval")
                        select rf).Count() == 1;
            }
        }
        /// <summary>
        /// These are partial hooks. Any hook not implemented in another part of the partial class
        /// is removed at compile time, together with every call to it.
        /// </summary>
        partial void OnCreated();

        partial void OnNM_IDChanging(int value);

        partial void OnNM_IDChanged();

        partial void OnCH_NAMEChanging(string value);

        partial void OnCH_NAMEChanged();

        partial void OnNM_STATUSChanging(int value);

        partial void OnNM_STATUSChanged();

        partial void OnDT_CREATIONChanging(System.DateTime value);

        partial void OnDT_CREATIONChanged();
    }
}
