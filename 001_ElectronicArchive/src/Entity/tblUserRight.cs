/*
 * Links one user to one right in ElectronicArchiveModel as an EntityObject keyed by Ident alone,
 * so nothing in this type stops the same Username and Right_ID pair from appearing under several
 * Ident values. Username and Right_ID are required scalar columns. tblUser and tblRight reach the
 * related entities through the relationship manager, using FK_tblUserRights_tblUsers and
 * FK_tblUserRights_tblRights. Every setter reports edits to the change tracker around the field
 * write, and only the key has an inequality guard.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblUserRight")]
    public class tblUserRight : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblUserRight object.
        /// </summary>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="right_ID">Initial value of the Right_ID property.</param>
        /// <param name="ident">Initial value of the Ident property.</param>
        public static tblUserRight CreatetblUserRight(global::System.String username, global::System.Int32 right_ID, global::System.Int32 ident)
        {
            // The Username and Right_ID setters have no guard, so even CreatetblUserRight("u", 0,
            // 0) reports both. A null username throws ConstraintException here, while an ident of
            // 0 equals the starting field value and is not reported.
            tblUserRight tblUserRight = new tblUserRight();
            tblUserRight.Username = username;
            tblUserRight.Right_ID = right_ID;
            tblUserRight.Ident = ident;
            return tblUserRight;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                // Username is required, so SetValidValue with false throws ConstraintException on
                // null. It has no guard because it is not part of the key.
                ReportPropertyChanging("Username");
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }

        }
        private global::System.String _Username;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Right_ID
        {
            get
            {
                return _Right_ID;
            }
            set
            {
                // Right_ID is an Int32 with no null case, and every assignment, even of the
                // current value, is reported.
                ReportPropertyChanging("Right_ID");
                _Right_ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Right_ID");
            }

        }
        private global::System.Int32 _Right_ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Ident
        {
            get
            {
                return _Ident;
            }
            set
            {
                // Ident is the only key member. The guard means assigning 12 over 12 neither
                // notifies the tracker nor trips its rule against editing keys of attached
                // entities.
                if (_Ident != value)
                {
                    ReportPropertyChanging("Ident");
                    _Ident = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                }
            }

        }
        private global::System.Int32 _Ident;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblRights", "tblRight")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public ElectronicArchive.Entity.tblRight tblRight
        {
            get
            {
                // Returns the tblRight held by the FK_tblUserRights_tblRights reference, or null
                // if it holds none, and looks it up anew on each call.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblRight").Value;
            }
            // Assigning null removes the link to the right, and assigning a tblRight replaces it.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblRight").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ElectronicArchive.Entity.tblRight> tblRightReference
        {
            // Returns the EntityReference itself, for Load(), IsLoaded or EntityKey; it is the
            // same object whose Value the tblRight property reads.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblRight");
            }
            set
            {
                // A null value is ignored. Any other value is passed to InitializeRelatedReference
                // rather than kept in a field.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectronicArchive.Entity.tblRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblRight", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblUsers", "tblUser")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ElectronicArchive.Entity.tblUser tblUser
        {
            get
            {
                // This is the one end of FK_tblUserRights_tblUsers, whose many end is
                // tblUser.tblUserRights, so a right linked to a user here shows up in that user's
                // collection.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUser").Value;
            }
            // Null unlinks the user, and a tblUser replaces the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUser").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ElectronicArchive.Entity.tblUser> tblUserReference
        {
            get
            {
                // Returns the reference object behind tblUser, which is useful for loading the
                // user or reading its key without touching Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUser");
            }
            set
            {
                // Follows the same rule as tblRightReference: null is skipped and a reference is
                // handed to the relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ElectronicArchive.Entity.tblUser>("ElectronicArchiveModel.FK_tblUserRights_tblUsers", "tblUser", value);
                }
            }
        }

        #endregion

    }

}
