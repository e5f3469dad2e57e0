/*
 * Entity for ElectronicArchiveModel's tblType, keyed by the required string EName and carrying an
 * optional FName. Each setter reports the edit to the change tracker before and after storing the
 * value. CreatetblType sets the key through its setter.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblType")]
    public class tblType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblType object.
        /// </summary>
        /// <param name="eName">Initial value of the EName property.</param>
        public static tblType CreatetblType(global::System.String eName)
        {
            // The fresh object has EName null, so CreatetblType(null) fails the setter's
            // inequality guard and returns with EName still null and no ConstraintException. Any
            // non-null name goes through validation and is reported.
            tblType tblType = new tblType();
            tblType.EName = eName;
            return tblType;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EName
        {
            get
            {
                return _EName;
            }
            set
            {
                // Guarding the key member means re-assigning the same name raises no change
                // report, which the change tracker would refuse for the key of an attached entity.
                if (_EName != value)
                {
                    ReportPropertyChanging("EName");
                    // Passing false makes SetValidValue throw ConstraintException when a new value
                    // is null.
                    _EName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EName");
                }
            }

        }
        private global::System.String _EName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FName
        {
            get
            {
                return _FName;
            }
            set
            {
                // This setter is unguarded and nullable: any value, including null or the current
                // one, is stored and reported.
                ReportPropertyChanging("FName");
                _FName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FName");
            }

        }
        private global::System.String _FName;
        #endregion

    }

}
