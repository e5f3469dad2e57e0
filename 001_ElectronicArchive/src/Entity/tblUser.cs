/*
 * Represents a user of ElectronicArchiveModel as an Entity Framework EntityObject keyed by
 * Username, with a required Password, an optional Hint and a three-state IsActive. Scalar setters
 * report each edit to the change tracker around the field write, and SetValidValue enforces the
 * nullability passed to it. The three collection properties store nothing on the object; each asks
 * the relationship manager for the many end of a named foreign-key relationship.
 * tblUserLogin.tblUser and tblUserRight.tblUser are the opposite ends of two of these, so links
 * made on either side appear on the other.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tblUser : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblUser object.
        /// </summary>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        public static tblUser CreatetblUser(global::System.String username, global::System.String password)
        {
            // CreatetblUser(null, "p") leaves Username null without an exception, because the key
            // setter's guard sees no change. CreatetblUser("u", null) throws ConstraintException
            // from the Password setter, which has no guard.
            tblUser tblUser = new tblUser();
            tblUser.Username = username;
            tblUser.Password = password;
            return tblUser;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Username is the key, so the guard keeps an assignment of the same name from
                // being reported as an edit to the key of an attached entity, which the change
                // tracker would reject.
                if (_Username != value)
                {
                    ReportPropertyChanging("Username");
                    _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Username");
                }
            }

        }
        private global::System.String _Username;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                // Password is required but is not a key. With no guard, every assignment is
                // reported, and SetValidValue with false throws ConstraintException on null, so
                // Password stays non-null once set.
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }

        }
        private global::System.String _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Hint
        {
            get
            {
                return _Hint;
            }
            set
            {
                // Hint is nullable and reported on every assignment, even when the text is
                // unchanged.
                ReportPropertyChanging("Hint");
                _Hint = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hint");
            }

        }
        private global::System.String _Hint;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // IsActive is a nullable bool, so null is a third state, distinct from false, and
                // must be tested separately.
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }

        }
        private global::System.Nullable<global::System.Boolean> _IsActive;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblDossierLocation_tblUsers", "tblDossierLocation")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<tblDossierLocation> tblDossierLocations
        {
            // Looks up the collection by relationship name and role on every call instead of
            // caching it. Adding a tblDossierLocation here links it to this user through
            // FK_tblDossierLocation_tblUsers.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblDossierLocation>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblDossierLocation");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection instead of being stored in a field, so later gets
                // return what the relationship manager holds.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblDossierLocation>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblDossierLocation", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserLogin_tblUsers", "tblUserLogin")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<tblUserLogin> tblUserLogins
        {
            get
            {
                // This is the many end of FK_tblUserLogin_tblUsers, whose one end is
                // tblUserLogin.tblUser. A login added here therefore reports this user as its
                // tblUser.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblUserLogin>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUserLogin");
            }
            set
            {
                // Follows the same null rule as tblDossierLocations: null is skipped and anything
                // else goes to the relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblUserLogin>("ElectronicArchiveModel.FK_tblUserLogin_tblUsers", "tblUserLogin", value);
                }
            }
        }

          
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblUsers", "tblUserRight")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<tblUserRight> tblUserRights
        {
            get
            {
                // This is the many end of FK_tblUserRights_tblUsers, paired with
                // tblUserRight.tblUser. A tblUserRight row appears here once its tblUser reference
                // points to this user.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblUserRight>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUserRight");
            }
            set
            {
                // A null value is ignored here as well.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblUserRight>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUserRight", value);
                }
            }
        }

        #endregion

    }

}
