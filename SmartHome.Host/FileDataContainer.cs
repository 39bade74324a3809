using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions;

namespace SmartHome.Host
{
    /// <summary>
    /// Key/value store kept as JSON in one file, written on every change, so values survive a
    /// restart. A missing key reads as null.
    /// </summary>
    public class FileDataContainer : IDataContainer
    {
        private readonly string path;
        private readonly Dictionary<string, string> values;

        public FileDataContainer(string path)
        {
            this.path = path;
            values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                : new Dictionary<string, string>();
        }

        public void AddValue(string key, string value)
        {
            lock (values)
            {
                values[key] = value;
                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        public string GetValue(string key)
        {
            lock (values)
                return values.TryGetValue(key, out var value) ? value : null;
        }
    }
}
