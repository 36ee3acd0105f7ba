/*
 * Extension methods that route object-space and type queries through the EntityFactory singleton,
 * so callers name an entity type while the object space receives its registered real type. The
 * IObjectSpace helpers swap the type before creating, listing or finding objects. The XPO helpers
 * go further: they resolve the real type's type info, ask its XpoTypeInfoSource for the generated
 * class, and run Evaluate or SelectData against that class on the object space's Session. The
 * remaining type helpers forward directly to the singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace Fentania.BC.Entities {
    public static class EntityFactoryExtensions {
        /// <summary>
        /// With register false, an unregistered type throws InvalidOperationException; with true it
        /// is added and mapped to itself.
        /// </summary>
        public static EntityInfo EntityInfo(this Type entityType, bool register = false) {
            return EntityFactory.Instance.FindEntityInfo(entityType,register);
        }
        /// <summary>
        /// Obsolete with error set to true, so any call to this method fails to compile.
        /// </summary>
        [Obsolete("Obsolete",true)]
        public static EntityInfo RegisterEntity(this Type entityType) {
            return EntityFactory.Instance.RegisterEntity(entityType);
        }

        public static void RegisterRealEntityType(this Type entityType, Type realEntityType) {
            EntityFactory.Instance.RegisterRealEntityType(entityType, realEntityType);
        }

        #region IObjectSpace

        public static TEntity CreateEntity<TEntity>(this IObjectSpace objectSpace) {
            // The cast throws InvalidCastException if the created object is not a TEntity;
            // RegisterRealEntityType's assignability check keeps registered pairs compatible.
            return (TEntity) CreateEntity(objectSpace, typeof (TEntity));
        }

        public static object CreateEntity(this IObjectSpace objectSpace, Type entityType) {
            if (objectSpace == null) {
                throw new ArgumentNullException("objectSpace");
            }
            if (entityType == null) {
                throw new ArgumentNullException("entityType");
            }
            // Unregistered types pass through unchanged, so ordinary persistent classes can be
            // created here too.
            var realEntityType = entityType.FindRealEntityType();
            return objectSpace.CreateObject(realEntityType);
        }

        public static IList<TEntity> GetEntities<TEntity>(this IObjectSpace objectSpace, CriteriaOperator criteria = null, bool inTransaction = false) where TEntity : class {
            // Non-entity types use the typed query directly. Entities are queried by real type,
            // filtered with OfType and copied into a new List, so changes to the returned list do
            // not touch the object space's collection.
            if (!typeof(TEntity).IsEntity()) {
                return objectSpace.GetObjects<TEntity>(criteria, inTransaction);
            }
            return objectSpace.GetObjects(typeof (TEntity).FindRealEntityType(), criteria, inTransaction).OfType<TEntity>().ToList();
        }
        public static IList GetEntities(this IObjectSpace objectSpace, Type entityType, CriteriaOperator criteria = null, bool inTransaction = false) {
            // Unlike the generic overload, returns the object space's list as-is, with no type
            // filtering or copy.
            return objectSpace.GetObjects(entityType.FindRealEntityType(), criteria, inTransaction);
        }

        public static TEntity FindEntity<TEntity>(this IObjectSpace objectSpace, CriteriaOperator criteria = null, bool inTransaction = false) where TEntity : class {
            // "as" yields null both when nothing matches and when the found object is not a
            // TEntity.
            return objectSpace.FindEntity(typeof (TEntity).FindRealEntityType(), criteria, inTransaction) as TEntity;
        }
        public static object FindEntity(this IObjectSpace objectSpace, Type entityType, CriteriaOperator criteria = null, bool inTransaction = false) {
            return objectSpace.FindObject(entityType.FindRealEntityType(), criteria, inTransaction);
        }

        #endregion IObjectSpace

        #region XPObjectSpace

        public static object Evaluate<TEntity>(this IObjectSpace objectSpace, CriteriaOperator expression, CriteriaOperator criteria, bool inTransaction=false)
            where TEntity: class, IEntity {
            // Direct cast: an object space that is not an XPObjectSpace throws
            // InvalidCastException.
            var session = ((XPObjectSpace)objectSpace).Session;

            var realType = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(typeof(TEntity).FindRealEntityType());
            // The session's class info is built from the generated type that the XPO type info
            // source provides for the real type, not from the real type itself.
            var xpoSource = (XpoTypeInfoSource)((BaseInfo)realType).Source;
            var realEntityType = xpoSource.GetGeneratedEntityType(realType.Type);
            // inTransaction picks EvaluateInTransaction, which evaluates within the session's
            // current transaction instead of against stored data only.
            if (!inTransaction) {
                return session.Evaluate(session.GetClassInfo(realEntityType), expression, criteria);
            }
            return session.EvaluateInTransaction(session.GetClassInfo(realEntityType), expression, criteria);
        }
        public static List<object[]> SelectData<TEntity>(this IObjectSpace objectSpace, CriteriaOperatorCollection properties, CriteriaOperator criteria, 
            CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting, bool inTransaction = false)
            where TEntity : class, IEntity
        {
            // Resolves the class info the same way as Evaluate; paging, grouping, sorting and
            // selectDeleted pass straight through to the session.
            var session = ((XPObjectSpace)objectSpace).Session;
            var realType = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(typeof(TEntity).FindRealEntityType());
            var xpoSource = (XpoTypeInfoSource)((BaseInfo)realType).Source;
            var realEntityType = xpoSource.GetGeneratedEntityType(realType.Type);
            if (!inTransaction) {
                return session.SelectData(session.GetClassInfo(realEntityType), properties, criteria, groupProperties, groupCriteria, selectDeleted,
                    skipSelectedRecords, topSelectedRecords, sorting);
                
            }
            return session.SelectDataInTransaction(session.GetClassInfo(realEntityType), properties, criteria, groupProperties, groupCriteria, selectDeleted,
                    skipSelectedRecords, topSelectedRecords, sorting);
        }

        public static object SelectDataAsync<TEntity>(this IObjectSpace objectSpace, CriteriaOperatorCollection properties, CriteriaOperator criteria, 
            CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting, AsyncSelectDataCallback callback)
            where TEntity : class, IEntity {
            // Has no in-transaction variant; results arrive through the callback, and the return
            // value is whatever session.SelectDataAsync returns, typed as object.
            var session = ((XPObjectSpace)objectSpace).Session;
            var realType = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(typeof(TEntity).FindRealEntityType());
            var xpoSource = (XpoTypeInfoSource)((BaseInfo)realType).Source;
            var realEntityType = xpoSource.GetGeneratedEntityType(realType.Type);
            return session.SelectDataAsync(session.GetClassInfo(realEntityType), properties, criteria, groupProperties, groupCriteria, selectDeleted,
                    skipSelectedRecords, topSelectedRecords, sorting, callback);
        }
        #endregion XPObjectSpace

        public static Type FindRealEntityType(this Type type) {
            return EntityFactory.Instance.FindRealEntityType(type);
        } 
        public static Type FindEntityType(this Type realType) {
            return EntityFactory.Instance.FindEntityType(realType);
        }
        public static bool IsEntity(this Type entityType) {
            return EntityFactory.Instance.IsEntity(entityType);
        }

        /// <summary>
        /// Maps a type back to the type info of the entity that uses it as its real type; for a
        /// type that is no entity's real type, FindEntityType returns null and that null goes to
        /// the final FindTypeInfo.
        /// </summary>
        public static ITypeInfo FindEntityTypeInfo(this ITypesInfo typesInfo, Type type) {
            var typeInfo = typesInfo.FindTypeInfo(type);
            var modelType = typeInfo.Type.FindEntityType();
            return typesInfo.FindTypeInfo(modelType);
        }
    }
}
