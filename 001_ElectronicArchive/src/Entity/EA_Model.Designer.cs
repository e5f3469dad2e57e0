namespace ElectronicArchive.Entity {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblDossierLocation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblDossierLocation : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblDossierLocation object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static tblDossierLocation CreatetblDossierLocation(global::System.Int32 id) {
            tblDossierLocation tblDossierLocation = new tblDossierLocation();
            tblDossierLocation.Id = id;
            return tblDossierLocation;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        #endregion
    
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PageName {
            get {
                return _PageName;
            }
            set {
                ReportPropertyChanging("PageName");
                _PageName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageName");
            }
        }
        private global::System.String _PageName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TableName {
            get {
                return _TableName;
            }
            set {
                ReportPropertyChanging("TableName");
                _TableName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableName");
            }
        }
        private global::System.String _TableName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ColumnName {
            get {
                return _ColumnName;
            }
            set {
                ReportPropertyChanging("ColumnName");
                _ColumnName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColumnName");
            }
        }
        private global::System.String _ColumnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TableCaption {
            get {
                return _TableCaption;
            }
            set {
                ReportPropertyChanging("TableCaption");
                _TableCaption = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableCaption");
            }
        }
        private global::System.String _TableCaption;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ColumnCaption {
            get {
                return _ColumnCaption;
            }
            set {
                ReportPropertyChanging("ColumnCaption");
                _ColumnCaption = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColumnCaption");
            }
        }
        private global::System.String _ColumnCaption;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LocationX {
            get {
                return _LocationX;
            }
            set {
                ReportPropertyChanging("LocationX");
                _LocationX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationX");
            }
        }
        private Nullable<global::System.Int32> _LocationX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LocationY {
            get {
                return _LocationY;
            }
            set {
                ReportPropertyChanging("LocationY");
                _LocationY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationY");
            }
        }
        private Nullable<global::System.Int32> _LocationY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SizeX {
            get {
                return _SizeX;
            }
            set {
                ReportPropertyChanging("SizeX");
                _SizeX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SizeX");
            }
        }
        private Nullable<global::System.Int32> _SizeX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SizeY {
            get {
                return _SizeY;
            }
            set {
                ReportPropertyChanging("SizeY");
                _SizeY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SizeY");
            }
        }
        private Nullable<global::System.Int32> _SizeY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdentPage {
            get {
                return _IdentPage;
            }
            set {
                ReportPropertyChanging("IdentPage");
                _IdentPage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdentPage");
            }
        }
        private Nullable<global::System.Int32> _IdentPage;
    
        #endregion
    
    
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Username {
            get {
                return _Username;
            }
            set {
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblDossierLocation_tblUsers", "tblUser")]
        public tblUser tblUser {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblUser>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblUser").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblUser>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblUser").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblUser> tblUserReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblUser>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblUser");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblUser>("ElectronicArchiveModel.FK_tblDossierLocation_tblUsers", "tblUser", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblDossierMapping")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblDossierMapping : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblDossierMapping object.
        /// </summary>
        /// <param name="ident">Initial value of the Ident property.</param>
        public static tblDossierMapping CreatetblDossierMapping(global::System.Int32 ident) {
            tblDossierMapping tblDossierMapping = new tblDossierMapping();
            tblDossierMapping.Ident = ident;
            return tblDossierMapping;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID {
            get {
                return _ID;
            }
            set {
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private Nullable<global::System.Int32> _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Caption {
            get {
                return _Caption;
            }
            set {
                ReportPropertyChanging("Caption");
                _Caption = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Caption");
            }
        }
        private global::System.String _Caption;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type {
            get {
                return _Type;
            }
            set {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name_DossierTable {
            get {
                return _Name_DossierTable;
            }
            set {
                ReportPropertyChanging("Name_DossierTable");
                _Name_DossierTable = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name_DossierTable");
            }
        }
        private global::System.String _Name_DossierTable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ident {
            get {
                return _Ident;
            }
            set {
                if (_Ident != value) {
                    ReportPropertyChanging("Ident");
                    _Ident = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Ident");
                }
            }
        }
        private global::System.Int32 _Ident;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TypeField {
            get {
                return _TypeField;
            }
            set {
                ReportPropertyChanging("TypeField");
                _TypeField = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeField");
            }
        }
        private global::System.String _TypeField;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReadField {
            get {
                return _ReadField;
            }
            set {
                ReportPropertyChanging("ReadField");
                _ReadField = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReadField");
            }
        }
        private global::System.String _ReadField;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblDossierMapping_tblDossierTable1", "tblDossierTable")]
        public tblDossierTable tblDossierTable {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDossierTable>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierTable").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDossierTable>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblDossierTable> tblDossierTableReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDossierTable>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierTable");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblDossierTable>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierTable", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblDossierTable")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblDossierTable : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblDossierTable object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="caption">Initial value of the Caption property.</param>
        public static tblDossierTable CreatetblDossierTable(global::System.String name, global::System.String caption) {
            tblDossierTable tblDossierTable = new tblDossierTable();
            tblDossierTable.Name = name;
            tblDossierTable.Caption = caption;
            return tblDossierTable;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                if (_Name != value) {
                    ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Caption {
            get {
                return _Caption;
            }
            set {
                ReportPropertyChanging("Caption");
                _Caption = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Caption");
            }
        }
        private global::System.String _Caption;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblDossierMapping_tblDossierTable1", "tblDossierMapping")]
        public EntityCollection<tblDossierMapping> tblDossierMappings {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblDossierMapping>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierMapping");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblDossierMapping>("ElectronicArchiveModel.FK_tblDossierMapping_tblDossierTable1", "tblDossierMapping", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblFile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblFile : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblFile object.
        /// </summary>
        /// <param name="numDossier">Initial value of the NumDossier property.</param>
        /// <param name="numFile">Initial value of the NumFile property.</param>
        /// <param name="iden">Initial value of the Iden property.</param>
        public static tblFile CreatetblFile(global::System.String numDossier, global::System.String numFile, global::System.Int32 iden) {
            tblFile tblFile = new tblFile();
            tblFile.NumDossier = numDossier;
            tblFile.NumFile = numFile;
            tblFile.Iden = iden;
            return tblFile;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID {
            get {
                return _ID;
            }
            set {
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private Nullable<global::System.Int32> _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NumDossier {
            get {
                return _NumDossier;
            }
            set {
                ReportPropertyChanging("NumDossier");
                _NumDossier = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NumDossier");
            }
        }
        private global::System.String _NumDossier;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameFolder {
            get {
                return _NameFolder;
            }
            set {
                ReportPropertyChanging("NameFolder");
                _NameFolder = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NameFolder");
            }
        }
        private global::System.String _NameFolder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NumFile {
            get {
                return _NumFile;
            }
            set {
                ReportPropertyChanging("NumFile");
                _NumFile = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NumFile");
            }
        }
        private global::System.String _NumFile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumFolder_tblDf {
            get {
                return _NumFolder_tblDf;
            }
            set {
                ReportPropertyChanging("NumFolder_tblDf");
                _NumFolder_tblDf = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumFolder_tblDf");
            }
        }
        private Nullable<global::System.Int32> _NumFolder_tblDf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Extension {
            get {
                return _Extension;
            }
            set {
                ReportPropertyChanging("Extension");
                _Extension = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Extension");
            }
        }
        private global::System.String _Extension;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Iden {
            get {
                return _Iden;
            }
            set {
                if (_Iden != value) {
                    ReportPropertyChanging("Iden");
                    _Iden = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Iden");
                }
            }
        }
        private global::System.Int32 _Iden;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail")]
        public tblDfDossierDetail tblDfDossierDetail {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDfDossierDetail>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDfDossierDetail>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblDfDossierDetail> tblDfDossierDetailReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblDfDossierDetail>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblDfDossierDetail>("ElectronicArchiveModel.FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblRight")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblRight : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblRight object.
        /// </summary>
        /// <param name="rightID">Initial value of the RightID property.</param>
        public static tblRight CreatetblRight(global::System.Int32 rightID) {
            tblRight tblRight = new tblRight();
            tblRight.RightID = rightID;
            return tblRight;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RightID {
            get {
                return _RightID;
            }
            set {
                if (_RightID != value) {
                    ReportPropertyChanging("RightID");
                    _RightID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RightID");
                }
            }
        }
        private global::System.Int32 _RightID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RightName {
            get {
                return _RightName;
            }
            set {
                ReportPropertyChanging("RightName");
                _RightName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RightName");
            }
        }
        private global::System.String _RightName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Parent_ID {
            get {
                return _Parent_ID;
            }
            set {
                ReportPropertyChanging("Parent_ID");
                _Parent_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Parent_ID");
            }
        }
        private Nullable<global::System.Int32> _Parent_ID;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblRights_tblRights", "tblRight1")]
        public EntityCollection<tblRight> tblRights1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight1");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblRights_tblRights", "tblRight")]
        public tblRight tblRight1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblRight> tblRight1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblRight>("ElectronicArchiveModel.FK_tblRights_tblRights", "tblRight", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblRights", "tblUserRight")]
        public EntityCollection<tblUserRight> tblUserRights {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblUserRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblUserRight");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblUserRight>("ElectronicArchiveModel.FK_tblUserRights_tblRights", "tblUserRight", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ElectronicArchiveModel", Name="tblRootSub")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblRootSub : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new tblRootSub object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static tblRootSub CreatetblRootSub(global::System.Int32 id) {
            tblRootSub tblRootSub = new tblRootSub();
            tblRootSub.Id = id;
            return tblRootSub;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id {
            get {
                return _Id;
            }
            set {
                if (_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentId {
            get {
                return _ParentId;
            }
            set {
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
            }
        }
        private Nullable<global::System.Int32> _ParentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AgeLine {
            get {
                return _AgeLine;
            }
            set {
                ReportPropertyChanging("AgeLine");
                _AgeLine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AgeLine");
            }
        }
        private global::System.String _AgeLine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdtblRootMaster {
            get {
                return _IdtblRootMaster;
            }
            set {
                ReportPropertyChanging("IdtblRootMaster");
                _IdtblRootMaster = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdtblRootMaster");
            }
        }
        private Nullable<global::System.Int32> _IdtblRootMaster;
        #endregion
    
    
    }
    

    #endregion

    
}
