namespace ElectronicArchive.PL
{
    /// <summary>
    /// What frmLovShow lists: the users, or the dossier-location rows (VW_DossierLocation).
    /// </summary>
    public enum FormType
    {
        Username,
        DossierLocation
    }
}
