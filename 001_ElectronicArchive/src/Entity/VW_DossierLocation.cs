/*
 * Maps one row of the ElectronicArchiveModel entity VW_DossierLocation onto an Entity Framework
 * EntityObject, identified by the composite key CaptionTable, TableName and Ident.
 * CreateVW_DossierLocation fills the three key members through their setters, so factory values
 * get the same checks and change reporting as any later assignment. Each setter wraps the field
 * write in ReportPropertyChanging and ReportPropertyChanged so the owning context's change tracker
 * sees the edit. The key strings are required, and CaptionColumn and ColumnName are optional.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="VW_DossierLocation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class VW_DossierLocation : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new VW_DossierLocation object.
        /// </summary>
        /// <param name="captionTable">Initial value of the CaptionTable property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="ident">Initial value of the Ident property.</param>
        public static VW_DossierLocation CreateVW_DossierLocation(global::System.String captionTable, global::System.String tableName, global::System.Int32 ident)
        {
            // The new object starts with null strings and Ident 0. Passing null for captionTable
            // or tableName, or 0 for ident, therefore fails the inequality guard in that setter,
            // and SetValidValue's null check is never reached. For example,
            // CreateVW_DossierLocation(null, "T", 0) returns an object whose CaptionTable is still
            // null, and no exception is thrown.
            VW_DossierLocation vW_DossierLocation = new VW_DossierLocation();
            vW_DossierLocation.CaptionTable = captionTable;
            vW_DossierLocation.TableName = tableName;
            vW_DossierLocation.Ident = ident;
            return vW_DossierLocation;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CaptionTable
        {
            get
            {
                return _CaptionTable;
            }
            set
            {
                // This is a key member. The inequality guard stops an assignment of the current
                // value from being reported, because the change tracker refuses edits to key
                // members of an entity already attached to a context.
                if (_CaptionTable != value)
                {
                    ReportPropertyChanging("CaptionTable");
                    // SetValidValue with false throws ConstraintException on null, so any value
                    // that gets past the guard leaves a non-null field.
                    _CaptionTable = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CaptionTable");
                }
            }

        }
        private global::System.String _CaptionTable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CaptionColumn
        {
            get
            {
                return _CaptionColumn;
            }
            // There is no equality guard here, so every assignment, equal or not, is reported as a
            // change. Null is accepted because SetValidValue is told the column is nullable.
            set
            {
                ReportPropertyChanging("CaptionColumn");
                _CaptionColumn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CaptionColumn");
            }

        }
        private global::System.String _CaptionColumn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                // Follows the same rule as CaptionColumn: it is optional and is reported on every
                // set.
                ReportPropertyChanging("ColumnName");
                _ColumnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColumnName");
            }

        }
        private global::System.String _ColumnName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                // TableName is the second part of the composite key, with the same guard and null
                // rule as CaptionTable. Two rows that differ only in TableName are distinct
                // entities.
                if (_TableName != value)
                {
                    ReportPropertyChanging("TableName");
                    _TableName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableName");
                }
            }

        }
        private global::System.String _TableName;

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
                // Ident is the integer key member. The Int32 overload of SetValidValue has no null
                // case, so the guard alone decides whether a change is reported; for example,
                // setting 7 over 7 does nothing.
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
