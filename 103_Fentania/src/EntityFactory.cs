/*
 * Keeps one process-wide registry that maps entity types to EntityInfo records. Each record holds
 * the concrete type used at runtime and the extension types attached to the entity. Callers
 * register through the singleton Instance. RegisterEntity must come first, because
 * RegisterExtension and RegisterRealEntityType throw for a type that is not registered. The static
 * methods in EntityFactoryExtensions forward to Instance. Before creating, querying or evaluating
 * objects through an IObjectSpace, they translate a requested entity type to its real type.
 * GetEntitiesModuleType builds the generated entities assembly from the registered entities on its
 * first call and keeps it until Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.Model;
using Fentania;
using Fentania.DC;
using DevExpress.Xpo;
using Fentania.XF;

namespace Fentania {
	public class EntityFactory {
		[Obsolete("Do not set any more. ExtensionsFramework (XF) or EntityFactory now activated by using FentaniaXFModule.")]
		public static bool Enabled;
		public static bool EnabledInDesignMode = true;

		public static readonly string[] Names = new[] { "Exts", "Extensions", "Extended" };

		/// <summary>
		/// Keyed by the registered entity type. RealEntityType starts equal to the key and changes
		/// only through RegisterRealEntityType.
		/// </summary>
		internal readonly Dictionary<Type, EntityInfo> _entities = new Dictionary<Type, EntityInfo>();
		/// <summary>
		/// Built once, from the entities registered at the time of the first GetEntitiesModuleType
		/// call. Entities registered later are left out until Reset clears this field.
		/// </summary>
		private Assembly _entitiesAssembly;

		public static EntityFactory Instance { get; private set; }

		/// <summary>
		/// Instance has a private setter, so this constructor is the only place it is assigned.
		/// Every static helper shares this one registry.
		/// </summary>
		static EntityFactory() {
			Instance = new EntityFactory();
		}

		public IEnumerable<EntityInfo> Entities {
			// ToArray copies the values. Callers, including FindEntityExtensionInfo, iterate a
			// snapshot that later registrations do not change.
			get { return _entities.Values.ToArray(); }
		}

		public IEnumerable<EntityExtensionInfo> EntityExtensions {
			// Unlike Entities, this is evaluated lazily over the live dictionary each time it is
			// enumerated.
			get { return _entities.Values.SelectMany(a => a.Extensions.Values); }
		}

		/// <summary>
		/// Clears both registrations and the cached assembly, so the next GetEntitiesModuleType
		/// call regenerates it.
		/// </summary>
		public void Reset() {
			_entities.Clear();
			_entitiesAssembly = null;
		}

		/// <summary>
		/// An unregistered type comes back unchanged. For example, Foo returns Foo, while a
		/// registered IOrder whose real type was set to Order returns Order.
		/// </summary>
		public Type FindRealEntityType(Type type) {
			if (type == null) throw new ArgumentNullException("type");
			EntityInfo entityInfo;
			if (_entities.TryGetValue(type, out entityInfo) && entityInfo != null) {
				type = _entities[type].RealEntityType;
			}

			return type;
		}

		public Type FindEntityType(Type realType) {
			if (realType == null) throw new ArgumentNullException("realType");
			// This is a linear reverse lookup. With no match, the default pair yields a null key.
			// A registered type that was never redirected maps to itself, because RealEntityType
			// starts equal to the key.
			return _entities.FirstOrDefault(a => a.Value.RealEntityType == realType).Key;
		}

		public bool IsEntity(Type entityType) {
			if (entityType == null) throw new ArgumentNullException("entityType");
			EntityInfo entityInfo;
			// Only the presence of the key counts, whether or not a real type was set.
			return _entities.TryGetValue(entityType, out entityInfo);
		}

		public bool IsEntityExtension(Type entityExtensionType) {
			return FindEntityExtensionInfo(entityExtensionType) != null;
		}

		/// <summary>
		/// The type is passed to XafTypesInfo on every call, even when it is already in the
		/// dictionary. A repeat call returns the existing EntityInfo unchanged. ns, baseType and
		/// entityName go only to XafTypesInfo and are not stored here.
		/// </summary>
		public EntityInfo RegisterEntity(Type entityType, string ns = null, Type baseType = null, string entityName = null) {
			if (entityType == null) throw new ArgumentNullException("entityType");

			DevExpress.ExpressApp.XafTypesInfo.Instance.RegisterEntity(entityType, ns, baseType, entityName);

			EntityInfo entityInfo;
			if (!_entities.TryGetValue(entityType, out entityInfo)) {
				entityInfo = new EntityInfo {
					EntityType = entityType,
					RealEntityType = entityType
				};
				_entities[entityType] = entityInfo;
			}

			return entityInfo;
		}

		/// <summary>
		/// The IXFEntity constraint exists only on the generic overloads. The non-generic
		/// RegisterEntity accepts any type.
		/// </summary>
		public void RegisterEntity<TEntity>(string ns = null, Type baseType = null, string entityName = null)
			where TEntity : class, IXFEntity {
			RegisterEntity(typeof(TEntity), ns, baseType, entityName);
		}

		public void RegisterEntity<TEntity, TBaseType>(string ns = null, string entityName = null)
			where TEntity : class, IXFEntity
			where TBaseType : class {
			RegisterEntity(typeof(TEntity), ns, typeof(TBaseType), entityName);
		}

		public EntityExtensionInfo RegisterExtension<TExtension>(Type entityType,
			string propertyName = null,
			string backPropertyName = null,
			ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
			bool autoCreate = true)
			where TExtension : IXFEntityExtension {
			return RegisterExtension(entityType, typeof(TExtension),
				propertyName,
				backPropertyName,
				expandObjectMembers,
				autoCreate);
		}

		/// <summary>
		/// Checks run in this order: null arguments, then the IXFEntityExtension interface, then
		/// persistence compatibility, then entity registration. A failure at any step stops before
		/// anything is registered.
		/// </summary>
		public EntityExtensionInfo RegisterExtension(Type entityType,
			Type extensionType,
			string propertyName = null,
			string backPropertyName = null,
			ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
			bool autoCreate = true) {
			if (entityType == null) throw new ArgumentNullException("entityType");
			if (extensionType == null) throw new ArgumentNullException("extensionType");
			if (!typeof(IXFEntityExtension).IsAssignableFrom(extensionType))
				throw new ArgumentException(string.Format("'{0}' is not assignable from '{1}'", extensionType, typeof(IXFEntityExtension)), "extensionType");

			// A persistent extension on a non-persistent entity is rejected. A non-persistent
			// extension on a persistent entity is allowed and is marked IsEmbedded below.
			if (!entityType.IsPersistent() && extensionType.IsPersistent())
				throw new InvalidOperationException(string.Format("Can't use persistent extension '{0}' for non-persistent entity '{1}'", extensionType, entityType));

			var entityInfo = entityType.EntityInfo();
			if (entityInfo == null) throw new ArgumentException(string.Format("'{0}' is not registered as entity", entityType.FullName), "entityType");
			// The constructor receives isEmbedded false, but the initializer then overrides
			// IsEmbedded from the extension type's persistence.
			return entityInfo.RegisterExtension(new EntityExtensionInfo(extensionType, false) {
				PropertyName = propertyName,
				BackPropertyName = backPropertyName,
				ExpandObjectMembers = expandObjectMembers,
				AutoCreate = autoCreate,
				IsEmbedded = !extensionType.IsPersistent()
			});
		}

		public EntityExtensionInfo RegisterExtension<TEntity, TExtension>(string propertyName = null,
			string backPropertyName = null,
			ExpandObjectMembers expandObjectMembers = ExpandObjectMembers.Never,
			bool autoCreate = true)
			where TEntity : IXFEntity
			where TExtension : IXFEntityExtension {
			return RegisterExtension<TExtension>(typeof(TEntity),
				propertyName,
				backPropertyName,
				expandObjectMembers,
				autoCreate);
		}

		/// <summary>
		/// Returns null for an unregistered type instead of throwing. Only a null argument throws.
		/// </summary>
		public EntityInfo FindEntityInfo(Type entityType) {
			if (entityType == null) throw new ArgumentNullException("entityType");
			EntityInfo entityInfo;
			return _entities.TryGetValue(entityType, out entityInfo) ? entityInfo : null;
		}

		public EntityExtensionInfo FindEntityExtensionInfo(Type entityExtensionType) {
			if (entityExtensionType == null) throw new ArgumentNullException("entityExtensionType");
			EntityExtensionInfo entityExtensionInfo;
			// Scans every registered entity's Extensions and returns the first match in the
			// snapshot's order.
			foreach (var entityInfo in Entities) {
				if (entityInfo.Extensions.TryGetValue(entityExtensionType, out entityExtensionInfo)) return entityExtensionInfo;
			}

			return null;
		}

		public void RegisterRealEntityType(Type entityType, Type realEntityType) {
			if (entityType == null) throw new ArgumentNullException("entityType");
			if (realEntityType == null) throw new ArgumentNullException("realEntityType");
			// The real type must implement or derive from the entity type, so a cast of a created
			// real object back to the entity type succeeds. For example, IOrder can be redirected
			// to a class Order that implements it. A second call overwrites the first.
			if (!entityType.IsAssignableFrom(realEntityType))
				throw new ArgumentException(string.Format("'{0}' is not assignable from '{1}'", entityType, realEntityType), "entityType");
			var entityInfo = entityType.EntityInfo();
			if (entityInfo == null) throw new ArgumentException(string.Format("'{0}' is not registered as entity", entityType.FullName), "entityType");
			entityInfo.RealEntityType = realEntityType;
		}

		public Type GetEntitiesModuleType(XafApplication application) {
			// The application argument is used only when the assembly is first generated. Later
			// calls reuse the cached assembly regardless of which application they pass.
			if (_entitiesAssembly == null) _entitiesAssembly = new EntityGenerator(application, Entities.ToArray(), null).GetEntitiesAssembly();
			return EntityGenerator.GetEntitiesModuleType(_entitiesAssembly);
		}

		public ModuleBase CreateEntitiesModule(XafApplication application) {
			// Returns a new module instance on each call, created by reflection from the cached
			// generated type.
			return (ModuleBase)ReflectionHelper.CreateObject(GetEntitiesModuleType(application));
		}
	}
}

namespace Fentania.BC.Entities {
	/// <summary>
	/// Adds nothing to its base. Instance remains an instance of the base class.
	/// </summary>
	[Obsolete("Use Fentania.EntityFactory instead")]
	public class EntityFactory : Fentania.EntityFactory {
	}
}

namespace Fentania {
	/// <summary>
	/// Entity factory extension for entity and entity extensions registration/
	/// </summary>
	public static class EntityFactoryExtensions {
		public static EntityInfo EntityInfo(this Type entityType) {
			// Returns null when the type is not registered, and throws only for a null type.
			return EntityFactory.Instance.FindEntityInfo(entityType);
		}

		/// <summary>
		/// The error flag makes any call to this method fail at compile time.
		/// </summary>
		[Obsolete("Obsolete", true)]
		public static EntityInfo RegisterEntity(this Type entityType) {
			return EntityFactory.Instance.RegisterEntity(entityType);
		}

		public static void RegisterRealEntityType(this Type entityType, Type realEntityType) {
			EntityFactory.Instance.RegisterRealEntityType(entityType, realEntityType);
		}

		public static TEntity CreateEntity<TEntity>(this IObjectSpace objectSpace) {
			return (TEntity)CreateEntity(objectSpace, typeof(TEntity));
		}

		public static object CreateEntity(this IObjectSpace objectSpace, Type entityType) {
			if (objectSpace == null) throw new ArgumentNullException("objectSpace");
			if (entityType == null) throw new ArgumentNullException("entityType");
			// A registered entity type is swapped for its real type before creation, so asking for
			// IOrder creates an Order. Unregistered types are created as given.
			var realType = FindRealEntityType(entityType);
			return objectSpace.CreateObject(realType);
		}

		public static IList<TEntity> GetEntities<TEntity>(this IObjectSpace objectSpace,
			CriteriaOperator criteria = null,
			bool inTransaction = false)
			where TEntity : class {
			// Unregistered types use the typed GetObjects directly. Registered ones are queried by
			// real type, and the results are filtered with OfType and copied into a new List.
			return !IsEntity(typeof(TEntity)) ? objectSpace.GetObjects<TEntity>(criteria, inTransaction) :
				objectSpace.GetObjects(FindRealEntityType(typeof(TEntity)), criteria, inTransaction).OfType<TEntity>().ToList();
		}

		public static IList GetEntities(this IObjectSpace objectSpace,
			Type entityType,
			CriteriaOperator criteria = null,
			bool inTransaction = false) {
			return objectSpace.GetObjects(FindRealEntityType(entityType), criteria, inTransaction);
		}

		public static TEntity FindEntity<TEntity>(this IObjectSpace objectSpace,
			CriteriaOperator criteria = null,
			bool inTransaction = false)
			where TEntity : class {
			// The as cast yields null both when nothing matches and when the found object is not a
			// TEntity.
			return FindEntity(objectSpace, FindRealEntityType(typeof(TEntity)), criteria, inTransaction) as TEntity;
		}

		public static object FindEntity(this IObjectSpace objectSpace,
			Type entityType,
			CriteriaOperator criteria = null,
			bool inTransaction = false) {
			return objectSpace.FindObject(FindRealEntityType(entityType), criteria, inTransaction);
		}

		public static object Evaluate<TEntity>(this IObjectSpace objectSpace, CriteriaOperator expression, CriteriaOperator criteria,
			bool inTransaction = false) where TEntity : class {
			// The direct cast throws InvalidCastException for any object space that is not an
			// XPObjectSpace. The XPO Session is what evaluates the criteria.
			var xpObjectSpace = ((XPObjectSpace)objectSpace).Session;
			var entityInfo = XafTypesInfo.Instance.FindTypeInfo(FindRealEntityType(typeof(TEntity)));
			var xpoTypeInfoSource = (XpoTypeInfoSource)((BaseInfo)entityInfo).Source;
			// The class info handed to XPO comes from the type that the XPO type info source
			// reports for the real entity type, not from TEntity itself.
			var entityType = xpoTypeInfoSource.GetGeneratedEntityType(entityInfo.Type);
			
			// The flag selects between Session.Evaluate and EvaluateInTransaction. The expression
			// and criteria pass through unchanged.
			if (!inTransaction) {
				return xpObjectSpace.Evaluate(xpObjectSpace.GetClassInfo(entityType), expression, criteria);
			}

			return xpObjectSpace.EvaluateInTransaction(xpObjectSpace.GetClassInfo(entityType), expression, criteria);
		}

		public static List<object[]> SelectData<TEntity>(this IObjectSpace objectSpace, CriteriaOperatorCollection properties, CriteriaOperator criteria,
			CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting,
			bool inTransaction = false) where TEntity : class {
			var xpObjectSpace = ((XPObjectSpace)objectSpace).Session;
			var entityInfo = XafTypesInfo.Instance.FindTypeInfo(FindRealEntityType(typeof(TEntity)));
			var xpoTypeInfoSource = (XpoTypeInfoSource)((BaseInfo)entityInfo).Source;
			// The session, type info and class resolution are the same as in Evaluate. The select
			// arguments pass through to XPO unchanged.
			var entityType = xpoTypeInfoSource.GetGeneratedEntityType(entityInfo.Type);

			if (!inTransaction) {
				return xpObjectSpace.SelectData(xpObjectSpace.GetClassInfo(entityType),
					properties, criteria,
					groupProperties, groupCriteria, selectDeleted,
					skipSelectedRecords, topSelectedRecords, sorting); 
			}

			return xpObjectSpace.SelectDataInTransaction(xpObjectSpace.GetClassInfo(entityType), properties, criteria,
					groupProperties, groupCriteria, selectDeleted,
					skipSelectedRecords, topSelectedRecords, sorting); 
		}

		/// <summary>
		/// This method has no in-transaction variant. It returns whatever Session.SelectDataAsync
		/// returns, and results reach the caller through callback.
		/// </summary>
		public static object SelectDataAsync<TEntity>(this IObjectSpace objectSpace, CriteriaOperatorCollection properties, CriteriaOperator criteria,
			CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, bool selectDeleted, int skipSelectedRecords, int topSelectedRecords, SortingCollection sorting, AsyncSelectDataCallback callback) where TEntity : class {
			var xpObjectSpace = ((XPObjectSpace)objectSpace).Session;
			var entityInfo = XafTypesInfo.Instance.FindTypeInfo(FindRealEntityType(typeof(TEntity)));
			var xpoTypeInfoSource = (XpoTypeInfoSource)((BaseInfo)entityInfo).Source;
			var entityType = xpoTypeInfoSource.GetGeneratedEntityType(entityInfo.Type);
			return xpObjectSpace.SelectDataAsync(xpObjectSpace.GetClassInfo(entityType), properties, criteria,
				groupProperties, groupCriteria, selectDeleted,
				skipSelectedRecords, topSelectedRecords, sorting, callback); 
		}

		public static Type FindRealEntityType(this Type type) {
			return EntityFactory.Instance.FindRealEntityType(type);
		}

		public static Type FindEntityType(this Type realType) {
			return EntityFactory.Instance.FindEntityType(realType);
		}

		public static bool IsEntity(this Type entityType) {
			return EntityFactory.Instance.IsEntity(entityType);
		}

		public static bool IsEntityExtension(this Type entityExtensionType) {
			return EntityFactory.Instance.IsEntityExtension(entityExtensionType);
		}

		public static EntityExtensionInfo EntityExtensionInfo(this Type entityExtensionType) {
			return EntityFactory.Instance.FindEntityExtensionInfo(entityExtensionType);
		}

		public static ITypeInfo FindEntityTypeInfo(this ITypesInfo typesInfo, Type type) {
			var classInfo = typesInfo.FindTypeInfo(type);
			// This maps a real type back to its entity type. For example, info for Order yields
			// the type info of IOrder when IOrder was redirected to Order.
			var entityType = classInfo.Type.FindEntityType();
			return typesInfo.FindTypeInfo(entityType);
		}

		/// <summary>
		/// Finds the extension's registration, maps obj's runtime type back to its entity, and
		/// compares that entity's EntityInfo by reference with the one owning the extension. On a
		/// match it reads the member named PropertyName. When the entities differ, obj itself is
		/// returned only if it implements TExtension.
		/// </summary>
		public static TExtension GetExtension<TExtension>(this IXFEntity obj, bool createIfEmpty = false)
			where TExtension : class, IXFEntityExtension {
			if (obj == null) throw new ArgumentNullException("obj");
			var entityExtensionInfo = typeof(TExtension).EntityExtensionInfo();
			if (entityExtensionInfo == null)
				throw new InvalidOperationException(string.Format("'{0}' is not extension", typeof(TExtension).FullName));
			var objClassInfo = XafTypesInfo.Instance.FindEntityTypeInfo(obj.GetType());
			if (objClassInfo == null)
				throw new InvalidOperationException(string.Format("'{0}' is not domain component", obj));
			var entityInfo = objClassInfo.Type.EntityInfo();
			if (entityInfo == entityExtensionInfo.EntityInfo) {
				if (!entityInfo.Extensions.ContainsKey(typeof(TExtension)))
					throw new InvalidOperationException(string.Format("Extension '{0}' not found", typeof(TExtension).FullName));
				var objTypeInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
				var memberInfo = objTypeInfo.FindMember(entityExtensionInfo.PropertyName);
				// If the entity has no member with that name, the object itself may be the
				// extension, so it is returned when it implements TExtension.
				if (memberInfo == null)
					return obj is TExtension ? (TExtension)obj : null;
				var r = memberInfo.GetValue(obj) as TExtension;
				// Only an empty member is filled. The new extension is created in obj's own object
				// space and assigned back, so later calls return the same instance.
				if (r == null && createIfEmpty) {
					var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
					r = objectSpace.CreateEntity<TExtension>();
					memberInfo.SetValue(obj, r);
				}
				return r;
			}

			return obj is TExtension ? (TExtension)obj : null;
		}

		/// <summary>
		/// This overload skips all registry checks. It returns null when the member is missing or
		/// its value is not a TExtension.
		/// </summary>
		public static TExtension GetExtension<TExtension>(this IXFEntity obj, string propertyName)
			where TExtension : class, IXFEntityExtension {
			if (obj == null) throw new ArgumentNullException("obj");
			if (propertyName == null) throw new ArgumentNullException("propertyName");
			var objTypeInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
			var memberInfo = objTypeInfo.FindMember(propertyName);
			if (memberInfo == null)
				return null;
			return memberInfo.GetValue(obj) as TExtension;
		}

		public static TEntity GetEntity<TEntity>(this IXFEntityExtension extension) where TEntity : class, IXFEntity {
			// The direct cast throws when the extension's entity is not a TEntity.
			return (TEntity)extension.GetEntity();
		}
	}
}
