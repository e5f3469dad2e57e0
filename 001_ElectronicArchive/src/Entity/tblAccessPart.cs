/*
 * Maps one row of the tblAccessPart entity set to an EntityObject with three required columns:
 * Username, AccessPart and the integer key Ident. The static factory sets all three through the
 * properties, so a new object goes through the same null check and change reports as any later
 * assignment. Every setter tells the change tracker before and after writing its field, and only
 * the key setter skips both reports when the value is unchanged. Unlike tblAudit, the class is not
 * partial and offers no Changing or Changed hooks.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// One section (tblDfDossierDetail.IdDetail) whose files a user may open.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblAccessPart")]
    public class tblAccessPart : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblAccessPart object.
        /// </summary>
        public static tblAccessPart CreatetblAccessPart(global::System.String username, global::System.Int32 accessPart, global::System.Int32 ident)
        {
            // The object starts detached and joins a context only when it is added, for example
            // through the tblAccessParts set.
            tblAccessPart tblAccessPart = new tblAccessPart();
            // Because this assigns through the property rather than the field, a null username
            // throws here, before the object is ever added.
            tblAccessPart.Username = username;
            tblAccessPart.AccessPart = accessPart;
            tblAccessPart.Ident = ident;
            return tblAccessPart;
        }
        #endregion
        #region Primitive Properties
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
                ReportPropertyChanging("Username");
                // With false as the second argument, a null Username throws a ConstraintException,
                // while an empty string is accepted.
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccessPart
        {
            get
            {
                return _AccessPart;
            }
            set
            {
                ReportPropertyChanging("AccessPart");
                // AccessPart has no equality test, so assigning the value it already holds still
                // runs both reports.
                _AccessPart = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccessPart");
            }
        }
        private global::System.Int32 _AccessPart;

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
                // Only the key skips unchanged values. This lets the factory or a caller assign an
                // existing entity's own key again without the tracker treating it as a key change.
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
    }
}
