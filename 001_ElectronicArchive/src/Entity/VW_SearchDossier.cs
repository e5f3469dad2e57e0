/*
 * Maps a dossier search view to an Entity Framework entity whose key is made of three properties:
 * NumDossier, NumFile and Iden. The setters for the key properties do nothing when the new value
 * equals the current one, and notify only when it differs. The other setters always raise the
 * changing and changed notifications. The factory fills only the three key properties, and the
 * four nullable columns stay null until they are set.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ElectronicArchive.Entity
{
    /// <summary>
    /// EntityKeyProperty=true on three of the properties makes their values together identify one
    /// view row.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="VW_SearchDossier")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class VW_SearchDossier : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        public static VW_SearchDossier CreateVW_SearchDossier(string numDossier, string numFile, int iden)
        {
            // The object initializer runs the property setters, so a null numDossier or numFile is
            // rejected with a ConstraintException while the object is being built.
            return new VW_SearchDossier
                   {
                       NumDossier = numDossier, 
                       NumFile = numFile, Iden = iden
                   };
        }

        #region NameDetail
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameDetail
        {
            get
            {
                return _NameDetail;
            }
            set
            {
                // This setter has no equality check, so assigning the same text again still raises
                // both notifications.
                ReportPropertyChanging("NameDetail");
                _NameDetail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NameDetail");
            }
        }

        private string _NameDetail;

        #endregion
    
        #region NumDossier
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDossier
        {
            get
            {
                return _NumDossier;
            }
            set
            {
                // For strings, != compares the characters, so assigning an equal string is skipped
                // completely and no key change is reported.
                if (_NumDossier != value)
                {
                    ReportPropertyChanging("NumDossier");
                    // The key may not be null: passing false makes SetValidValue throw on null.
                    _NumDossier = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NumDossier");
                }
            }
        }

        private string _NumDossier;

        #endregion
    
        #region NumFile
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumFile
        {
            get
            {
                return _NumFile;
            }
            set
            {
                // NumFile is guarded in the same way as NumDossier, because it is also part of the
                // key.
                if (_NumFile != value)
                {
                    ReportPropertyChanging("NumFile");
                    _NumFile = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NumFile");
                }
            }
        }

        private string _NumFile;

        #endregion
    
        #region Extension
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                ReportPropertyChanging("Extension");
                _Extension = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Extension");
            }
        }

        private string _Extension;

        #endregion
    
        #region Iden
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Iden
        {
            get
            {
                return _Iden;
            }
            set
            {
                // A new instance starts with Iden at 0, so CreateVW_SearchDossier("a", "b", 0)
                // skips this branch and raises no notification, while iden 5 goes through it.
                if (_Iden != value)
                {
                    ReportPropertyChanging("Iden");
                    // The int overload accepts any value, so the only check on this key part is
                    // the equality test above.
                    _Iden = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Iden");
                }
            }
        }

        private int _Iden;

        #endregion
    
        #region NameFolder
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameFolder
        {
            get
            {
                return _NameFolder;
            }
            set
            {
                // Passing true allows a null folder name, which agrees with IsNullable=true.
                ReportPropertyChanging("NameFolder");
                _NameFolder = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NameFolder");
            }
        }

        private string _NameFolder;

        #endregion
    
        #region NumFolder_tblDf
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> NumFolder_tblDf
        {
            get
            {
                return _NumFolder_tblDf;
            }
            set
            {
                // The nullable int accepts null, so a row with no folder number is stored as
                // empty.
                ReportPropertyChanging("NumFolder_tblDf");
                _NumFolder_tblDf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumFolder_tblDf");
            }
        }

        private Nullable<int> _NumFolder_tblDf;
        #endregion

    }
}
