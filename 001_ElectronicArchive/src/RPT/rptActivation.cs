using ElectronicArchive.BLL;

namespace ElectronicArchive.RPT
{
    /// <summary>
    /// The activation request: the program, this machine's string (as Program.Main computes it) and
    /// the date, for the user to send to the vendor.
    /// </summary>
    public class rptActivation : Telerik.Reporting.Report
    {
        public rptActivation()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cActivation ClsAct = new cActivation();
            string CountString = ClsAct.GetStuff("Win32_Processor", "ProcessorId").Trim() + ClsAct.GetStuff("Win32_OperatingSystem", "InstallDate").Trim().Substring(0, 8);
            this.DocumentName = "درخواست فعال سازی";
            this.Items.Add("نرم افزار اتوماسیون بایگانی الکترونیکی");
            this.Items.Add("کد سیستم : " + CountString);
            this.Items.Add("تاریخ : " + cSolarDate.GetSystemSolarDate());
        }
    }
}
