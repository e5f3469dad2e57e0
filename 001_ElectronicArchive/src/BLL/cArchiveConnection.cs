namespace ElectronicArchive.BLL
{
    using System;
    //*******************
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Management;
    //*******************
    class cArchiveConnection
    {
        //بخش مربوط به اتصال به سرور بررسی اطلاعات کاربر مورد تایید
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain,
string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        //بخش مربوط به اتصال به سرور جهت دسترسی به پوشه ها و یا فایل های به اشتراک گذاشته شده روی آن
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private extern static bool CloseHandle(IntPtr handle);

        private const string _IpServer = @"\\C:\\";
        public static string ArchivePath
        {
            get
            {
                // The archive root is _IpServer followed by the ArchiveFiles folder.
                return _IpServer + _ArchiveFolder;
            }
        }
        private const string _ArchiveFolder = @"ArchiveFiles\";
        // کاربر مجاز به اتصال به نام سرور پایگاه داده
        private const string _UserServer = @"";
        // رمز عبور کاربر مجاز جهت اتصال به سرور بانک اطلاعات به تایید
        private const string _PassServer = @"";
        public static string IpServer()
        {
            return _IpServer;
        }
        public static string UserServer()
        {
            return _UserServer;
        }
        public static string PassServer()
        {
            return _PassServer;
        }
        //بخش مربوط به اتصال و دسترسی به پوشه ها و یا فایل های تحت شبکه
        /// <param name="User">کاربر ادمین دسترس سرور جهت ایجاد ارتباط تحت شبکه و دسترسی به پوشه های موردنظر تعرف شده روی آن</param>
        /// <param name="Password">رمز عبور کاربر ادمین</param>
        public static void CreateIdentity(string User, string Domain, string Password)
        {
            IntPtr AccessIntPtr = IntPtr.Zero;

            // NEW_CREDENTIALS keeps the local identity and uses the given account only for
            // outbound network access. That is what reaching the shared archive folder on the file
            // server needs.
            bool logOn = LogonUser(User, Domain, Password, (int)LogonType.LOGON32_LOGON_NEW_CREDENTIALS, (int)LogonProvider.LOGON32_PROVIDER_DEFAULT, ref AccessIntPtr);

            if (!logOn)
            {
                // This must be read straight after the failed call. It holds the call's error only
                // because the import sets SetLastError.
                int IntErrorCode = Marshal.GetLastWin32Error();
                throw new Exception("LogonUser failed with error code: " + IntErrorCode);
            }

            WindowsIdentity newId = new WindowsIdentity(AccessIntPtr);
            CloseHandle(AccessIntPtr);
            // From here on the calling thread runs under the new identity. Other threads are
            // unaffected.
            newId.Impersonate();
        }
    }    
}
