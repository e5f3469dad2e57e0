/*
 * Represents one tblDfDossierDetail row, with an integer key IdDetail, two nullable strings
 * NameDetail and NameFolder, and the tblFile entities linked to it through
 * FK_tblFiles_tblDfDossierDetail1. The scalar setters wrap each field write in change
 * notifications for the tracker. The tblFiles collection has no backing field; it is held by the
 * entity's RelationshipManager and is read and set by relationship and role name. IsReference=true
 * on the data contract lets a detail and its related files be serialised together while keeping
 * shared object references.
 */
namespace ElectronicArchive.Entity
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblDfDossierDetail")]
    public class tblDfDossierDetail : EntityObject
    {
        /// <summary>
        /// Sets only the key. The name properties stay null, and tblFiles stays empty until related
        /// files are added or loaded.
        /// </summary>
        public static tblDfDossierDetail CreatetblDfDossierDetail(int idDetail)
        {
            return new tblDfDossierDetail {
                IdDetail = idDetail
            };
        }

        private int _IdDetail;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int IdDetail
        {
            get
            {
                return this._IdDetail;
            }
            set
            {
                // An unchanged key value raises no notification. NameDetail and NameFolder report
                // a change on every assignment, even of an equal value.
                if ((this._IdDetail != value))
                {
                    this.ReportPropertyChanging("IdDetail");
                    this._IdDetail = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdDetail");
                }
            }
        }

        private string _NameDetail;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NameDetail
        {
            get
            {
                return this._NameDetail;
            }
            set
            {
                this.ReportPropertyChanging("NameDetail");
                // The true argument permits null. Both name columns are mapped with
                // IsNullable=true, so a null here matches the model.
                this._NameDetail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameDetail");
            }
        }

        private string _NameFolder;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NameFolder
        {
            get
            {
                return this._NameFolder;
            }
            set
            {
                this.ReportPropertyChanging("NameFolder");
                this._NameFolder = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NameFolder");
            }
        }

        /// <summary>
        /// DataMember includes the files in data-contract serialisation, while XmlIgnore and
        /// SoapIgnore leave them out of XML and SOAP serialisation of this entity.
        /// </summary>
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblFiles_tblDfDossierDetail1", "tblFile")]
        public EntityCollection<tblFile> tblFiles
        {
            get
            {
                // The relationship name and the role name "tblFile" must match the model exactly.
                // The setter below uses the same two strings.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<tblFile>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblFile");
            }
            set
            {
                // Assigning null is silently ignored, and whatever collection the relationship
                // manager already holds stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<tblFile>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblFile", value);
                }
            }
        }
    }
}
