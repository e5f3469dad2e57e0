/*
 * Holds one record of ElectronicArchiveModel's tblWatersSystem as an Entity Framework
 * EntityObject, with an Int32 key Ident and a required NumDossier string; every other column is an
 * optional string. All setters report the change to the change tracker before and after writing
 * the backing field, and only the key setter skips assignments of its current value. No
 * relationships are declared here, so the record is tied to others only through its column values.
 * CreatetblWatersSystem sets the two required members and leaves the rest null.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblWatersSystem")]
    public class tblWatersSystem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblWatersSystem object.
        /// </summary>
        /// <param name="numDossier">Initial value of the NumDossier property.</param>
        /// <param name="ident">Initial value of the Ident property.</param>
        public static tblWatersSystem CreatetblWatersSystem(global::System.String numDossier, global::System.Int32 ident)
        {
            // NumDossier has no guard, so CreatetblWatersSystem(null, 1) throws
            // ConstraintException from its setter before Ident is touched. An ident of 0 leaves
            // the key unreported, because the field already holds 0.
            tblWatersSystem tblWatersSystem = new tblWatersSystem();
            tblWatersSystem.NumDossier = numDossier;
            tblWatersSystem.Ident = ident;
            return tblWatersSystem;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NumDossier
        {
            get
            {
                return _NumDossier;
            }
            set
            {
                // NumDossier is required although it is not a key: null throws
                // ConstraintException. Since the key is Ident only, nothing in this type requires
                // NumDossier to be unique across records.
                ReportPropertyChanging("NumDossier");
                _NumDossier = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NumDossier");
            }

        }
        private global::System.String _NumDossier;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NoSubscription
        {
            get
            {
                return _NoSubscription;
            }
            set
            {
                // NoSubscription is stored as a string, not a number, so leading zeros or
                // separators are kept exactly as assigned, and no numeric check is made.
                ReportPropertyChanging("NoSubscription");
                _NoSubscription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoSubscription");
            }

        }
        private global::System.String _NoSubscription;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                // Address is nullable and reported on every assignment, even when the text is
                // unchanged.
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }

        }
        private global::System.String _Address;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Plaque
        {
            get
            {
                return _Plaque;
            }
            set
            {
                // The attribute omits IsNullable, but SetValidValue is passed true, so null is
                // accepted. The same holds for DateSet, QatarBifurcation, MeterInstallation,
                // ContourType and OnlineBill.
                ReportPropertyChanging("Plaque");
                _Plaque = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Plaque");
            }

        }
        private global::System.String _Plaque;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DateSet
        {
            get
            {
                return _DateSet;
            }
            set
            {
                // DateSet is a string, not a DateTime, so no date parsing or range check happens
                // here. The text is stored as given, and any ordering or comparison on it is a
                // string comparison.
                ReportPropertyChanging("DateSet");
                _DateSet = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DateSet");
            }

        }
        private global::System.String _DateSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QatarBifurcation
        {
            get
            {
                return _QatarBifurcation;
            }
            set
            {
                // There is no validation beyond the null rule: any text, including an empty
                // string, is accepted and reported.
                ReportPropertyChanging("QatarBifurcation");
                _QatarBifurcation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QatarBifurcation");
            }

        }
        private global::System.String _QatarBifurcation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MeterInstallation
        {
            get
            {
                return _MeterInstallation;
            }
            set
            {
                // MeterInstallation is free text as well, reported on every set, with no format
                // enforced here.
                ReportPropertyChanging("MeterInstallation");
                _MeterInstallation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MeterInstallation");
            }

        }
        private global::System.String _MeterInstallation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FirstAndLastName
        {
            get
            {
                return _FirstAndLastName;
            }
            set
            {
                // FirstAndLastName is held in one string column, so any split into separate parts
                // is left to callers.
                ReportPropertyChanging("FirstAndLastName");
                _FirstAndLastName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstAndLastName");
            }

        }
        private global::System.String _FirstAndLastName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PropertyAccount
        {
            get
            {
                return _PropertyAccount;
            }
            set
            {
                // PropertyAccount is a nullable string, with no format or length check in this
                // setter.
                ReportPropertyChanging("PropertyAccount");
                _PropertyAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PropertyAccount");
            }

        }
        private global::System.String _PropertyAccount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContourType
        {
            get
            {
                return _ContourType;
            }
            set
            {
                // ContourType is held as free text, not an enumeration, so no set of allowed
                // values is checked here.
                ReportPropertyChanging("ContourType");
                _ContourType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContourType");
            }

        }
        private global::System.String _ContourType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OnlineBill
        {
            get
            {
                return _OnlineBill;
            }
            set
            {
                // OnlineBill is held as a string rather than a bool, so its content is whatever
                // text callers store, and null is allowed.
                ReportPropertyChanging("OnlineBill");
                _OnlineBill = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OnlineBill");
            }

        }
        private global::System.String _OnlineBill;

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
                // Ident is the only key member, so it alone identifies the record to the context.
                // The guard means assigning 12 over 12 neither notifies the tracker nor trips its
                // rule against editing keys of attached entities.
                if (_Ident != value)
                {
                    ReportPropertyChanging("Ident");
                    // The Int32 overload of SetValidValue has no null case; zero and negative
                    // values are stored as given.
                    _Ident = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                }
            }

        }
        private global::System.Int32 _Ident;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String aaaa
        {
            get
            {
                return _aaaa;
            }
            set
            {
                // aaaa is an optional string, reported on every set like the other columns.
                ReportPropertyChanging("aaaa");
                _aaaa = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("aaaa");
            }

        }
        private global::System.String _aaaa;
        #endregion

    }

}
