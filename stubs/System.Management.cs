// Stand-in for System.Management (WMI, the Windows device-management service), which is not on
// this machine: Mono's ManagementObjectSearcher.Get() throws NotImplementedException. Only the
// members Form1 calls are here. No Windows Plug-and-Play entities exist here, so every query
// finds none, and Form1 takes its port list from SerialPort.GetPortNames.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects = new List<ManagementObject>();

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        // Holds no handle here.
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection();
        }

        // Holds no handle here.
        public void Dispose()
        {
        }
    }
}
