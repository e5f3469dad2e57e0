using System;
using System.Linq;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.StartMenu
{
    /// <summary>
    /// The login and logout log (USP_UserLogin: tblUserLogin newest first, the action and success as
    /// text) in a grid, opened as a dock document so that the Report tab can export it.
    /// </summary>
    public partial class frmStmLogUser : frmBase
    {
        public frmStmLogUser()
        {
            InitializeComponent();
        }

        private void frmStmLogUser_Load(object sender, EventArgs e)
        {
            using (ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString))
                rgv.DataSource = ObjEntities.USP_UserLogin().ToList();
            rgv.Columns["UserloginID"].IsVisible = false;
            rgv.Columns["Username"].HeaderText = "نام کاربری";
            rgv.Columns["ActionDT"].HeaderText = "تاریخ و ساعت";
            rgv.Columns["Action"].HeaderText = "عملیات";
            rgv.Columns["Success"].HeaderText = "وضعیت";
        }
    }
}
