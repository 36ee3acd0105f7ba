/*
 * Registers extension types on entity types and resolves them on entity instances. Both generic
 * RegisterExtension overloads forward to the non-generic one, which validates the pair, finds or
 * registers the entity's EntityInfo and adds an EntityExtensionInfo carrying the property names
 * and options. GetExtension later reads that registration to find the property holding the
 * extension and, when asked, creates and stores a missing extension.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.Metadata;
using Fentania.Base;
using Fentania.XF;

namespace Fentania.BC.Entities
{
    public static class EntityExtensions
    {
		#region Public members

        public static EntityExtensionInfo RegisterExtension<TEntity, TExtension>(
            string propertyName = null, 
            string backPropertyName = null, 
            ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
            bool autoCreate = false)
                where TExtension : IEntityExtension
        {
            return typeof(TEntity).RegisterExtension(typeof(TExtension), propertyName, backPropertyName, expandObjectMembers, autoCreate);
        }

        public static EntityExtensionInfo RegisterExtension<TExtension>(
            this Type entityType, 
            string properrtyName = null, 
            string backPropertyName = null, 
            ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
            bool autoCreate = false
            )
                where TExtension : IEntityExtension
        {
            return entityType.RegisterExtension(typeof(TExtension), properrtyName, backPropertyName, expandObjectMembers, autoCreate);
        }

		/// <summary>
		/// Checks run in order: null arguments, then that the extension implements
		/// IEntityExtension, then that a persistent extension is not attached to a non-persistent
		/// entity.
		/// </summary>
		public static EntityExtensionInfo RegisterExtension(this Type entityType, Type extensionType, 
            string propertyName = null,
            string backPropertyName = null, 
            ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
            bool autoCreate = false)
        {
            if (entityType == null)
                throw new ArgumentNullException("entityType");
            if (extensionType == null)
                throw new ArgumentNullException("extensionType");
            if (!typeof(IEntityExtension).IsAssignableFrom(extensionType))
                throw new ArgumentException(String.Format("'{0}' is not assignable from '{1}'", extensionType, typeof(IEntityExtension)));
            // Other pairings pass; a persistent entity with a non-persistent extension is
            // accepted, and the extension gets IsEmbedded true below.
            if (!entityType.IsPersistent() && extensionType.IsPersistent())
                throw new InvalidOperationException(String.Format("Can't use persistent extension '{0}' for non-persistent entity '{1}'", extensionType, entityType));
			// Reuses the entity's existing EntityInfo when there is one, and registers the entity
			// with the factory otherwise.
			EntityInfo info = entityType.EntityInfo() ?? Fentania.EntityFactory.Instance.RegisterEntity(entityType);
            return info.RegisterExtension(new EntityExtensionInfo(extensionType, false)
            {
				PropertyName = propertyName,
                BackPropertyName = backPropertyName,
                ExpandObjectMembers = expandObjectMembers,
                AutoCreate = autoCreate,
                IsEmbedded = !extensionType.IsPersistent()
            });
        }

        /// <summary>
        /// Finds the registration under the entity type info of the object's class, then reads the
        /// registered property from the class's own type info. Returns null when that property is
        /// missing, and throws when the extension type was never registered.
        /// </summary>
        public static TExtension GetExtension<TExtension>(this IEntity obj, bool createIfEmpty = true) 
            where TExtension : class, IEntityExtension
        {
            if (obj == null) throw new ArgumentNullException("obj");
            ITypeInfo objTypeInfo = XafTypesInfo.Instance.FindEntityTypeInfo(obj.GetType());
            var info = objTypeInfo.Type.EntityInfo();
            var dictExt=info.Extensions;
            EntityExtensionInfo extInfo;
            // The key is the exact extension type, so asking for a base type of the registered
            // extension fails.
            if (!dictExt.TryGetValue(typeof(TExtension), out extInfo))
                throw new InvalidOperationException("Extension not found");
            ITypeInfo classInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            IMemberInfo propertyInfo = classInfo.FindMember(extInfo.PropertyName);
            if (propertyInfo == null)
                return null;
            var res = propertyInfo.GetValue(obj) as TExtension;
            // A missing extension is created in the object space that holds obj and stored on the
            // property before it is returned.
            if (res == null && createIfEmpty)
                {
                    var objectSpace = DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(obj);
                    res = EntityFactoryExtensions.CreateEntity<TExtension>(objectSpace);
                    propertyInfo.SetValue(obj, res);
                }
            return res;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the extension's entity is not a TEntity.
        /// </summary>
        public static TEntity GetEntity<TEntity>(this IEntityExtension extension)
            where TEntity : class, IEntity
        {
            return (TEntity)extension.GetEntity();
        }

	    #endregion
    }

}
