/*
 * Holds one result row of a login procedure as an Entity Framework complex type with five scalar
 * properties. Every setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so change tracking sees the
 * value before and after. The factory sets the three members that may not be null, which leaves
 * Username and ActionDT null until they are assigned. With IsReference=true on the data contract,
 * a shared instance stays one object when it is serialized.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="USP_UserLogin_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class USP_UserLogin_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new USP_UserLogin_Result object.
        /// </summary>
        /// <param name="userloginID">Initial value of the UserloginID property.</param>
        /// <param name="action">Initial value of the Action property.</param>
        /// <param name="success">Initial value of the Success property.</param>
        public static USP_UserLogin_Result CreateUSP_UserLogin_Result(global::System.Int64 userloginID, global::System.String action, global::System.String success)
        {
            // The factory assigns through the public setters, so each field passes the same null
            // checks and change notifications as any later edit.
            USP_UserLogin_Result uSP_UserLogin_Result = new USP_UserLogin_Result();
            uSP_UserLogin_Result.UserloginID = userloginID;
            uSP_UserLogin_Result.Action = action;
            uSP_UserLogin_Result.Success = success;
            return uSP_UserLogin_Result;
        }
        #endregion

        #region Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 UserloginID
        {
            get
            {
                return _UserloginID;
            }
            set
            {
                // Changing has to be raised before the field is written and Changed after it, so a
                // listener can read the old value and then the new one.
                ReportPropertyChanging("UserloginID");
                // An Int64 cannot be null, so nothing is rejected here and the value is stored as
                // given.
                _UserloginID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserloginID");
            }
        }
        /// <summary>
        /// Until the setter runs, the field holds the default of 0.
        /// </summary>
        private global::System.Int64 _UserloginID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true lets Username be null, which agrees with IsNullable=true on its
                // attribute.
                _Username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ActionDT
        {
            get
            {
                return _ActionDT;
            }
            set
            {
                ReportPropertyChanging("ActionDT");
                // The nullable overload stores null as it is, so a row with no action time keeps
                // ActionDT empty.
                _ActionDT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActionDT");
            }
        }
        private Nullable<global::System.DateTime> _ActionDT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Action
        {
            get
            {
                return _Action;
            }
            set
            {
                ReportPropertyChanging("Action");
                // Passing false makes SetValidValue throw a ConstraintException on null, so
                // CreateUSP_UserLogin_Result(1, null, "x") fails on this line before the Changed
                // notification is raised.
                _Action = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Action");
            }
        }
        private global::System.String _Action;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Success
        {
            get
            {
                return _Success;
            }
            set
            {
                ReportPropertyChanging("Success");
                // Success uses the same non-null rule as Action, so a null value is refused here
                // as well.
                _Success = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Success");
            }
        }
        private global::System.String _Success;
        #endregion
    }
}
