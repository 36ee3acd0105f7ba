/*
 * Describes one type to be generated from a base type. Its names come from EntityGenerator, and
 * the Fill overloads mark it as an entity or as an entity extension and collect the extra base
 * types the generated type should also list, by full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentania.Base;

namespace Fentania.BC.Entities.Generator
{
    public class EntityClass
    {
        public Type BaseType { get; set; }
        public string TypeName { get; set; }
        public string TypeFullName { get; set; }

        public bool IsEntity { get { return EntityInfo != null; } }
        public bool IsEntityExtension { get { return ExtensionInfo != null; } }
        /// <summary>
        /// IsMapInheritance and IsPersistent always return the same result, both taken from
        /// BaseType.IsPersistent().
        /// </summary>
        public bool IsMapInheritance { get { return BaseType.IsPersistent(); } }
        public bool IsPersistent { get { return BaseType.IsPersistent(); } }
        public EntityInfo EntityInfo { get; set; }
        public EntityExtensionInfo ExtensionInfo { get; set; }
        public List<string> ExtraBaseTypes { get; private set; }
        public string LogicTypeName { get; set; }

        public EntityClass(Type baseType)
        {
            BaseType = baseType;
            TypeName = EntityGenerator.GetRealTypeName(baseType);
            TypeFullName = EntityGenerator.GetRealTypeFullName(baseType);
            // For a TypeName of Order, the companion logic type is named OrderLogic.
            LogicTypeName = TypeName + "Logic";
            ExtraBaseTypes = new List<string>();
        }

        public void Fill(EntityInfo entityInfo) {
            EntityInfo = entityInfo;
            foreach (var extensions in entityInfo.Extensions.Values.Where(a => a.IsEmbedded))
            {
                ExtraBaseTypes.Add(EntityGenerator.GetRealTypeFullName(extensions.ExtensionType));
            }
            // Besides embedded extension types, implemented interfaces for which IsEntity() holds
            // and IsPersistent() does not are added as extra base types.
            foreach (var @interface in entityInfo.EntityType.FindTypeInfo().ImplementedInterfaces.Where(a => a.Type.IsEntity() && !a.Type.IsPersistent()))
            {
                ExtraBaseTypes.Add(EntityGenerator.GetRealTypeFullName(@interface.Type));
            }
        }

        public void Fill(EntityExtensionInfo extensionInfo)
        {
            ExtensionInfo = extensionInfo;
            // Only non-embedded extensions add IExternalEntityExtension; Fill(EntityInfo) lists
            // embedded extension types among their entity's base types instead.
            if (!extensionInfo.IsEmbedded)
                ExtraBaseTypes.Add(typeof(IExternalEntityExtension).FullName);
        }
    }
}
