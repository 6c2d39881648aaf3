/*
 * Builds a string from WMI queries run in order. The values of each query are joined by commas and
 * each group ends with ';'. For example, two processors with ids A and B give "A,B;" as the first
 * group.
 */
using System.Management;

namespace EVROLIN.Utils
{
    public class Hardware
    {
        public string HardwareInfo { get; private set; }

        public Hardware()
        {
            string result = string.Empty;
            getValue("SELECT * FROM Win32_Processor", "ProcessorId", ref result);
            getValue("SELECT * FROM Win32_LogicalDisk WHERE MediaType=12", "VolumeSerialNumber", ref result);
            getValue("SELECT * FROM Win32_OperatingSystem", "SerialNumber", ref result);

            HardwareInfo = result;
        }

        private void getValue(string query, string propertyName, ref string result)
        {
            var managementObjectSearcher = new ManagementObjectSearcher(query);
            var objectCollection = managementObjectSearcher.Get();
            foreach (ManagementObject item in objectCollection)
            {
                var value = item.Properties[propertyName];
                if (value != null)
                {
                    if (value.Value != null)
                        result += value.Value.ToString() + ",";
                }

            }

            // This drops the trailing comma. When a query yields nothing, it drops the previous
            // ';' instead, which the next line puts back, so the group adds nothing.
            if (result.Length > 0)
                result = result.Remove(result.Length - 1, 1);
            result += ";";
        }
    }
}
