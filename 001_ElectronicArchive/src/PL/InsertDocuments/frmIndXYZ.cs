/*
 * Reads and writes a dossier's coordinates and subscription in tblXYZ through one context held by
 * the form. Pressing Enter in the dossier box loads that dossier's row into the fields; Ok checks
 * the numbers, updates the row it finds or adds a new one, saves, and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.Entity;

namespace ElectronicArchive.PL.InsertDocuments
{
    /// <summary>
    /// A dossier's coordinates (X, Y, Z) and subscription in tblXYZ: Enter in the dossier number
    /// shows its row; the button adds or updates it.
    /// </summary>
    public partial class frmIndXYZ : Telerik.WinControls.UI.RadForm
    {
        ElectronicArchiveEntities ObjEntities = new ElectronicArchiveEntities(cEntitiesConnectionString.ModelConnString().ConnectionString);

        public frmIndXYZ()
        {
            InitializeComponent();
        }

        private void txtNumDossier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            string StrNumDossier = txtNumDossier.Text.Trim();
            // With no matching row, a fresh tblXYZ fills the fields, so values from an earlier
            // lookup do not stay on screen.
            tblXYZ ObjXYZ = ObjEntities.tblXYZs.FirstOrDefault(k => k.NumDossier == StrNumDossier) ?? new tblXYZ();
            txtX.Text = ObjXYZ.LocationX.ToString();
            txtY.Text = ObjXYZ.LocationY.ToString();
            txtZ.Text = ObjXYZ.LocationZ.ToString();
            txtSubscriptions.Text = ObjXYZ.Subscriptions;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string StrNumDossier = txtNumDossier.Text.Trim();
            int IntX, IntY, IntZ;
            // All three coordinates must parse as int; the subscription is free text and may be
            // empty.
            if (StrNumDossier == string.Empty || !int.TryParse(txtX.Text, out IntX) || !int.TryParse(txtY.Text, out IntY) || !int.TryParse(txtZ.Text, out IntZ))
            {
                new frmMessage("شماره پرونده و مختصات X ، Y و Z را به عدد وارد کنید", "تایید", "خطا", "e").ShowDialog();
                return;
            }
            // The row is looked up again rather than taken from the Enter lookup, so Ok works
            // without pressing Enter, and a dossier that already has a row is updated in place
            // instead of getting a second one.
            tblXYZ ObjXYZ = ObjEntities.tblXYZs.FirstOrDefault(k => k.NumDossier == StrNumDossier);
            if (ObjXYZ == null)
            {
                ObjXYZ = new tblXYZ { NumDossier = StrNumDossier };
                ObjEntities.tblXYZs.AddObject(ObjXYZ);
            }
            ObjXYZ.LocationX = IntX;
            ObjXYZ.LocationY = IntY;
            ObjXYZ.LocationZ = IntZ;
            ObjXYZ.Subscriptions = txtSubscriptions.Text;
            ObjEntities.SaveChanges();
            new frmMessage("مختصات پرونده ثبت شد", "تایید", "تایید", "g").ShowDialog();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
