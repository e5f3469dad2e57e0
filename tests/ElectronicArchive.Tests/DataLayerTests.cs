using System;
using System.Collections.Generic;
using System.Linq;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class DataLayerTests
    {
        static string Unique(int length)
        {
            return (DateTime.Now.Ticks % (long)Math.Pow(10, length)).ToString().PadLeft(length, '1');
        }

        // frmMain.VisibleAccess: one query for the user's rights, then one check per right id.
        [Fact]
        public void VisibleAccess_RightsQuery_FindsHeldRightsOnly()
        {
            string StrUser = "u" + Unique(8);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjEntities.tblUsers.AddObject(new tblUser { Username = StrUser, Password = "p", IsActive = true });
                ObjEntities.tblUserRights.AddObject(new tblUserRight { Username = StrUser, Right_ID = 1 });
                ObjEntities.SaveChanges();
            }
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                List<tblUserRight> ObjUserRights = ObjEntities.tblUserRights.Where(k => k.Username == StrUser).ToList();
                Assert.True(ObjUserRights.Where(d => d.Right_ID == 1).Any());
                Assert.False(ObjUserRights.Where(d => d.Right_ID == 101).Any());

                string StrAdmin = "admin";
                List<tblUserRight> ObjAdminRights = ObjEntities.tblUserRights.Where(k => k.Username == StrAdmin).ToList();
                foreach (int IntRight in new[] { 1, 101, 10101, 10102, 102, 10201, 10202, 2, 201, 20101, 20102, 20103, 20104, 202, 20201,
                    3, 301, 30101, 30102, 30103, 30104, 4, 402, 40201, 40202, 40203, 40204, 40205, 40206 })
                    Assert.True(ObjAdminRights.Where(d => d.Right_ID == IntRight).Any(), "admin lacks " + IntRight);
            }
        }

        // cCopyFile.AddFile: the section's largest file number (a 13-digit string), 0 while it has none.
        [Fact]
        public void MaxInColumnWithCondition_GivesTheSectionsLastFileNumber()
        {
            string StrDossier = Unique(8);
            string StrWhere = " where NameFolder='" + StrDossier + "12' And NumDossier='" + StrDossier + "'";
            cEasySQL ObjcEasySQL = new cEasySQL();
            TestDatabase.Use();
            Assert.Equal(0, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere));

            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                foreach (string StrNum in new[] { "001", "009", "010" })
                    ObjEntities.AddTotblFiles(new tblFile { ID = 1, NumDossier = StrDossier, NameFolder = StrDossier + "12", NumFile = StrDossier + "12" + StrNum, Extension = ".jpg" });
                ObjEntities.SaveChanges();
            }
            Assert.Equal(long.Parse(StrDossier + "12010"), ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere));
            Assert.Equal(0, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere.Replace("12'", "13'")));
            Assert.Equal(1, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "Id", " where NumDossier='" + StrDossier + "'"));
        }

        // frmMain_FormClosed: the logout row gets its key (and its time) from the database.
        [Fact]
        public void AddTotblUserLogins_LogoutRowGetsItsIdentity()
        {
            tblUserLogin ObjtblUserLogin = new tblUserLogin();
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                ObjtblUserLogin.Username = "admin";
                ObjtblUserLogin.IsSuccess = true;
                ObjtblUserLogin.ActionType = false;
                ObjEntities.AddTotblUserLogins(ObjtblUserLogin);
                ObjEntities.SaveChanges();
            }
            Assert.True(ObjtblUserLogin.UserloginID > 0);
            Assert.NotNull(ObjtblUserLogin.ActionDT);
            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
                Assert.Equal("admin", ObjEntities.tblUserLogins.Single(k => k.UserloginID == ObjtblUserLogin.UserloginID).Username);
        }
    }
}
