// WMI'nin (System.Management) Win32_processor sınıfı yerine geçen karşılık: Mono'da WMI yoktur.
// SystemName bu makinenin adı, processorID /etc/machine-id'den okunan kalıcı kimliktir.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        readonly string sinif;
        public ManagementClass(string path) { sinif = path; }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            if (string.Equals(sinif, "Win32_processor", StringComparison.OrdinalIgnoreCase))
                moc.Add(new ManagementObject
                {
                    Properties =
                    {
                        ["SystemName"] = new PropertyData { Value = Environment.MachineName },
                        ["processorID"] = new PropertyData { Value = File.ReadAllText("/etc/machine-id").Trim() }
                    }
                });
            return moc;
        }

        // Burada bırakılacak bir WMI nesnesi yoktur.
        public void Dispose() { }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    public class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }
}
