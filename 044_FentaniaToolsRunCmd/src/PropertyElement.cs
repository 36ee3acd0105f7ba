/*
 * Reads one name/value pair from a configuration element and exposes it as an IClassProperty. Both
 * attributes are required, so loading fails if either is missing, and name is the element key.
 */
using System.Configuration;

namespace Fentania.Tools.RunCmd {
    /// <summary>
    /// <see cref="ConfigurationElement"/> realisation of <see cref="IClassProperty"/>
    /// </summary>
    public class PropertyElement : ConfigurationElement, IClassProperty {
        /// <summary>
        /// These constants are both the XML attribute names and the keys into the element's
        /// property bag.
        /// </summary>
        private const string NamePropertyName = "name";
        private const string ValuePropertyName = "value";

        [ConfigurationProperty(NamePropertyName, IsRequired = true, IsKey = true)]
        public string Name {
            get { return (string)this[NamePropertyName]; }
        }

        [ConfigurationProperty(ValuePropertyName, IsRequired = true, IsKey = false)]
        public string Value {
            get { return (string)this[ValuePropertyName]; }
        }
    }
}
