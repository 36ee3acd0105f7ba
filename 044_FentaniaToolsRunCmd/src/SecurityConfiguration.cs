namespace Fentania.Tools.RunCmd {
    using System.Configuration;

    /// <summary>
    /// Configuration section for Security initializing
    /// </summary>
    /// <example>
    /// Customise all options:
    /// 
    ///	    <securityConfiguration
    ///			securityAssemblies = "Lanlerex.BusinessEssentials.v14.1.dll;Lanlerex.SystemsEssentials.v14.1.dll;BC.Finance.dll" 
    ///			roleTypeName="Lanlerex.BusinessEssentials.Security.EARole, Lanlerex.BusinessEssentials.v14.1"
    ///			userTypeName="DevExpress.Xpo.StorageUser"
    ///			authentificationClass="Lanlerex.SystemsEssentials.Security.ActiveDirectoryAuthentication.EAAuthentificationActiveDirectory, Lanlerex.SystemsEssentials.v14.1">
    ///		<properties>
    ///			<property name="LogonParametersType" value="Lanlerex.SystemsEssentials.BusinessObjects.LogonStorageNameOptional, Lanlerex.SystemsEssentials.v14.1"/>
    ///		</properties>
    ///		</securityConfiguration>
    /// </example>
    /// <remarks>
    /// securityAssemblies - list of assemblys (.dll) separated by ";", where BusinessObject and SecurityObjects classes are placed.
    /// roleTypeName - Name of type ass.FullName or System.Configuration.AssemblySectionHandler, e.g. "Lanlerex.BusinessEssentials.Security.EARole, Lanlerex.BusinessEssentials.v14.1"
    /// userTypeName - Name of type ass.FullName or System.Configuration.AssemblySectionHandler, e.g. "Lanlerex.BusinessEssentials.Security.EAUser, Lanlerex.BusinessEssentials.v14.1"
    /// authentificationClass:
    /// 		typeName - name of type ass.FullName or System.Configuration.AssemblySectionHandler, e.g. "Lanlerex.SystemsEssentials.Security.ActiveDirectoryAuthentication.EAAuthentificationActiveDirectory, Lanlerex.SystemsEssentials.v14.1" 
    /// 		properties - list of properties of authentification class.
    /// </remarks>
    public class SecurityConfiguration : ConfigurationSection {
        /// <summary>
        /// Must match the name passed to ConfigurationManager.GetSection when the security settings
        /// are read.
        /// </summary>
        public const string SectionName = "securityConfiguration";
        private const string SecurityAssembliesPropertyName = "securityAssemblies";
        private const string RoleTypePropertyName = "roleTypeName";
        private const string UserTypePropertyName = "userTypeName";
        private const string AuthClassPropertyName = "authentificationClass";

        /// <summary>
        /// Semicolon-separated list of assembly names. Each entry is loaded on its own, so the
        /// order of entries does not matter.
        /// </summary>
        [ConfigurationProperty(SecurityAssembliesPropertyName, IsRequired = true)]
        public string SecurityAssemblies {
            get { return (string)this[SecurityAssembliesPropertyName]; }
        }

        /// <summary>
        /// The configuration system does not require this attribute, but InitializeSecurity always
        /// resolves it whenever the section is present.
        /// </summary>
        [ConfigurationProperty(RoleTypePropertyName, IsRequired = false)]
        public string RoleTypeName {
            get { return (string)this[RoleTypePropertyName]; }
        }

        /// <summary>
        /// As with the role type, it is marked optional here yet always resolved when the section
        /// exists.
        /// </summary>
        [ConfigurationProperty(UserTypePropertyName, IsRequired = false)]
        public string UserTypeName {
            get { return (string)this[UserTypePropertyName]; }
        }

        /// <summary>
        /// Holds the authentication type and the property values applied to it after it is created.
        /// </summary>
        [ConfigurationProperty(AuthClassPropertyName, IsRequired = false)]
        public AuthenctiationClassElement AuthenctiationClass {
            get { return (AuthenctiationClassElement)this[AuthClassPropertyName]; }
        }
    }

    /// <summary>
    /// Configuration settings for authentification class
    /// </summary>
    public class AuthenctiationClassElement : ConfigurationElement {
        private const string TypeNamePropertyName = "typeName";
        private const string ItemsPropertyName = "properties";

        /// <summary>
        /// Assembly-qualified type name. The type must derive from AuthenticationBase, because the
        /// created object is cast to it.
        /// </summary>
        [ConfigurationProperty(TypeNamePropertyName, IsRequired = true)]
        public string TypeName {
            get { return (string)this[TypeNamePropertyName]; }
        }

        /// <summary>
        /// A nested properties element. When it is omitted, no properties are set on the
        /// authentication object.
        /// </summary>
        [ConfigurationProperty(ItemsPropertyName)]
        public PropertiesCollection InitializedProperties {
            get { return ((PropertiesCollection)(this[ItemsPropertyName])); }
        }
    }
}
