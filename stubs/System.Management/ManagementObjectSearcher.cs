// Stand-in for WMI's System.Management, which Mono leaves unimplemented: it answers only the
// Win32_PnPEntity query for the Ports device class, listing each COMn entry in the working
// directory as a serial port.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        const string PortsClassGuid = "{4D36E978-E325-11CE-BFC1-08002BE10318}";
        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public IEnumerable<ManagementObject> Get()
        {
            var found = new List<ManagementObject>();
            // Unlike WMI, the query is not parsed or run, only searched for the class name and the
            // Ports class GUID.
            if (!query.Contains("Win32_PnPEntity") || !query.ToUpperInvariant().Contains(PortsClassGuid))
            {
                return found;
            }
            foreach (string path in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*"))
            {
                string port = Path.GetFileName(path);
                if (Regex.IsMatch(port, @"^COM\d+$"))
                {
                    found.Add(new ManagementObject("Communications Port (" + port + ")", "Communications Port"));
                }
            }
            return found;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name, string description)
        {
            properties["Name"] = name;
            properties["Description"] = description;
        }

        public object this[string propertyName]
        {
            // An unknown property gives null here; System.Management throws a ManagementException
            // instead.
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
        }
    }
}
