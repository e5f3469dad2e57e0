/*
 * Checks cEasySQL.MaxInColumnWithCondition against the test database: rows are written through the
 * entity context, and the helper's largest value for a column under a where clause is read back
 * before and after.
 */
using System;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;
using Xunit;

namespace ElectronicArchive.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Keeps the last length digits of the tick count and left-pads with '1', so the result is
        /// always length characters and never starts with 0; for example, 4567 with length 8 gives
        /// "11114567".
        /// </summary>
        static string Unique(int length)
        {
            return (DateTime.Now.Ticks % (long)Math.Pow(10, length)).ToString().PadLeft(length, '1');
        }

        // cCopyFile.AddFile: the section's largest file number (a 13-digit string), 0 while it has none.
        [Fact]
        public void MaxInColumnWithCondition_GivesTheSectionsLastFileNumber()
        {
            string StrDossier = Unique(8);
            // Selects only this dossier's section folder StrDossier + "12", so rows left by other
            // runs in the shared table are not counted.
            string StrWhere = " where NameFolder='" + StrDossier + "12' And NumDossier='" + StrDossier + "'";
            cEasySQL ObjcEasySQL = new cEasySQL();
            TestDatabase.Use();
            // With no matching rows the helper returns 0 rather than failing.
            Assert.Equal(0, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere));

            using (ElectronicArchiveEntities ObjEntities = TestDatabase.Context())
            {
                // Each NumFile is 8 + 2 + 3 = 13 digits; of 001, 009 and 010 the largest is 010,
                // so the maximum read back is StrDossier + "12010".
                foreach (string StrNum in new[] { "001", "009", "010" })
                    ObjEntities.AddTotblFiles(new tblFile { ID = 1, NumDossier = StrDossier, NameFolder = StrDossier + "12", NumFile = StrDossier + "12" + StrNum, Extension = ".jpg" });
                ObjEntities.SaveChanges();
            }
            Assert.Equal(long.Parse(StrDossier + "12010"), ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere));
            // Swapping "12'" for "13'" points the clause at a folder with no rows, so the result
            // falls back to 0.
            Assert.Equal(0, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "NumFile", StrWhere.Replace("12'", "13'")));
            // Every inserted row has ID = 1, so the dossier's largest Id is 1.
            Assert.Equal(1, ObjcEasySQL.MaxInColumnWithCondition("tblFiles", "Id", " where NumDossier='" + StrDossier + "'"));
        }
    }
}
