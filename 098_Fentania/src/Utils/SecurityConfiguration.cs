/*
 * Reads the "securityConfiguration" section from the application configuration. Its string
 * attributes give the security assemblies, the role type name and the user type name. Two optional
 * child elements, one for authentication and one for logon parameters, each name a type and carry
 * a "properties" list of name/value entries. Because each entry implements IClassProperty, it has
 * the shape that ReflectionHelperEx.SetObjectProperties consumes to initialise an object's
 * properties from strings. All values are exposed read-only through the base indexer.
 */
using DevExpress.ExpressApp.Security;
using System.Configuration;
namespace Fentania.Utils {
    public class SecurityConfiguration : ConfigurationSection {
        /// <summary>
        /// The element name under which this section must appear and be looked up in the
        /// configuration file.
        /// </summary>
        public const string SectionName = "securityConfiguration";
        const string SecurityAssembliesPropertyName = "securityAssemblies";
        const string RoleTypePropertyName = "roleTypeName";
        const string UserTypePropertyName = "userTypeName";
        const string AuthClassPropertyName = "authentificationClass";
        const string LogonParametersClassPropertyName = "logonParametersClass";

        /// <summary>
        /// This is the only required attribute of the section itself. If it is missing, the
        /// configuration system reports an error when the section is loaded.
        /// </summary>
        [ConfigurationProperty(SecurityAssembliesPropertyName, IsRequired = true)]
        public string SecurityAssemblies {
            get { return (string)this[SecurityAssembliesPropertyName]; }
        }
        /// <summary>
        /// Use this properity to identify DevExpress.Persistent.BaseImpl.DemoRole or Fentania.SecuritySystemObjects.SecurityRole. Do not write assembly name.
        /// </summary>
        [ConfigurationProperty(RoleTypePropertyName, IsRequired = false)]
        public string RoleTypeName {
            get { return (string)this[RoleTypePropertyName]; }
        }
        /// <summary>
        /// Use this properity to identify DevExpress.Persistent.BaseImpl.DemoRoleUser or Fentania.BaseImpl.User. Do not write assembly name.
        /// </summary>
        [ConfigurationProperty(UserTypePropertyName, IsRequired = false)]
        public string UserTypeName {
            get { return (string)this[UserTypePropertyName]; }
        }
        /// <summary>
        /// Optional child element named "authentificationClass" in the configuration. Its typeName
        /// attribute is required whenever the element is written.
        /// </summary>
        [ConfigurationProperty(AuthClassPropertyName, IsRequired = false)]
        public AuthenctiationClassElement AuthenctiationClass {
            get { return (AuthenctiationClassElement)this[AuthClassPropertyName]; }
        }
        [ConfigurationProperty(LogonParametersClassPropertyName, IsRequired = false)]
        public LogonParametersClassElement LogonParametersClass {
            get { return (LogonParametersClassElement)this[LogonParametersClassPropertyName]; }
        }
    }
    public class LogonParametersClassElement : ConfigurationElement {
        const string TypeNamePropertyName = "typeName";
        const string ItemsPropertyName = "properties";
        [ConfigurationProperty(TypeNamePropertyName, IsRequired = true)]
        public string TypeName {
            get { return (string)this[TypeNamePropertyName]; }
        }
        [ConfigurationProperty(ItemsPropertyName)]
        public PropertiesCollection InitializedProperties {
            get { return (PropertiesCollection)this[ItemsPropertyName]; }
        }
    }
    public class AuthenctiationClassElement : ConfigurationElement {
        const string TypeNamePropertyName = "typeName";
        const string ItemsPropertyName = "properties";
        [ConfigurationProperty(TypeNamePropertyName, IsRequired = true)]
        public string TypeName {
            get { return (string)this[TypeNamePropertyName]; }
        }
        [ConfigurationProperty(ItemsPropertyName)]
        public PropertiesCollection InitializedProperties {
            get { return (PropertiesCollection)this[ItemsPropertyName]; }
        }
    }
    /// <summary>
    /// Entries are keyed by their name attribute, so each name identifies one entry within a single
    /// properties list.
    /// </summary>
    [ConfigurationCollection(typeof(PropertyElement))]
    public class PropertiesCollection : ConfigurationElementCollection {
        protected override ConfigurationElement CreateNewElement() {
            return new PropertyElement();
        }
        protected override object GetElementKey(ConfigurationElement element) {
            return ((PropertyElement)element).Name;
        }
        /// <summary>
        /// Positional access in the order the entries appear in the configuration.
        /// </summary>
        public PropertyElement this[int idx] {
            get { return (PropertyElement)BaseGet(idx); }
        }
    }
    /// <summary>
    /// Both name and value are required. The value stays a raw string until a consumer such as
    /// SetObjectProperties converts it to the target member's type.
    /// </summary>
    public class PropertyElement : ConfigurationElement, IClassProperty {
        const string NamePropertyName = "name";
        const string ValuePropertyName = "value";
        [ConfigurationProperty(NamePropertyName, IsKey = true, IsRequired = true)]
        public string Name {
            get { return (string)this[NamePropertyName]; }
        }
        [ConfigurationProperty(ValuePropertyName, IsKey = false, IsRequired = true)]
        public string Value {
            get { return (string)this[ValuePropertyName]; }
        }
    }
}
