// Stand-in for WMI (System.Management, which throws NotImplementedException under Mono): only
// what frmSet.getId uses. A Win32_LogicalDisk object yields this machine's VolumeSerialNumber,
// taken from the start of /etc/machine-id in the 8 upper-case hex digits that Windows shows.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class PropertyData
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ManagementObject
    {
        private readonly string path;

        public ManagementObject(string path)
        {
            this.path = path;
        }

        public IEnumerable<PropertyData> Properties
        {
            get
            {
                if (path.StartsWith("Win32_LogicalDisk"))
                {
                    string machineId = File.ReadAllText("/etc/machine-id").Trim();
                    yield return new PropertyData() { Name = "VolumeSerialNumber", Value = machineId.Substring(0, 8).ToUpperInvariant() };
                }
            }
        }
    }
}
