/*
 * Holds one result row of the select-all procedure for dossier details as a complex type, with ID,
 * Number, ActiveId and Islock. These are the same four values that tblDossierDetail's insert and
 * update take, but here all except ID can be null. The factory sets only ID, so the other
 * properties stay null until they are filled. Every setter notifies before and after it stores the
 * value through StructuralObject.SetValidValue.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="sp_tblDossierDetail_SelectAll_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class sp_tblDossierDetail_SelectAll_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_tblDossierDetail_SelectAll_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static sp_tblDossierDetail_SelectAll_Result Createsp_tblDossierDetail_SelectAll_Result(int id)
        {
            sp_tblDossierDetail_SelectAll_Result sp_tblDossierDetail_SelectAll_Result = new sp_tblDossierDetail_SelectAll_Result();
            // Setting ID through the property makes the factory raise the same notifications as
            // any later assignment.
            sp_tblDossierDetail_SelectAll_Result.ID = id;
            return sp_tblDossierDetail_SelectAll_Result;
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // ID is a non-nullable int, so SetValidValue has nothing to reject.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Before it is assigned, the field holds 0, and so does any instance made without the
        /// factory.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                ReportPropertyChanging("Number");
                // Passing true lets Number be null, so a row with no number is stored as null and
                // not refused.
                _Number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Number");
            }
        }
        private string _Number;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> ActiveId
        {
            get
            {
                return _ActiveId;
            }
            set
            {
                ReportPropertyChanging("ActiveId");
                // ActiveId holds null or a value from 0 to 255, because Nullable<byte> allows
                // nothing else.
                _ActiveId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActiveId");
            }
        }
        private Nullable<byte> _ActiveId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Islock
        {
            get
            {
                return _Islock;
            }
            set
            {
                ReportPropertyChanging("Islock");
                // Islock can be true, false or null, so callers have to handle all three states.
                _Islock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Islock");
            }
        }
        private Nullable<bool> _Islock;

        #endregion

    }
}
