/*
 * Reflection helpers that resolve lambdas to methods and resolve domain types to the persistent
 * types that queries run against.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;


namespace Fentania.XF.Helpers {
    public static class Extensions {

        /// <summary>
        /// The body must be a method call: x =&gt; x.Ext() yields Ext, while a property access such
        /// as x =&gt; x.Name throws.
        /// </summary>
        public static MethodInfo GetMethodInfo(this LambdaExpression lambda) {
            if(lambda==null) {
                throw new ArgumentNullException("lambda");
            }
            if(lambda.Body== null) {
                throw new ArgumentException("lambda.body==null");
            }
            var me=lambda.Body as MethodCallExpression;
            if(me==null) {
                throw new ArgumentException("lambda.Body must be valid MethodCallExpression");
            }
            return me.Method;
        }


        /// <summary>
        /// Climbs through non-persistent extensions to their owning entity. It stops at the first
        /// persistent extension, giving that extension's real type, or at a non-extension, giving
        /// the entity's real type, or the type itself if it is not an entity.
        /// </summary>
        public static Type RootQueryablePersistentType4DomainComponentEntityOrExtension(this Type domainComponentType) {
            while(true) {
                var extInfo=domainComponentType.EntityExtensionInfo();
                if(extInfo==null) {
                    var entityInfo=domainComponentType.EntityInfo();
                    return entityInfo!=null?entityInfo.RealEntityType:domainComponentType;
                }
                if(extInfo.IsPersistent) {
                    return extInfo.RealExtensionType;
                }
                domainComponentType=extInfo.EntityInfo.EntityType;
            }
        }
    }
}
