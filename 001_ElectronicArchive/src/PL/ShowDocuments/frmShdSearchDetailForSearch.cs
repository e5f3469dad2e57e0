using System;
using System.Windows.Forms;

namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// The survey search's criteria, which frm (FormType.Pimayesh) reads after OK. FLname is the first and the
    /// last name joined by a space, so that it always holds the two words frm reads.
    /// </summary>
    public partial class frmShdSearchDetailForSearch : frmBase
    {
        public static string FLname = string.Empty;
        public static string Address = string.Empty;
        public static string NoSubscription = string.Empty;

        public frmShdSearchDetailForSearch()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            FLname = txtFirstName.Text + " " + txtLastName.Text;
            Address = txtAddress.Text;
            NoSubscription = txtNoSubscription.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
