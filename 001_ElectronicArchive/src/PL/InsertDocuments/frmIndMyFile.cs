using System;
using System.IO;
using System.Windows.Forms;
using ElectronicArchive.BLL;

namespace ElectronicArchive.PL.InsertDocuments
{
    /// <summary>
    /// Files the scanned pages of a folder into the archive through cCopyFile, in the mode that
    /// frmMain set in cCopyFile.StrFileCopy: "one" (the folder is a dossier), "All" (each subfolder
    /// is a dossier) or "dr" (walks the dossiers without filing). Each section's pages lie in a
    /// subfolder named as the section's NameFolder.
    /// </summary>
    public partial class frmIndMyFile : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The folder to import, the destination that cCopyFile shows in FilenameFullPath, and
        /// "Copy" to copy the files (any other value moves them); cCopyFile reads them.
        /// </summary>
        public static string StrSource = string.Empty;
        public static string StrDestination = string.Empty;
        public static string StrMoveCopy = "Copy";

        public frmIndMyFile()
        {
            InitializeComponent();
            this.Text = cCopyFile.StrFileCopy == "one" ? "اضافه کردن یک پرونده" : cCopyFile.StrFileCopy == "All" ? "اضافه کردن همه پرونده ها" : "انتقال از درخت";
            txtDestination.Text = cEntitiesConnectionString.FunArchiveFileAddress();
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            string StrPath = new cFileDialog().FolderBrowserDialogForPath();
            if (StrPath != string.Empty)
                txtSource.Text = StrPath;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtSource.Text))
            {
                new frmMessage("پوشه مبدا را انتخاب کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            StrSource = txtSource.Text;
            StrDestination = txtDestination.Text;
            StrMoveCopy = rdbCopy.Checked ? "Copy" : "Move";
            // cCopyFile adds onto its totals and never clears them; with nothing to file its
            // progress thread would divide 0 by 0.
            cCopyFile.SizeAll = 0;
            cCopyFile.SizeCopy = 0;
            cCopyFile.Persent = 0;
            if (new cCopyFile().GetDirectoryAllSize(StrSource) == 0)
            {
                new frmMessage("فایلی برای انتقال در این پوشه نیست", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            cCopyFile.SizeAll = 0;
            new cCopyFile().Load();
            btnStart.Enabled = false;
            tmrProgress.Start();
        }

        private void tmrProgress_Tick(object sender, EventArgs e)
        {
            prgCopy.Value = Math.Min(cCopyFile.Persent, 100);
            lblPersent.Text = prgCopy.Value + " %";
            lblFileName.Text = cCopyFile.filename;
            lblFullPath.Text = cCopyFile.FilenameFullPath;
            if (cCopyFile.Persent >= 100)
            {
                tmrProgress.Stop();
                new frmMessage("انتقال فایل ها به پایان رسید", "تایید", "تایید", "g").ShowDialog();
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmIndMyFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels a run that has not ended, which also ends cCopyFile's progress thread.
            if (tmrProgress.Enabled)
                cCopyFile.cancel = true;
        }
    }
}
