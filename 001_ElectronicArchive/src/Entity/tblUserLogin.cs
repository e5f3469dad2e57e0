/*
 * Records one login entry of ElectronicArchiveModel as an EntityObject keyed by the 64-bit
 * UserloginID, with a user name, the time ActionDT and two nullable flags, ActionType and
 * IsSuccess. Every scalar setter reports the edit to the change tracker around the field write.
 * The tblUser and tblUserReference properties both go to the same EntityReference of
 * FK_tblUserLogin_tblUsers, the one end whose many end is tblUser.tblUserLogins. The first exposes
 * the related user and the second the reference object itself.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblUserLogin")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tblUserLogin : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblUserLogin object.
        /// </summary>
        /// <param name="userloginID">Initial value of the UserloginID property.</param>
        public static tblUserLogin CreatetblUserLogin(global::System.Int64 userloginID)
        {
            // UserloginID starts at 0, so CreatetblUserLogin(0) fails the guard and reports no
            // change. Because UserloginID is Int64, values above Int32.MaxValue, such as
            // 3000000000, fit.
            tblUserLogin tblUserLogin = new tblUserLogin();
            tblUserLogin.UserloginID = userloginID;
            return tblUserLogin;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 UserloginID
        {
            get
            {
                return _UserloginID;
            }
            set
            {
                // The guard keeps a same-value assignment to this key from being reported, since
                // the change tracker rejects key edits on an attached entity.
                if (_UserloginID != value)
                {
                    ReportPropertyChanging("UserloginID");
                    _UserloginID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserloginID");
                }
            }

        }
        private global::System.Int64 _UserloginID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            // Username is nullable and unguarded, so null and repeated values are both stored and
            // reported.
            set
            {
                ReportPropertyChanging("Username");
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }

        }
        private global::System.String _Username;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActionDT
        {
            get
            {
                return _ActionDT;
            }
            // ActionDT is DateTime?, so null is stored as is and carries no time value.
            // SetValidValue adds no range check of its own here.
            set
            {
                ReportPropertyChanging("ActionDT");
                _ActionDT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionDT");
            }

        }
        private global::System.Nullable<global::System.DateTime> _ActionDT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ActionType
        {
            get
            {
                return _ActionType;
            }
            // ActionType and IsSuccess are nullable booleans, so each can be true, false or null:
            // three states that callers have to test separately.
            set
            {
                ReportPropertyChanging("ActionType");
                _ActionType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionType");
            }

        }
        private global::System.Nullable<global::System.Boolean> _ActionType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsSuccess
        {
            get
            {
                return _IsSuccess;
            }
            // This is reported on every assignment, including a repeat of the current value.
            set
            {
                ReportPropertyChanging("IsSuccess");
                _IsSuccess = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSuccess");
            }

        }
        private global::System.Nullable<global::System.Boolean> _IsSuccess;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserLogin_tblUsers", "tblUser")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public ElectronicArchive.Entity.tblUser tblUser
        {
            // Reads Value from the EntityReference on each call, and returns null if the reference
            // currently holds no user.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUser").Value;
            }
            // Assigning sets or clears the relationship: null removes the link, a tblUser links
            // it, and the user's tblUserLogins collection reflects the change.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUser").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ElectronicArchive.Entity.tblUser> tblUserReference
        {
            // Exposes the EntityReference itself, for example for Load() or EntityKey.
            // Browsable(false) hides it from designer property grids.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUser");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference instead
                // of being stored, so tblUser reads from it afterwards.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUser", value);
                }
            }
        }

        #endregion

    }

}
