// Stand-in for System.Management (WMI), which Mono does not implement.
// PU_WMI names a text file, one instance a line: "<class>;<Property>=<value>;...".
// Answers "SELECT * FROM <class> [WHERE <Property> LIKE '<pattern>']", % matching any run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, string> properties;

        internal ManagementObject(Dictionary<string, string> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// An unknown property gives null here, while real WMI objects throw ManagementException.
        /// Values are always strings here, where WMI returns typed values.
        /// </summary>
        public object this[string propertyName] => properties.TryGetValue(propertyName, out string value) ? value : null;
    }

    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public IEnumerable<ManagementObject> Get()
        {
            Match query = Regex.Match(queryString, @"^\s*SELECT \* FROM (\w+)(?: WHERE (\w+) LIKE '([^']*)')?\s*$", RegexOptions.IgnoreCase);
            // Other query forms throw ArgumentException here; real WMI reports invalid queries
            // with ManagementException.
            if (!query.Success) throw new ArgumentException("Unsupported query: " + queryString);

            string file = Environment.GetEnvironmentVariable("PU_WMI");
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) yield break;

            Regex like = new Regex("^" + Regex.Escape(query.Groups[3].Value).Replace("%", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(';');
                if (!string.Equals(parts[0].Trim(), query.Groups[1].Value, StringComparison.OrdinalIgnoreCase)) continue;

                var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int i = 1; i < parts.Length; i++)
                {
                    int equals = parts[i].IndexOf('=');
                    if (equals > 0) properties[parts[i].Substring(0, equals)] = parts[i].Substring(equals + 1);
                }

                if (query.Groups[2].Success && !(properties.TryGetValue(query.Groups[2].Value, out string value) && like.IsMatch(value))) continue;
                yield return new ManagementObject(properties);
            }
        }
    }
}
