// Stand-in for WMI's System.Management searcher (Mono's throws NotImplementedException). It answers
// the two facts the activation check asks for from this machine's own files:
//   Win32_Processor.ProcessorId        the CPU's identification from /proc/cpuinfo, 16 hex digits
//   Win32_OperatingSystem.InstallDate  when the system's base files were installed, in WMI's
//                                      date format (yyyyMMddHHmmss.ffffff+UUU)
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string wmiClass;
        private readonly string property;

        /// <summary>Takes a query of the form "SELECT property FROM class".</summary>
        public ManagementObjectSearcher(string queryString)
        {
            Match m = Regex.Match(queryString, @"^\s*select\s+(\S+)\s+from\s+(\S+)", RegexOptions.IgnoreCase);
            property = m.Groups[1].Value;
            wmiClass = m.Groups[2].Value;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (wmiClass.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                found.Add(new ManagementObject("ProcessorId", ProcessorId()));
            else if (wmiClass.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
                found.Add(new ManagementObject("InstallDate", InstallDate()));
            return new ManagementObjectCollection(found);
        }

        private static string ProcessorId()
        {
            // x86 reports family, model and stepping; Arm reports implementer, part and revision.
            string info = File.Exists("/proc/cpuinfo") ? File.ReadAllText("/proc/cpuinfo") : "";
            long id = 0;
            foreach (string key in new[] { "cpu family", "model", "stepping", "CPU implementer", "CPU part", "CPU revision" })
            {
                Match m = Regex.Match(info, "^" + key + @"\s*:\s*(0x[0-9a-fA-F]+|\d+)\s*$", RegexOptions.Multiline);
                long value = !m.Success ? 0 : m.Groups[1].Value.StartsWith("0x")
                    ? Convert.ToInt64(m.Groups[1].Value.Substring(2), 16) : long.Parse(m.Groups[1].Value);
                // The six fields are packed by shifting 10 bits and XORing, absent ones as 0, so
                // this stub derives the value from /proc/cpuinfo, not from the CPU's own
                // identification as WMI does.
                id = (id << 10) ^ value;
            }
            return id.ToString("X16");
        }

        private static string InstallDate()
        {
            string file = "/var/lib/dpkg/info/base-files.list";
            DateTime installed = File.Exists(file) ? File.GetLastWriteTime(file) : Directory.GetCreationTime("/");
            // The offset is always +000 and the microseconds zero in this stub, whatever the local
            // time zone.
            return installed.ToString("yyyyMMddHHmmss") + ".000000+000";
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string name;
        private readonly object value;

        internal ManagementObject(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public object this[string propertyName]
        {
            get
            {
                // This stub throws ArgumentException for an unknown property, where
                // System.Management throws ManagementException.
                if (!propertyName.Equals(name, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Not found: " + propertyName);
                return value;
            }
        }
    }
}
