/*
 * Stores a record of tblXYZ in ElectronicArchiveModel as an EntityObject keyed by Ident. It
 * carries three optional integer coordinates, LocationX, LocationY and LocationZ, plus optional
 * NumDossier and Subscriptions strings. Each setter reports the edit to the change tracker around
 * the write, and only the key setter skips an assignment of its current value. Ident is the only
 * member that must be set; CreatetblXYZ sets it and leaves every other member null.
 */
namespace ElectronicArchive.Entity
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblXYZ")]
    public class tblXYZ : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblXYZ object.
        /// </summary>
        /// <param name="ident">Initial value of the Ident property.</param>
        public static tblXYZ CreatetblXYZ(global::System.Int32 ident)
        {
            // CreatetblXYZ(0) leaves Ident at its starting 0 with no change report. Any other
            // value, for example 5, passes the guard and is reported.
            tblXYZ tblXYZ = new tblXYZ();
            tblXYZ.Ident = ident;
            return tblXYZ;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LocationX
        {
            get
            {
                return _LocationX;
            }
            set
            {
                // LocationX is int?, so null is distinct from 0: a coordinate set to 0 holds the
                // value 0, while one never set holds null.
                ReportPropertyChanging("LocationX");
                _LocationX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationX");
            }

        }
        private global::System.Nullable<global::System.Int32> _LocationX;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LocationY
        {
            get
            {
                return _LocationY;
            }
            set
            {
                // Like LocationX, this setter is unguarded, so each assignment is reported even
                // when the value is unchanged.
                ReportPropertyChanging("LocationY");
                _LocationY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationY");
            }

        }
        private global::System.Nullable<global::System.Int32> _LocationY;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LocationZ
        {
            get
            {
                return _LocationZ;
            }
            set
            {
                // The three coordinates are independent nullable values. Nothing here requires all
                // three to be set together, so (3, null, 7) can be stored.
                ReportPropertyChanging("LocationZ");
                _LocationZ = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationZ");
            }

        }
        private global::System.Nullable<global::System.Int32> _LocationZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NumDossier
        {
            get
            {
                return _NumDossier;
            }
            set
            {
                // Unlike tblWatersSystem.NumDossier, this NumDossier is nullable, so a tblXYZ
                // record can exist without one.
                ReportPropertyChanging("NumDossier");
                _NumDossier = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumDossier");
            }

        }
        private global::System.String _NumDossier;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Subscriptions
        {
            get
            {
                return _Subscriptions;
            }
            set
            {
                // Subscriptions is a single nullable string, and no splitting or counting of its
                // content happens here.
                ReportPropertyChanging("Subscriptions");
                _Subscriptions = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subscriptions");
            }

        }
        private global::System.String _Subscriptions;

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
                // Ident is the key, so the guard keeps an assignment of the same value from being
                // reported. The change tracker rejects key edits on an entity already attached to
                // a context.
                if (_Ident != value)
                {
                    ReportPropertyChanging("Ident");
                    // The Int32 overload of SetValidValue returns the value unchanged, so negative
                    // or zero keys are stored as given.
                    _Ident = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                }
            }

        }
        private global::System.Int32 _Ident;
        #endregion

    }

}
