/*
 * Describes one extension type attached to an entity. The constructor reads the valid usage
 * scenario from ExtensionUsageAttribute, defaulting to Both, and records whether the type is
 * persistent and embedded. It then throws if the scenario and the embedded flag conflict. Property
 * names fall back to names derived from the types when not set.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Entities {
    [DebuggerDisplay("{ExtensionType}")]
    public class EntityExtensionInfo {
        private string _propertyName;
        private string _backPropertyName;

        public Type ExtensionType { get; private set; }
        public EntityInfo EntityInfo { get; internal set; }
        public bool AutoCreate { get; set; }

        public ExpandObjectMembers ExpandObjectMembers { get; set; }
        public bool IsEmbedded { get; set; }
        public bool IsPersistent { get; private set; }

        public ExtensionUsageScenarios UsageScenario { get; private set; }

        public string PropertyName {
            // A null, empty or whitespace name falls back to the default; for an extension type
            // IAddress that is "IAddress".
            get { return string.IsNullOrWhiteSpace(_propertyName) ? GetDefaultPropertyName() : _propertyName; }
            set { _propertyName = value; }
        }

        public string BackPropertyName {
            // Default is "Back" plus the entity type name, for example BackCustomer, which needs
            // EntityInfo to be set, as RegisterExtension does.
            get { return string.IsNullOrWhiteSpace(_backPropertyName) ? GetDefaultBackPropertyName() : _backPropertyName; }
            set { _backPropertyName = value; }
        }

        public EntityExtensionInfo(Type extensionType, bool isEmbedded = false) {
            if (extensionType == null) throw new ArgumentNullException("extensionType");

            ExtensionType = extensionType;
            ExpandObjectMembers = ExpandObjectMembers.Never; // default value
            // scenario should be known during EntityInfo is created
           var attrs =  Attribute.GetCustomAttributes(extensionType, typeof(ExtensionUsageAttribute));
            // Only the first ExtensionUsageAttribute found is used.
            UsageScenario = attrs.Length  > 0
                ? ((ExtensionUsageAttribute)attrs[0]).ValidScenario
                : ExtensionUsageScenarios.Both;
            // indepent of the scenario a persistent interface can be embedded
            IsPersistent = ExtensionType.IsPersistent();

            // scenario can be either embedded or external.
            IsEmbedded = isEmbedded;

            CheckScenario();
        }

        /// <summary>
        /// Embedded requires IsEmbedded true and External requires it false, otherwise it throws;
        /// the check runs only in the constructor, so later assignments to IsEmbedded are not
        /// rechecked.
        /// </summary>
        private bool CheckScenario()
        {
            if (UsageScenario == ExtensionUsageScenarios.Both) return true;
            if (UsageScenario == ExtensionUsageScenarios.Embedded && !IsEmbedded
                || UsageScenario == ExtensionUsageScenarios.External && IsEmbedded)
                throw new InvalidOperationException(
                    string.Format(
                        "Extension '{0}' usage scenario is wrong. UsageScenario: '{1}', IsEmbedded: '{2}'",
                        ExtensionType, UsageScenario, IsEmbedded));
            return true;
        }

        public string GetDefaultPropertyName() {
            return $"{ExtensionType.Name}";
        }

        public string GetDefaultBackPropertyName() {
            return $"Back{EntityInfo.EntityType.Name}";
        }
    }
}
