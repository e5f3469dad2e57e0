using System;
using System.Linq;
using ElectronicArchive.Entity;

namespace ElectronicArchive.Class
{
    /// <summary>
    /// Node access over a context this instance owns. Returned queries run against that context, so
    /// it must outlive them.
    /// </summary>
    public class RootMaster : tblRootMaster, IService<tblRootMaster>
    {
        /*************************************************/
        ElectronicArchiveEntities db = new ElectronicArchiveEntities(BLL.cEntitiesConnectionString.ModelConnString().ConnectionString);
        /// <summary>
        /// Only Name and ParentId are copied, so AgeLine stays null until UpdateAgeLine sets it. Id
        /// is read after SaveChanges, once any store-generated key is written back.
        /// </summary>
        public int AddId(tblRootMaster Node)
        {
            tblRootMaster ObjNewNode = new tblRootMaster();
            ObjNewNode.Name = Node.Name;
            ObjNewNode.ParentId = Node.ParentId;
            db.AddTotblRootMasters(ObjNewNode);
            db.SaveChanges();
            return ObjNewNode.Id;
        }
        /*************************************************/
        public void UpdateAgeLine(int? Id, int? ParentId, string AgeLine)
        {
            tblRootMaster ObjNode = db.tblRootMasters.Where(p => p.Id == Id).FirstOrDefault();
            ObjNode.AgeLine = AgeLine;
            db.SaveChanges();
        }

        /*************************************************/
        public void Delete(string AgeLine)
        {
            //حذف حجم پوشه از تمام گره های مرتبط با آن
            var StrLastAgeLine = db.tblRootMasters.Where(p => p.AgeLine == AgeLine || p.AgeLine.StartsWith(AgeLine + "/")).OrderByDescending(p => p.Id).FirstOrDefault().AgeLine;
            // The row used is the highest Id on the path itself or below it. For "3/7/12", the
            // root volume of dossier 3 is subtracted from the child dossiers with DossierRoot 7
            // and 12. For "3/7", it is subtracted from DossierRoot 7 only. A single Id changes
            // nothing.
            string[] StrIds = StrLastAgeLine.Split('/');
            // An empty segment, as from a leading or trailing '/', makes int.Parse throw
            // FormatException.
            int[] IntIds = StrIds.Select(p => int.Parse(p)).ToArray();
            if(IntIds.Length>2) //شماره پوشه های دارای بیشتر از دو گره
                db.ExecuteStoreCommand("Update dbo.tblDossier SET FilesVolume-=(Select FilesVolume From dbo.tblDossier Where DossierRoot="+IntIds[0]+" And ParentDossierID IS NULL) Where DossierRoot IN ("+string.Join(",", IntIds.Skip(1))+") AND ParentDossierID IS NOT NULL");
            else if(IntIds.Length==2) //شماره پوشه های دارای گره اصلی و فرعی
                db.ExecuteStoreCommand("Update dbo.tblDossier SET FilesVolume-=(Select FilesVolume From dbo.tblDossier Where DossierRoot=" + IntIds[0] + " And ParentDossierID IS NULL) Where DossierRoot =" + IntIds[1]);
            db.SaveChanges();
        }

        /*************************************************/
        public string NameAgeLine(int Id)
        {
            string AgeLine = db.tblRootMasters.Where(p => p.Id == Id).FirstOrDefault().AgeLine;
            // The result prefixes each matched name with '/', e.g. "/A/B". It is an empty string
            // when no Id matches.
            // The Ids are converted here: the store query cannot convert strings.
            int[] IntArray = AgeLine.Split('/').Select(p => Convert.ToInt32(p)).ToArray();
            var query = from ObjNode in db.tblRootMasters
                        from IntId in IntArray
                        where ObjNode.Id == IntId
                        select ObjNode;
            string Name = "";
            foreach (var item in query)
                Name += "/" + item.Name;
            return Name;
        }

        /*************************************************/
        /// <summary>
        /// نمایش گره های ریشه
        /// </summary>
        /// <returns></returns>
        public IQueryable<tblRootMaster> BindTreeRoot(int IdPerson)
        {
            // Rows with a null ParentId are never returned, because roots are stored with 0.
            return db.tblRootMasters.Where(trm => trm.ParentId == 0);
        }

        /*************************************************/
        /// <summary>
        /// نمایش گره فرزند گره پدر انتخاب شده
        /// </summary>
        /// <param name="ParentId">شماره سطر گره پدر</param>
        /// <returns></returns>
        public IQueryable<tblRootMaster> BindMyChild(int ParentId, int IdPerson)
        {
            return db.tblRootMasters.Where(trm => trm.ParentId == ParentId);
        }

        /*************************************************/
        public int SelectIdParent(int Id)
        {
            return db.tblRootMasters.Where(p => p.ParentId == Id).FirstOrDefault().Id;
        }
        /*************************************************/
    }
}
