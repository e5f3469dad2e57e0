using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace ElectronicArchive.BLL
{
    /// <summary>
    /// Reads this machine's facts for the activation check and hashes the machine string.
    /// </summary>
    public class cActivation
    {
        /// <summary>
        /// The value of wmiProperty on the first instance of wmiClass, or "" when there is none.
        /// </summary>
        public string GetStuff(string wmiClass, string wmiProperty)
        {
            ManagementObjectSearcher ObjSearcher = new ManagementObjectSearcher("SELECT " + wmiProperty + " FROM " + wmiClass);
            foreach (ManagementObject ObjItem in ObjSearcher.Get())
                return ObjItem[wmiProperty].ToString();
            return string.Empty;
        }

        /// <summary>
        /// The MD5 of the string, as lower-case hexadecimal.
        /// </summary>
        public static string StringToMD5(string Str)
        {
            byte[] ObjHash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Str));
            StringBuilder StrResult = new StringBuilder();
            foreach (byte b in ObjHash)
                StrResult.Append(b.ToString("x2"));
            return StrResult.ToString();
        }
    }
}
