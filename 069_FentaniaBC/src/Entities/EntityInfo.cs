/*
 * Holds an entity type, its real type and a registry of its extensions keyed by extension type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.BC.Entities {
    [DebuggerDisplay("{EntityType}: {RealEntityType}")]
    public class EntityInfo {
        private readonly Dictionary<Type, EntityExtensionInfo> _extensions =
            new Dictionary<Type, EntityExtensionInfo>();

        public Type EntityType { get; internal set; }
        public Type RealEntityType { get; internal set; }
        /// <summary>
        /// Returns a copy, so changes to it do not alter the registry.
        /// </summary>
        public Dictionary<Type, EntityExtensionInfo> Extensions {
            get { return new Dictionary<Type, EntityExtensionInfo>(_extensions); }
        }

        /// <summary>
        /// The first registration for an extension type wins and links that extension back to this
        /// entity. A later one with the same type returns the stored instance, and the argument's
        /// EntityInfo stays unset. New extension types are also registered with EntityFactory
        /// unless they already are entities.
        /// </summary>
        public EntityExtensionInfo RegisterExtension(EntityExtensionInfo extensionInfo) {
            if (extensionInfo == null) throw new ArgumentNullException("extensionInfo");

            if (!_extensions.ContainsKey(extensionInfo.ExtensionType)) {
                _extensions[extensionInfo.ExtensionType] = extensionInfo;
                extensionInfo.EntityInfo = this;
                if (!EntityFactoryExtensions.IsEntity(extensionInfo.ExtensionType)) {
                    EntityFactory.Instance.RegisterEntity(extensionInfo.ExtensionType);
                }

                return extensionInfo;
            }

            return _extensions[extensionInfo.ExtensionType];
        }
    }
}
