/*
 * Ties the archive's Entity Framework model to code. The assembly attributes register the
 * relationships between the entity types, and ElectronicArchiveEntities, an ObjectContext, is the
 * single entry point for queries and changes. Callers construct it with a connection string and
 * read or query through its ObjectSet properties, each created on first use and then reused. They
 * queue new rows either through those sets or through the four AddTo helpers, and write everything
 * with the inherited SaveChanges. All sets share the context's one change tracker, so an object
 * loaded through one set and then changed is saved with the rest. USP_UserLogin runs a function
 * import and returns its rows directly.
 */
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using ElectronicArchive.Entity;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblDossierLocation_tblUsers", "tblUser", RelationshipMultiplicity.ZeroOrOne, typeof(tblUser), "tblDossierLocation", RelationshipMultiplicity.Many, typeof(tblDossierLocation), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblDossierMapping_tblDossierTable1", "tblDossierTable", RelationshipMultiplicity.ZeroOrOne, typeof(tblDossierTable), "tblDossierMapping", RelationshipMultiplicity.Many, typeof(tblDossierMapping), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblFiles_tblDfDossierDetail1", "tblDfDossierDetail", RelationshipMultiplicity.ZeroOrOne, typeof(tblDfDossierDetail), "tblFile", RelationshipMultiplicity.Many, typeof(tblFile), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblRights_tblRights", "tblRight", RelationshipMultiplicity.ZeroOrOne, typeof(tblRight), "tblRight1", RelationshipMultiplicity.Many, typeof(tblRight), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblUserLogin_tblUsers", "tblUser", RelationshipMultiplicity.ZeroOrOne, typeof(tblUser), "tblUserLogin", RelationshipMultiplicity.Many, typeof(tblUserLogin), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblRights", "tblRight", RelationshipMultiplicity.One, typeof(tblRight), "tblUserRight", RelationshipMultiplicity.Many, typeof(tblUserRight), true)]
[assembly: EdmRelationshipAttribute("ElectronicArchiveModel", "FK_tblUserRights_tblUsers", "tblUser", RelationshipMultiplicity.One, typeof(tblUser), "tblUserRight", RelationshipMultiplicity.Many, typeof(tblUserRight), true)]

namespace ElectronicArchive.Entity
{
    /// <summary>
    /// The archive's model (Entity\EA_Model.csdl, .ssdl, .msl, embedded in this assembly).
    /// </summary>
    public partial class ElectronicArchiveEntities : ObjectContext
    {
        /// <summary>
        /// The string must be an Entity Framework connection string whose metadata part points at
        /// the embedded model, or a "name=" reference to one in the config file; a plain database
        /// connection string fails. The second argument names the default container. Entity set
        /// names below can therefore be given without a container prefix, but each must exist
        /// inside the ElectronicArchiveEntities container.
        /// </summary>
        public ElectronicArchiveEntities(string connectionString) : base(connectionString, "ElectronicArchiveEntities")
        {
        }

        /// <summary>
        /// Each set property works the same way. The first read calls CreateObjectSet with the
        /// entity set name and keeps the result in its field, so every later read returns that same
        /// instance. The ObjectSet is a query, not a loaded list, and every enumeration or LINQ
        /// query on it goes to the database again. A set name that does not match the model makes
        /// CreateObjectSet throw on the first read, not at construction.
        /// </summary>
        public ObjectSet<tblAccessPart> tblAccessParts { get { return _tblAccessParts ?? (_tblAccessParts = CreateObjectSet<tblAccessPart>("tblAccessParts")); } }
        /// <summary>
        /// Null until tblAccessParts is first read; only that getter writes it.
        /// </summary>
        private ObjectSet<tblAccessPart> _tblAccessParts;
        public ObjectSet<tblAudit> tblAudits { get { return _tblAudits ?? (_tblAudits = CreateObjectSet<tblAudit>("tblAudits")); } }
        private ObjectSet<tblAudit> _tblAudits;
        public ObjectSet<tblComb> tblCombs { get { return _tblCombs ?? (_tblCombs = CreateObjectSet<tblComb>("tblCombs")); } }
        private ObjectSet<tblComb> _tblCombs;
        public ObjectSet<tblDfDossierDetail> tblDfDossierDetails { get { return _tblDfDossierDetails ?? (_tblDfDossierDetails = CreateObjectSet<tblDfDossierDetail>("tblDfDossierDetails")); } }
        private ObjectSet<tblDfDossierDetail> _tblDfDossierDetails;
        public ObjectSet<tblDossierDetail> tblDossierDetails { get { return _tblDossierDetails ?? (_tblDossierDetails = CreateObjectSet<tblDossierDetail>("tblDossierDetails")); } }
        private ObjectSet<tblDossierDetail> _tblDossierDetails;
        /// <summary>
        /// Here the property and the set name are both tblDossierDetail1, unlike the plural names
        /// around it. Renaming only one side breaks the lookup on first read.
        /// </summary>
        public ObjectSet<tblDossierDetail1> tblDossierDetail1 { get { return _tblDossierDetail1 ?? (_tblDossierDetail1 = CreateObjectSet<tblDossierDetail1>("tblDossierDetail1")); } }
        private ObjectSet<tblDossierDetail1> _tblDossierDetail1;
        public ObjectSet<tblDossierLocation> tblDossierLocations { get { return _tblDossierLocations ?? (_tblDossierLocations = CreateObjectSet<tblDossierLocation>("tblDossierLocations")); } }
        private ObjectSet<tblDossierLocation> _tblDossierLocations;
        public ObjectSet<tblDossierMapping> tblDossierMappings { get { return _tblDossierMappings ?? (_tblDossierMappings = CreateObjectSet<tblDossierMapping>("tblDossierMappings")); } }
        private ObjectSet<tblDossierMapping> _tblDossierMappings;
        public ObjectSet<tblDossierTable> tblDossierTables { get { return _tblDossierTables ?? (_tblDossierTables = CreateObjectSet<tblDossierTable>("tblDossierTables")); } }
        private ObjectSet<tblDossierTable> _tblDossierTables;
        public ObjectSet<tblFile> tblFiles { get { return _tblFiles ?? (_tblFiles = CreateObjectSet<tblFile>("tblFiles")); } }
        private ObjectSet<tblFile> _tblFiles;
        public ObjectSet<tblRight> tblRights { get { return _tblRights ?? (_tblRights = CreateObjectSet<tblRight>("tblRights")); } }
        private ObjectSet<tblRight> _tblRights;
        public ObjectSet<tblRootMaster> tblRootMasters { get { return _tblRootMasters ?? (_tblRootMasters = CreateObjectSet<tblRootMaster>("tblRootMasters")); } }
        private ObjectSet<tblRootMaster> _tblRootMasters;
        public ObjectSet<tblRootSub> tblRootSubs { get { return _tblRootSubs ?? (_tblRootSubs = CreateObjectSet<tblRootSub>("tblRootSubs")); } }
        private ObjectSet<tblRootSub> _tblRootSubs;
        public ObjectSet<tblType> tblTypes { get { return _tblTypes ?? (_tblTypes = CreateObjectSet<tblType>("tblTypes")); } }
        private ObjectSet<tblType> _tblTypes;
        public ObjectSet<tblUser> tblUsers { get { return _tblUsers ?? (_tblUsers = CreateObjectSet<tblUser>("tblUsers")); } }
        private ObjectSet<tblUser> _tblUsers;
        public ObjectSet<tblUserLogin> tblUserLogins { get { return _tblUserLogins ?? (_tblUserLogins = CreateObjectSet<tblUserLogin>("tblUserLogins")); } }
        private ObjectSet<tblUserLogin> _tblUserLogins;
        public ObjectSet<tblUserRight> tblUserRights { get { return _tblUserRights ?? (_tblUserRights = CreateObjectSet<tblUserRight>("tblUserRights")); } }
        private ObjectSet<tblUserRight> _tblUserRights;
        public ObjectSet<tblWatersSystem> tblWatersSystems { get { return _tblWatersSystems ?? (_tblWatersSystems = CreateObjectSet<tblWatersSystem>("tblWatersSystems")); } }
        private ObjectSet<tblWatersSystem> _tblWatersSystems;
        public ObjectSet<tblXYZ> tblXYZs { get { return _tblXYZs ?? (_tblXYZs = CreateObjectSet<tblXYZ>("tblXYZs")); } }
        private ObjectSet<tblXYZ> _tblXYZs;
        /// <summary>
        /// The two VW_ sets are reached the same way as the table sets. Their set names match their
        /// type names exactly.
        /// </summary>
        public ObjectSet<VW_DossierLocation> VW_DossierLocation { get { return _VW_DossierLocation ?? (_VW_DossierLocation = CreateObjectSet<VW_DossierLocation>("VW_DossierLocation")); } }
        private ObjectSet<VW_DossierLocation> _VW_DossierLocation;
        public ObjectSet<VW_SearchDossier> VW_SearchDossier { get { return _VW_SearchDossier ?? (_VW_SearchDossier = CreateObjectSet<VW_SearchDossier>("VW_SearchDossier")); } }
        private ObjectSet<VW_SearchDossier> _VW_SearchDossier;

        /// <summary>
        /// Each AddTo helper puts a new object into the named set in the Added state, and the row
        /// is inserted only when SaveChanges runs. Unattached objects reachable through its
        /// navigation properties are added with it. The string must be the same entity set name the
        /// matching ObjectSet property uses, so tblDossierLocations.AddObject(x) has the same
        /// effect. Only these four sets have such a helper; the others go through their ObjectSet.
        /// </summary>
        public void AddTotblDossierLocations(tblDossierLocation tblDossierLocation)
        {
            base.AddObject("tblDossierLocations", tblDossierLocation);
        }
        public void AddTotblFiles(tblFile tblFile)
        {
            base.AddObject("tblFiles", tblFile);
        }
        public void AddTotblRootMasters(tblRootMaster tblRootMaster)
        {
            base.AddObject("tblRootMasters", tblRootMaster);
        }
        public void AddTotblUserLogins(tblUserLogin tblUserLogin)
        {
            base.AddObject("tblUserLogins", tblUserLogin);
        }

        /// <summary>
        /// The login log, newest first, with the action and its success as text.
        /// </summary>
        public ObjectResult<USP_UserLogin_Result> USP_UserLogin()
        {
            // ExecuteFunction calls the USP_UserLogin function import at once and returns its rows
            // as USP_UserLogin_Result objects. The ObjectResult can be enumerated only once, and a
            // second foreach throws, so callers that need the rows twice must copy them with
            // ToList first. The call passes no parameters.
            return base.ExecuteFunction<USP_UserLogin_Result>("USP_UserLogin");
        }
    }
}
