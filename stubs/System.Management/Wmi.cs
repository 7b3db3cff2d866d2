// Stand-in for WMI (the framework's System.Management), which Mono does not implement.
// It answers "select * from <Class>" in a namespace (root\cimv2, root\wmi) from the instance file
// <WMI_INSTANCE_PATH>/<namespace>/<Class>.mof, a list of MOF "instance of <Class> { ... };" blocks.
// A class with no instance file is an invalid class, as WMI reports it. Only the members that
// HyperVRecognize and DalleRix call are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Format of the text that ManagementBaseObject.GetText gives.
    /// </summary>
    public enum TextFormat
    {
        Mof = 0
    }

    /// <summary>
    /// Thrown for an invalid class or query and for a property the instance does not have.
    /// </summary>
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// One WMI instance: its class name and its properties in file order.
    /// </summary>
    public class ManagementBaseObject
    {
        internal string className;
        internal List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// The value of a property: a string, a string array, a bool, a number (long or double)
        /// or null for NULL. A property the instance does not have throws "Not found".
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                foreach (KeyValuePair<string, object> property in properties)
                {
                    if (String.Equals(property.Key, propertyName, StringComparison.OrdinalIgnoreCase))
                        return property.Value;
                }
                throw new ManagementException("Not found ");
            }
        }

        /// <summary>
        /// The instance in MOF, as WMI writes it: NULL properties are left out.
        /// </summary>
        public string GetText(TextFormat format)
        {
            StringBuilder text = new StringBuilder();
            text.Append("\ninstance of ").Append(className).Append("\n{\n");
            foreach (KeyValuePair<string, object> property in properties)
            {
                if (property.Value == null)
                    continue;
                text.Append('\t').Append(property.Key).Append(" = ").Append(MofValue(property.Value)).Append(";\n");
            }
            text.Append("};\n");
            return text.ToString();
        }

        static string MofValue(object value)
        {
            if (value is string[])
            {
                List<string> items = new List<string>();
                foreach (string item in (string[])value)
                    items.Add(MofValue(item));
                return "{" + String.Join(", ", items.ToArray()) + "}";
            }
            if (value is bool)
                return (bool)value ? "TRUE" : "FALSE";
            if (value is long || value is double)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return "\"" + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }

    /// <summary>
    /// A WMI instance.
    /// </summary>
    public class ManagementObject : ManagementBaseObject
    {
    }

    /// <summary>
    /// A WMI class, named by its path.
    /// </summary>
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path)
        {
            className = path;
        }
    }

    /// <summary>
    /// The instances a query returned.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public int Count
        {
            get { return instances.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }
    }

    /// <summary>
    /// Runs "select * from Class" in a namespace against the instance files.
    /// </summary>
    public class ManagementObjectSearcher
    {
        /// <summary>Environment setting that names the folder of instance files.</summary>
        public const string InstancePathVariable = "WMI_INSTANCE_PATH";

        private string scope;
        private string query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            this.query = queryString;
        }

        /// <summary>
        /// Reads the class's instance file anew on each call, as WMI runs the query again.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match select = Regex.Match(query, @"^\s*select\s+\*\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!select.Success)
                throw new ManagementException("Invalid query ");
            string file = FindClassFile(select.Groups[1].Value);
            if (file == null)
                throw new ManagementException("Invalid class ");
            return new ManagementObjectCollection(ReadInstances(File.ReadAllText(file)));
        }

        /// <summary>
        /// The instance file of a class, its namespace folder and name matched in any case, or null.
        /// </summary>
        string FindClassFile(string className)
        {
            string folder = Environment.GetEnvironmentVariable(InstancePathVariable);
            if (String.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return null;
            foreach (string part in scope.Split('\\', '/'))
            {
                if (part.Length == 0)
                    continue;
                folder = FindEntry(Directory.GetDirectories(folder), part);
                if (folder == null)
                    return null;
            }
            return FindEntry(Directory.GetFiles(folder), className + ".mof");
        }

        static string FindEntry(string[] paths, string name)
        {
            foreach (string path in paths)
            {
                if (String.Equals(Path.GetFileName(path), name, StringComparison.OrdinalIgnoreCase))
                    return path;
            }
            return null;
        }

        /// <summary>
        /// Parses the "instance of Class { Name = value; ... };" blocks of a MOF text.
        /// </summary>
        static List<ManagementObject> ReadInstances(string mof)
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            foreach (Match block in Regex.Matches(mof, @"instance\s+of\s+(\w+)\s*\{((?:""(?:\\.|[^""\\])*""|\{[^}]*\}|[^}""])*)\}\s*;"))
            {
                ManagementObject instance = new ManagementObject();
                instance.className = block.Groups[1].Value;
                foreach (Match property in Regex.Matches(block.Groups[2].Value,
                    @"(\w+)\s*=\s*((?:""(?:\\.|[^""\\])*""|[^;""])*);"))
                {
                    instance.properties.Add(new KeyValuePair<string, object>(property.Groups[1].Value,
                        ReadValue(property.Groups[2].Value.Trim())));
                }
                instances.Add(instance);
            }
            return instances;
        }

        static object ReadValue(string text)
        {
            if (text.StartsWith("{"))
            {
                List<string> items = new List<string>();
                foreach (Match item in Regex.Matches(text, @"""((?:\\.|[^""\\])*)"""))
                    items.Add(Unescape(item.Groups[1].Value));
                return items.ToArray();
            }
            if (text.StartsWith("\""))
                return Unescape(text.Substring(1, text.Length - 2));
            if (text.Equals("NULL", StringComparison.OrdinalIgnoreCase))
                return null;
            if (text.Equals("TRUE", StringComparison.OrdinalIgnoreCase) || text.Equals("FALSE", StringComparison.OrdinalIgnoreCase))
                return text.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
            long integer;
            if (Int64.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
                return integer;
            return Double.Parse(text, CultureInfo.InvariantCulture);
        }

        static string Unescape(string text)
        {
            return Regex.Replace(text, @"\\(.)", "$1");
        }
    }
}
