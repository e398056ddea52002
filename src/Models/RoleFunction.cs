/*
 * Maps the RoleFunctions link table for LINQ to SQL, pairing one Role with one Function. The two
 * foreign keys together form the primary key, so a given pair can be stored once. Each key is tied
 * to an object reference. Setting Role or Function moves this row out of the old parent's
 * RoleFunctions set, adds it to the new one and copies that parent's NM_ID into the key. Setting a
 * key directly throws once its reference has been loaded or assigned.
 */
namespace HCCalc.Models
{
    using System;
    using System.Data.Linq;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="RoleFunctions")]
    public partial class RoleFunction : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance with an empty name is reused for every PropertyChanging raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _NM_ID_ROLE;

        private int _NM_ID_FUNCTION;

        private EntityRef<Function> _Function;

        private EntityRef<Role> _Role;

        public RoleFunction()
        {
            this._Function = default(EntityRef<Function>);
            this._Role = default(EntityRef<Role>);
            OnCreated();
        }

        /// <summary>
        /// This is one half of the composite primary key; NM_ID_FUNCTION is the other half.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID_ROLE", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int NM_ID_ROLE
        {
            get
            {
                return this._NM_ID_ROLE;
            }
            set
            {
                if ((this._NM_ID_ROLE != value))
                {
                    // Once the Role reference is loaded or assigned, the key follows that
                    // reference and cannot be changed on its own, so a direct write throws here.
                    if (this._Role.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNM_ID_ROLEChanging(value);
                    this.SendPropertyChanging();
                    this._NM_ID_ROLE = value;
                    this.SendPropertyChanged("NM_ID_ROLE");
                    this.OnNM_ID_ROLEChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NM_ID_FUNCTION", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int NM_ID_FUNCTION
        {
            get
            {
                return this._NM_ID_FUNCTION;
            }
            set
            {
                if ((this._NM_ID_FUNCTION != value))
                {
                    if (this._Function.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNM_ID_FUNCTIONChanging(value);
                    this.SendPropertyChanging();
                    this._NM_ID_FUNCTION = value;
                    this.SendPropertyChanged("NM_ID_FUNCTION");
                    this.OnNM_ID_FUNCTIONChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Function_RoleFunction", Storage="_Function", ThisKey="NM_ID_FUNCTION", OtherKey="NM_ID", IsForeignKey=true)]
        public Function Function
        {
            get
            {
                return this._Function.Entity;
            }
            set
            {
                Function previousValue = this._Function.Entity;
                // The block runs when the function differs or the reference is untouched, so the
                // first assignment always runs, even with null.
                if (((previousValue != value) 
                            || (this._Function.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row is removed from the old
                        // function's set. Any callback into this setter then finds nothing left to
                        // change.
                        this._Function.Entity = null;
                        previousValue.RoleFunctions.Remove(this);
                    }
                    this._Function.Entity = value;
                    if ((value != null))
                    {
                        value.RoleFunctions.Add(this);
                        // The key goes straight to the field, because the NM_ID_FUNCTION setter
                        // would throw now. Example: a function whose NM_ID is 4 leaves
                        // NM_ID_FUNCTION at 4.
                        this._NM_ID_FUNCTION = value.NM_ID;
                    }
                    else
                    {
                        // The key is not nullable, so clearing the function resets it to 0 rather
                        // than null.
                        this._NM_ID_FUNCTION = default(int);
                    }
                    this.SendPropertyChanged("Function");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_RoleFunction", Storage="_Role", ThisKey="NM_ID_ROLE", OtherKey="NM_ID", IsForeignKey=true)]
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
                        // Order matters here. With the reference already null, Role's detach
                        // callback sets Role to null, which matches on an assigned reference and
                        // returns at once instead of recursing.
                        this._Role.Entity = null;
                        previousValue.RoleFunctions.Remove(this);
                    }
                    this._Role.Entity = value;
                    if ((value != null))
                    {
                        // Add triggers Role's attach callback, which assigns this same role back.
                        // The check above then skips that call because the reference already holds
                        // the role.
                        value.RoleFunctions.Add(this);
                        this._NM_ID_ROLE = value.NM_ID;
                    }
                    else
                    {
                        // As with the function key, clearing the role leaves NM_ID_ROLE at 0.
                        this._NM_ID_ROLE = default(int);
                    }
                    this.SendPropertyChanged("Role");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers get an empty property name, so this reports only that a change is pending.
        /// </summary>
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

        /// <summary>
        /// These are partial hooks. Any hook not implemented in another part of the partial class
        /// is removed at compile time, together with every call to it.
        /// </summary>
        partial void OnCreated();

        partial void OnNM_ID_ROLEChanging(int value);

        partial void OnNM_ID_ROLEChanged();

        partial void OnNM_ID_FUNCTIONChanging(int value);

        partial void OnNM_ID_FUNCTIONChanged();
    }
}
