using System.Windows.Forms;

namespace ElectronicArchive.BLL
{
    /// <summary>
    /// File and folder choices for the forms and the importer.
    /// </summary>
    public class cFileDialog
    {
        /// <summary>
        /// The extension of the file being imported; cCopyFile sets it before AddFile reads it.
        /// </summary>
        public static string StrExtensionFile = string.Empty;

        /// <summary>
        /// Asks for a folder; "" when the dialog is cancelled.
        /// </summary>
        public string FolderBrowserDialogForPath()
        {
            FolderBrowserDialog ObjDialog = new FolderBrowserDialog();
            if (ObjDialog.ShowDialog() == DialogResult.OK)
                return ObjDialog.SelectedPath;
            return string.Empty;
        }
    }
}
