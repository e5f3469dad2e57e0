/*
 * Starts the application: it builds a machine string from the processor ID and the OS install
 * date, hashes it with cActivation.StringToMD5, and copies the database and archive settings into
 * cEntitiesConnectionString's static members. It then checks screen depth and activation and shows
 * a chain of modal dialogs: activation if needed, the archive address if needed, then login. Only
 * after the last dialog returns OK does the main form run. Any other dialog result ends Main
 * without opening frmMain.
 */
using System;
using System.Windows.Forms;
using ElectronicArchive.BLL;
using ElectronicArchive.PL;
using ElectronicArchive.PL.DefinitionBase;
using ElectronicArchive.Properties;

namespace ElectronicArchive
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            cActivation ClsAct = new cActivation();
            string CountString;
            // Only the first eight characters of the trimmed install date are kept, and an install
            // date shorter than that would make Substring throw.
            CountString = ClsAct.GetStuff("Win32_Processor", "ProcessorId").Trim() + ClsAct.GetStuff("Win32_OperatingSystem", "InstallDate").Trim().Substring(0, 8);

            string Key;
            Key = cActivation.StringToMD5(CountString);

            Settings set = new Settings();

            // These static values are set before any form opens, so the login and main forms can
            // read them.
            cEntitiesConnectionString.DataBaseName = set.DatabaseName;
            cEntitiesConnectionString.ServerName = set.ServerName;
            cEntitiesConnectionString.UserName = set.DatabaseUsername;
            cEntitiesConnectionString.Password = set.DataBasePassword;
            cEntitiesConnectionString.ArchiveFileAddress = set.ArchiveFileAddress;
            
            // Below 15 bits per pixel, the user sees a message and Main returns without showing
            // any form.
            if (TwainLib.Twain.ScreenBitDepth < 15)
            {
                MessageBox.Show("Need high/true-color video mode!", "Screen Bit Depth",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The stored activation string must match the hash of this machine exactly, using
                // C#'s case-sensitive string ==; if it does not, the activation dialog is shown.
                if (set.StrActive == cActivation.StringToMD5(CountString))
                {
                    // An empty archive address means the user has to enter one before logging in.
                    if (set.ArchiveFileAddress == string.Empty)
                    {
                        var frmAddressPaper = new frmDfbAddressPaper();
                        if (frmAddressPaper.ShowDialog() == DialogResult.OK)
                        {
                            var frmlog = new frmLogin();
                            if (frmlog.ShowDialog() ==
                                DialogResult.OK)
                            {
                                // Application.Run keeps the message loop going until frmMain
                                // closes, and then Main returns.
                                Application.Run(new frmMain());
                            }
                        }
                    }
                    else
                    {
                        cEntitiesConnectionString.ArchiveFileAddress = set.ArchiveFileAddress;
                        var frmlog = new frmLogin();
                        if (frmlog.ShowDialog() ==
                            DialogResult.OK)
                        {
                            Application.Run(new frmMain());
                        }
                    }

                }
                else
                {
                    // After activation succeeds, the address dialog is always shown, even when an
                    // address is already stored.
                    var frmAct = new frmActive();
                    if (frmAct.ShowDialog() == DialogResult.OK)
                    {
                        var frmAddressPaper = new frmDfbAddressPaper();
                        if (frmAddressPaper.ShowDialog() == DialogResult.OK)
                        {
                            var frmlog = new frmLogin();
                            if (frmlog.ShowDialog() ==
                                DialogResult.OK)
                            {
                                Application.Run(new frmMain());
                            }
                        }
                    }
                }
            }
        }
    }
}
