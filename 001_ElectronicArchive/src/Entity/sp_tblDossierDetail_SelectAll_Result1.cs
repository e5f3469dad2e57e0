/*
 * Holds a select-all result row for dossier details with the same four columns as
 * sp_tblDossierDetail_SelectAll_Result, plus two more nullable columns, ss and bb. It is
 * registered under its own complex type name in the same model, so the two result classes are
 * separate types and one cannot be used in place of the other. The factory sets only ID, and every
 * other property stays null until it is set. Each setter raises its changing notification, stores
 * the value through StructuralObject.SetValidValue, then raises its changed notification.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="sp_tblDossierDetail_SelectAll_Result1")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class sp_tblDossierDetail_SelectAll_Result1 : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sp_tblDossierDetail_SelectAll_Result1 object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static sp_tblDossierDetail_SelectAll_Result1 Createsp_tblDossierDetail_SelectAll_Result1(int id)
        {
            sp_tblDossierDetail_SelectAll_Result1 sp_tblDossierDetail_SelectAll_Result1 = new sp_tblDossierDetail_SelectAll_Result1();
            // ID is the only member that cannot be null, so the factory asks for it alone.
            sp_tblDossierDetail_SelectAll_Result1.ID = id;
            return sp_tblDossierDetail_SelectAll_Result1;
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
                // An int has no null state, so the value is stored as given.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// The field is 0 until ID is assigned.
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
                // Passing true accepts null, so rows with no number are kept.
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
                // A nullable byte holds null or a value from 0 to 255.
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
                // Islock has three states, null, true and false, and readers must handle all
                // three.
                _Islock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Islock");
            }
        }
        private Nullable<bool> _Islock;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ss
        {
            get
            {
                return _ss;
            }
            set
            {
                ReportPropertyChanging("ss");
                // A nullable int passes through unchanged, including null.
                _ss = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ss");
            }
        }
        private Nullable<int> _ss;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string bb
        {
            get
            {
                return _bb;
            }
            set
            {
                ReportPropertyChanging("bb");
                // Passing true lets bb be null, which agrees with IsNullable=true.
                _bb = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bb");
            }
        }
        private string _bb;

        #endregion

    }
}
