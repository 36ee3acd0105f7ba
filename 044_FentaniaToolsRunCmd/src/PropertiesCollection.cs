/*
 * Configuration collection of PropertyElement entries. Each entry is keyed by its name attribute,
 * and an entry can also be read by position.
 */
using System.Configuration;

namespace Fentania.Tools.RunCmd {
    /// <summary>
    /// Collection of <see cref="IClassProperty"/>
    /// </summary>
    [ConfigurationCollection(typeof(PropertyElement))]
    public class PropertiesCollection : ConfigurationElementCollection {
        protected override ConfigurationElement CreateNewElement() {
            return new PropertyElement();
        }

        protected override object GetElementKey(ConfigurationElement element) {
            // The name attribute serves as the element key.
            return ((PropertyElement)element).Name;
        }

        public PropertyElement this[int idx] {
            // Returns the element at zero-based position idx.
            get { return (PropertyElement)BaseGet(idx); }
        }
    }
}
