/*
 * Shows the saved company name when the form loads, and on OK writes the trimmed text back to the
 * user settings, saves them, confirms in a message box and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using ElectronicArchive.Properties;

namespace ElectronicArchive.PL.DefinitionBase
{
    /// <summary>
    /// The company's name, kept in the user's settings (CompanyName).
    /// </summary>
    public partial class frmDfbCompany : frmBase
    {
        public frmDfbCompany()
        {
            InitializeComponent();
        }

        private void frmDfbCompany_Load(object sender, EventArgs e)
        {
            txtCompanyName.Text = new Settings().CompanyName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Settings set = new Settings();
            set.CompanyName = txtCompanyName.Text.Trim();
            // Save persists the value, so the next new Settings(), as in the Load handler, reads
            // it back.
            set.Save();
            new frmMessage("ثبت شد", "تایید", "تایید").ShowDialog();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
