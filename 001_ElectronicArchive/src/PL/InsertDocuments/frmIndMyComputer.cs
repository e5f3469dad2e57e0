/*
 * Copies one chosen file into the archive folder of a dossier section and records it as a tblFiles
 * row. The Load handler fills the section list from tblDfDossierDetails, and Browse puts the
 * picked path in the file box. Ok then checks the input and access, works out the next file
 * number, copies the file and saves the row, all through the single ObjEntity context the
 * constructor creates.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.InsertDocuments
{
    /// <summary>
    /// Files one page chosen on this computer into a dossier's section, numbered and placed as the import does
    /// (root\NumDossier\NumDossier+IdDetail\NumFile+extension). strinsert holds the INSERT that frmRowInsert builds.
    /// </summary>
    public partial class frmIndMyComputer : frmBase
    {
        public static string strinsert = string.Empty;
        ElectronicArchiveEntities ObjEntity;

        public frmIndMyComputer()
        {
            InitializeComponent();
            // One context lives as long as the form, so the section list loaded on Load and every
            // row added by Ok share it.
            ObjEntity = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);
        }

        private void frmIndMyComputer_Load(object sender, EventArgs e)
        {
            cmbDetail.DataSource = ObjEntity.tblDfDossierDetails.ToList();
            cmbDetail.DisplayMember = "NameDetail";
            cmbDetail.ValueMember = "IdDetail";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ObjDialog = new OpenFileDialog();
            if (ObjDialog.ShowDialog() == DialogResult.OK)
                txtFile.Text = ObjDialog.FileName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string StrNumDossier = txtDossierId.Text;
            // A dossier number shorter than two characters is rejected here because its first two
            // characters are compared with MantagheID_ID next.
            if (StrNumDossier.Length < 2 || cmbDetail.SelectedValue == null || !File.Exists(txtFile.Text))
            {
                new frmMessage("شماره پرونده، بخش و فایل را انتخاب کنید", "تایید", "ثبت فایل", "W").ShowDialog();
                return;
            }
            // Access is allowed when the dossier's two-character prefix equals MantagheID_ID, or
            // when MantagheID_ID is "10", which may file into any dossier.
            if (StrNumDossier.Substring(0, 2) != cEntitiesConnectionString.MantagheID_ID && cEntitiesConnectionString.MantagheID_ID != "10")
            {
                new frmMessage("شما اجازه دسترسی به  فایل های این پرونده را ندارید", "تایید", "سطح دسترسی", "W").ShowDialog();
                return;
            }
            try
            {
                int IntIdDetail = Convert.ToInt32(cmbDetail.SelectedValue);
                // Folder name is the dossier number with the section id appended, e.g. dossier
                // "1234" and section 5 give "12345".
                string StrNameFolder = StrNumDossier + IntIdDetail;
                // Next number is the largest NumFile in that folder plus one, e.g. "12345001"
                // becomes "12345002"; an empty folder starts at folder name plus "001", giving
                // "12345001". A non-numeric NumFile or a folder name too long for Int64 throws
                // into the catch below.
                string StrNumFile = ObjEntity.tblFiles.Where(k => k.NumDossier == StrNumDossier && k.NameFolder == StrNameFolder).Select(k => k.NumFile).ToList()
                    .Select(k => Convert.ToInt64(k) + 1).DefaultIfEmpty(Convert.ToInt64(StrNameFolder + "001")).Max().ToString();
                string StrExtension = Path.GetExtension(txtFile.Text);
                string StrFolder = cEntitiesConnectionString.ArchiveFileAddress + "\\" + StrNumDossier + "\\" + StrNameFolder;
                Directory.CreateDirectory(StrFolder);
                // Overwrite is on, so a file with the same name is replaced; the copy happens
                // before SaveChanges, so a failed save leaves the copied file without a row.
                File.Copy(txtFile.Text, StrFolder + "\\" + StrNumFile + StrExtension, true);
                // ID is the highest ID within this dossier plus one, or 1 when the dossier has no
                // rows yet.
                ObjEntity.AddTotblFiles(new tblFile
                {
                    ID = (ObjEntity.tblFiles.Where(k => k.NumDossier == StrNumDossier).Max(k => k.ID) ?? 0) + 1,
                    NumDossier = StrNumDossier,
                    NameFolder = StrNameFolder,
                    NumFile = StrNumFile,
                    NumFolder_tblDf = IntIdDetail,
                    Extension = StrExtension
                });
                ObjEntity.SaveChanges();
                new frmMessage("فایل با شماره " + StrNumFile + " ثبت شد", "تایید", "ثبت فایل").ShowDialog();
            }
            catch (Exception ex)
            {
                new frmMessage(ex.Message, "تایید", "خطا", "e").ShowDialog();
            }
        }
    }
}
