/*
 * Maps the Assets table for LINQ to SQL and keeps both of its associations consistent from either
 * side. The AssetsHistories set and each history's Assets reference stay in step through the
 * attach and detach callbacks. The User reference and the NM_CREATEUSER key also stay in step: the
 * setter writes the key and updates the user's AssetsCreate list. The current version is not
 * stored; it is found each time by ordering the histories by DT_MODIFICATION. Each setter raises
 * PropertyChanging before and PropertyChanged after a real change, and equal values raise nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Windows.Media;

namespace HCCalc.Models
{
    /// <summary>
    /// One asset. Its versions are AssetsHistory rows linked through NM_ID_ASSET; the newest one
    /// is the current version.
    /// </summary>
    [Table(Name = "Assets")]
    public partial class Assets : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Approved is 3, the number AssetTree tests for the approved icon and the same as
        /// AssetsHistory.AssetsStatus.Approved.
        /// </summary>
        public enum NM_STATUS_Enum : int
        {
            NotApproved = 1,
            Approved = 3
        };

        /// <summary>
        /// The same numbers as AssetsHistory.AssetsTypes, so they compare with NM_TYPE.
        /// </summary>
        public enum TYPES : int
        {
            L = 1,
            P = 2,
            D = 3,
            F = 4
        };

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// handlers learn that the entity is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_ID;
        private int _NM_CREATEUSER;
        private int _NM_STATUS;

        private EntitySet<AssetsHistory> _AssetsHistories;
        private EntityRef<User> _User;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Assets()
        {
            // The callbacks run whenever a history is added to or removed from the set, so that
            // history's Assets reference follows the set without the caller setting it.
            this._AssetsHistories = new EntitySet<AssetsHistory>(new Action<AssetsHistory>(this.attach_AssetsHistories), new Action<AssetsHistory>(this.detach_AssetsHistories));
            // A default EntityRef has no loaded or assigned value, which lets the first User
            // assignment go through even when it assigns null.
            this._User = default(EntityRef<User>);
        }

        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert reads it back after the insert, so
        /// a new asset holds 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_NM_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NM_ID
        {
            get { return this._NM_ID; }
            set
            {
                if (this._NM_ID != value)
                {
                    this.SendPropertyChanging();
                    this._NM_ID = value;
                    this.SendPropertyChanged("NM_ID");
                }
            }
        }

        [Column(Storage = "_NM_CREATEUSER", DbType = "Int NOT NULL")]
        public int NM_CREATEUSER
        {
            get { return this._NM_CREATEUSER; }
            set
            {
                if (this._NM_CREATEUSER != value)
                {
                    // Once the User reference is loaded or assigned, the key cannot be set
                    // directly; assign User instead, because that setter writes the key field
                    // itself.
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._NM_CREATEUSER = value;
                    this.SendPropertyChanged("NM_CREATEUSER");
                }
            }
        }

        [Column(Storage = "_NM_STATUS", DbType = "Int NOT NULL")]
        public int NM_STATUS
        {
            get { return this._NM_STATUS; }
            set
            {
                if (this._NM_STATUS != value)
                {
                    this.SendPropertyChanging();
                    this._NM_STATUS = value;
                    this.SendPropertyChanged("NM_STATUS");
                }
            }
        }

        /// <summary>
        /// The other side of AssetsHistory.Assets; adding a version sets its Assets reference.
        /// </summary>
        [Association(Name = "Assets_AssetsHistory", Storage = "_AssetsHistories", ThisKey = "NM_ID", OtherKey = "NM_ID_ASSET")]
        public EntitySet<AssetsHistory> AssetsHistories
        {
            get { return this._AssetsHistories; }
            set { this._AssetsHistories.Assign(value); }
        }

        /// <summary>
        /// The creating user, kept in step with User.AssetsCreate.
        /// </summary>
        [Association(Name = "User_Assets", Storage = "_User", ThisKey = "NM_CREATEUSER", OtherKey = "NM_ID", IsForeignKey = true)]
        public User User
        {
            get { return this._User.Entity; }
            set
            {
                User previousValue = this._User.Entity;
                // The second test makes the first assignment record itself even when it matches
                // the current null, which marks the reference as assigned.
                if ((previousValue != value) || (this._User.HasLoadedOrAssignedValue == false))
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the asset is removed from the old user's
                        // list, so any call back into this setter from that side finds nothing
                        // left to change.
                        this._User.Entity = null;
                        previousValue.AssetsCreate.Remove(this);
                    }
                    this._User.Entity = value;
                    if (value != null)
                    {
                        value.AssetsCreate.Add(this);
                        // This writes the backing field rather than the NM_CREATEUSER property,
                        // because that property would throw now that _User holds a value.
                        this._NM_CREATEUSER = value.NM_ID;
                    }
                    else
                    {
                        // Removing the user sets the key to 0, the default for int.
                        this._NM_CREATEUSER = default(int);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }

        /// <summary>
        /// The current version: the newest history by DT_MODIFICATION, null if there is none.
        /// </summary>
        public AssetsHistory AssetHistAtual
        {
            // For example, versions dated in January and in March give the March one. With equal
            // dates the sort keeps set order, so the earlier entry in the set wins.
            get { return this._AssetsHistories.OrderByDescending(h => h.DT_MODIFICATION).FirstOrDefault(); }
        }

        /// <summary>
        /// Not stored: set by EURRepository.GetAllAssets for other users' assets shown view-only.
        /// </summary>
        public bool IsReadOnlyAsset { get; set; }

        /// <summary>
        /// The map pin colour of the current version's type; leads and unknown types are yellow.
        /// </summary>
        public Brush getBrushByType()
        {
            // This needs at least one version, because AssetHistAtual is null otherwise. For
            // example, NM_TYPE 2 (P) gives purple, while 1 (L) falls to the yellow default.
            switch (this.AssetHistAtual.NM_TYPE)
            {
                case (int)TYPES.P: return new SolidColorBrush(Colors.Purple);
                case (int)TYPES.D: return new SolidColorBrush(Colors.Green);
                case (int)TYPES.F: return new SolidColorBrush(Colors.Red);
                default: return new SolidColorBrush(Colors.Yellow);
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_AssetsHistories(AssetsHistory entity)
        {
            // Adding a history changes this asset's state, so PropertyChanging is raised before
            // the back-reference is set.
            this.SendPropertyChanging();
            entity.Assets = this;
        }

        private void detach_AssetsHistories(AssetsHistory entity)
        {
            this.SendPropertyChanging();
            // Setting the reference to null unlinks the removed history from this asset.
            entity.Assets = null;
        }
    }
}
