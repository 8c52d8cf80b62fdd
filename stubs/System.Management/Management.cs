// Stand-in for Windows' WMI (System.Management), which throws NotImplementedException under
// Mono. It answers the programs' queries, all "SELECT * FROM <class>" in a namespace
// (default root\CIMV2), from the stand-in machine's description: the XML file that the
// SMART_WMI environment variable names (stubs/machine/wmi.xml by the host script):
//   <wmi><instance class="Win32_ComputerSystem" namespace="root\CIMV2">
//          <property name="Model">P34</property>
//          <property name="SMBiosData" type="bytes">00 01 ...</property>   (hex)
//        </instance> ...</wmi>
// Class and namespace names match case-insensitively, as in WMI. A property that no
// instance of the class names throws, as WMI does for an unknown property; a named property
// with no text is null. Only the members that the programs call are here.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties) { this.properties = properties; }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value)) throw new ManagementException("Not found");
                return value;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public int Count => objects.Count;
        public IEnumerator GetEnumerator() => objects.GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        readonly string scope, query;

        public ManagementObjectSearcher(string queryString) : this(@"root\CIMV2", queryString) { }

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match select = Regex.Match(query, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!select.Success) throw new ManagementException("Invalid query");
            string path = Environment.GetEnvironmentVariable("SMART_WMI");
            if (string.IsNullOrEmpty(path)) throw new ManagementException("No machine description: set SMART_WMI");

            var doc = new XmlDocument();
            doc.Load(path);
            string className = select.Groups[1].Value;
            var instances = doc.SelectNodes("/wmi/instance").Cast<XmlElement>()
                .Where(i => Same(i.GetAttribute("class"), className)
                    && Same(i.HasAttribute("namespace") ? i.GetAttribute("namespace") : @"root\CIMV2", scope.TrimStart('\\')))
                .ToList();
            var names = instances.SelectMany(i => i.SelectNodes("property").Cast<XmlElement>())
                .Select(p => p.GetAttribute("name")).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

            var objects = new List<ManagementObject>();
            foreach (XmlElement instance in instances)
            {
                var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string name in names) properties[name] = null;
                foreach (XmlElement property in instance.SelectNodes("property"))
                    properties[property.GetAttribute("name")] = Value(property);
                objects.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(objects);
        }

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        static object Value(XmlElement property)
        {
            if (property.GetAttribute("type") == "bytes")
                return property.InnerText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
            return property.IsEmpty ? null : property.InnerText;
        }

        public void Dispose() { }
    }
}
