namespace ElectronicArchive.PL.ShowDocuments
{
    /// <summary>
    /// The dossiers whose summary lacks its data (no last name): frm's Kholaseh list.
    /// </summary>
    public class frmShdShortageDetail : frm
    {
        public frmShdShortageDetail()
            : base(FormType.Kholaseh)
        {
            this.Name = "frmShdShortageDetail";
            this.Text = "کسری اطلاعات پرونده ها";
        }
    }
}
