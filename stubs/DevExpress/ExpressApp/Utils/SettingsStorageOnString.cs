// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.ExpressApp.Utils {
    // Options kept as "path\name" = value, saved to and read from a string (XML).
    public class SettingsStorageOnString : SettingsStorage {
        public SettingsStorageOnString() {
            Values = new Dictionary<string, string>();
        }
        public Dictionary<string, string> Values { get; private set; }

        public override string LoadOption(string optionPath, string optionName) {
            string value;
            return Values.TryGetValue(optionPath + "\\" + optionName, out value) ? value : null;
        }
        public override void SaveOption(string optionPath, string optionName, string optionValue) {
            Values[optionPath + "\\" + optionName] = optionValue;
        }
        public void SetContentFromString(string content) {
            Values.Clear();
            if (string.IsNullOrEmpty(content)) return;
            foreach (XElement option in XElement.Parse(content).Elements("Option"))
                Values[(string)option.Attribute("Key")] = (string)option.Attribute("Value");
        }
        public string GetContentAsString() {
            return new XElement("Settings", Values.Select(v => new XElement("Option", new XAttribute("Key", v.Key), new XAttribute("Value", v.Value ?? string.Empty)))).ToString();
        }
    }
}
