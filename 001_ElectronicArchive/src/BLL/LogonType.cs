namespace ElectronicArchive.BLL
{
    /// <summary>
    /// LogonUser's logon types (Win32 values).
    /// </summary>
    enum LogonType
    {
        LOGON32_LOGON_NEW_CREDENTIALS = 9
    }

    /// <summary>
    /// LogonUser's logon providers (Win32 values).
    /// </summary>
    enum LogonProvider
    {
        LOGON32_PROVIDER_DEFAULT = 0
    }
}
