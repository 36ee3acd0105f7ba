/*
 * Describes a registered entity: its declared type, the type actually used for it, and the
 * extensions attached to it, keyed by extension type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.ExpressApp.Model;


namespace Fentania.XF {
    [DebuggerDisplay("{EntityType}: {RealEntityType}")]
    public class EntityInfo {
        public Type EntityType { get; internal set; }
        public Type RealEntityType { get; internal set; }

        readonly Dictionary<Type, EntityExtensionInfo> _extensions=new Dictionary<Type, EntityExtensionInfo>();
        /// <summary>
        /// Returns a copy, so callers can read the registered extensions but not change them.
        /// </summary>
        public Dictionary<Type, EntityExtensionInfo> Extensions { get { return new Dictionary<Type, EntityExtensionInfo>(_extensions); } }

        /// <summary>
        /// A repeat registration for the same extension type returns the first info and leaves the
        /// argument unlinked. A new info is linked back to this entity, and its type is registered
        /// as an entity if it is not one yet.
        /// </summary>
        public EntityExtensionInfo RegisterExtension(EntityExtensionInfo extensionInfo) {
            if(extensionInfo==null) throw new ArgumentNullException("extensionInfo");
            if(_extensions.ContainsKey(extensionInfo.ExtensionType)) return _extensions[extensionInfo.ExtensionType];
            _extensions[extensionInfo.ExtensionType]=extensionInfo;
            extensionInfo.EntityInfo=this;
            if(!EntityFactoryExtensions.IsEntity(extensionInfo.ExtensionType))
                EntityFactory.Instance.RegisterEntity(extensionInfo.ExtensionType,null,null,null);
            return extensionInfo;
        }

        public bool IsCustomPropertyExists(IModelClass modelClass) {
            // Looks for a member named after any EntityFactory.Names entry whose expression is the
            // <RealType>This alias, e.g. <Order>This.
            var scrExpr=string.Format("<{0}>This",RealEntityType.Name);
            return EntityFactory.Names.Any(x => modelClass.TypeInfo.FindMember(x)!=null&&modelClass.TypeInfo.FindMember(x).Expression==scrExpr);
        }
    }
}
