// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.ExpressApp.Updating {
    // A module that rewrites outdated model differences as they are read.
    public interface IModelXmlConverter {
        void ConvertXml(ConvertXmlParameters parameters);
    }

    // One element of model differences being read: its node type and its values by name; what
    // a converter changes in Values is what is read.
    public class ConvertXmlParameters {
        // The converters of the modules of the model built last (ApplicationModelManager).
        internal static IList<IModelXmlConverter> Converters = new List<IModelXmlConverter>();

        public ConvertXmlParameters(Type nodeType, IDictionary<string, string> values) {
            NodeType = nodeType;
            Values = values;
        }
        public Type NodeType { get; private set; }
        public IDictionary<string, string> Values { get; private set; }
        public bool ContainsKey(string name) {
            return Values.ContainsKey(name);
        }
        internal static void Convert(Type nodeType, XElement element) {
            if (Converters.Count == 0) return;
            Dictionary<string, string> values = element.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);
            ConvertXmlParameters parameters = new ConvertXmlParameters(nodeType, values);
            foreach (IModelXmlConverter converter in Converters) converter.ConvertXml(parameters);
            foreach (KeyValuePair<string, string> pair in values) element.SetAttributeValue(pair.Key, pair.Value);
        }
    }
}
