/*
 * Collects what a generator needs to emit one class: the base type, its generated names, whether
 * it is an entity or an extension, and the extra base types to inherit. The constructor derives
 * the names, Fill adds entity or extension data, and IsDomainLogicRequired reads that data
 * afterwards, so it is false until Fill has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentania.XF.Generator;

namespace Fentania.XF.Generator {
    public class EntityClass {
        #region ctor
        public EntityClass(Type baseType) {
            BaseType=baseType;
            TypeName=EntityGenerator.GetRealTypeName(baseType);
            TypeFullName=EntityGenerator.GetRealTypeFullName(baseType);
            // The logic class name is the real type name plus Logic, so X gives XLogic.
            LogicTypeName=TypeName+"Logic";
            ExtraBaseTypes=new List<string>();
        }
        #endregion
        public Type BaseType { get; set; }
        public string TypeName { get; set; }
        public string TypeFullName { get; set; }
        public bool IsEntity { get { return EntityInfo!=null; } }
        public bool IsEntityExtension { get { return ExtensionInfo!=null; } }
        public bool IsMapInheritance { get { return BaseType.IsPersistent(); } }
        public bool IsPersistent {get { return BaseType.IsPersistent(); } }
        public EntityInfo EntityInfo { get; set; }
        public EntityExtensionInfo ExtensionInfo { get; set; }        
        public List<string> ExtraBaseTypes { get; private set; }
        public string LogicTypeName{ get;  set; }

        #region fillers
        public void Fill(EntityInfo entityInfo) {
            EntityInfo=entityInfo;
            // Embedded extensions are merged in by inheriting their real types; implemented
            // interfaces that are entities but not persistent are added the same way.
            foreach(var ext in entityInfo.Extensions.Values.Where(a => a.IsEmbedded)) {
                ExtraBaseTypes.Add(EntityGenerator.GetRealTypeFullName(ext.ExtensionType));
            }
            foreach(var ifc in entityInfo.EntityType.FindTypeInfo().ImplementedInterfaces.Where(a => a.Type.IsEntity()&&!a.Type.IsPersistent())) {
                ExtraBaseTypes.Add(EntityGenerator.GetRealTypeFullName(ifc.Type));
            }
        }

        public void Fill(EntityExtensionInfo extensionInfo) {
            ExtensionInfo=extensionInfo;
            // A non-embedded extension also gets the IXFExternalEntityExtension interface.
            if(!extensionInfo.IsEmbedded)
                ExtraBaseTypes.Add(typeof(IXFExternalEntityExtension).FullName);
        }
        #endregion

        /// <summary>
        /// True for an entity with at least one non-embedded extension, or for a non-embedded
        /// extension itself.
        /// </summary>
        public bool IsDomainLogicRequired {
            get {
                if(IsEntity) {
                    if(EntityInfo.Extensions.Values.Any(a => !a.IsEmbedded))
                        return true;
                }
                if(IsEntityExtension) {
                    return !ExtensionInfo.IsEmbedded;
                }
                return false;
            }
        }
    }
}
