// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC.ClassGeneration;

namespace DevExpress.ExpressApp.DC {
    // The types info behind XafTypesInfo.Instance. Domain components registered with RegisterEntity
    // get their classes made by GenerateEntities (called again on demand for later registrations).
    public class TypesInfo : ITypesInfo {
        private readonly object locker = new object();
        private readonly Dictionary<Type, TypeInfo> infos = new Dictionary<Type, TypeInfo>();
        private readonly Dictionary<string, TypeInfo> infosByName = new Dictionary<string, TypeInfo>();
        private readonly List<IEntityStore> entityStores = new List<IEntityStore>();
        private readonly Dictionary<Type, EntityRegistration> entities = new Dictionary<Type, EntityRegistration>();
        private readonly HashSet<Type> sharedParts = new HashSet<Type>();
        private readonly Dictionary<Type, Type> entityInterfaces = new Dictionary<Type, Type>();

        public TypeHierarchyHelper TypeHierarchyHelper {
            get { return new TypeHierarchyHelper(this); }
        }
        public IEnumerable<ITypeInfo> PersistentTypes {
            get {
                GenerateEntities();
                return KnownTypes.Where(t => t.IsPersistent).Cast<ITypeInfo>().ToList();
            }
        }
        public IEnumerable<IEntityStore> EntityStores {
            get { lock (locker) return entityStores.ToList(); }
        }
        internal IList<TypeInfo> KnownTypes {
            get { lock (locker) return infos.Values.ToList(); }
        }
        public ITypeInfo FindTypeInfo(Type type) {
            if (type == null) {
                return null;
            }
            lock (locker) {
                // The class made for a domain component is described by the component's interface.
                Type entityInterface;
                if (entityInterfaces.TryGetValue(type, out entityInterface)) type = entityInterface;
                TypeInfo result;
                if (!infos.TryGetValue(type, out result)) {
                    result = new TypeInfo(type, this);
                    infos.Add(type, result);
                    if (type.FullName != null) infosByName[type.FullName] = result;
                }
                return result;
            }
        }
        public ITypeInfo FindTypeInfo(string typeName) {
            if (string.IsNullOrEmpty(typeName)) {
                return null;
            }
            lock (locker) {
                TypeInfo known;
                if (infosByName.TryGetValue(typeName, out known)) {
                    return known;
                }
            }
            Type type = Type.GetType(typeName, false);
            if (type == null) {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    type = assembly.GetType(typeName, false);
                    if (type != null) break;
                }
            }
            return FindTypeInfo(type);
        }
        public void LoadTypes(Assembly assembly) {
            Type[] types;
            try {
                types = assembly.GetExportedTypes();
            }
            catch (ReflectionTypeLoadException e) {
                types = e.Types.Where(t => t != null && t.IsPublic).ToArray();
            }
            foreach (Type type in types) {
                FindTypeInfo(type);
            }
        }
        public void RegisterEntity(string name, Type interfaceType) {
            RegisterEntity(name, interfaceType, null);
        }
        public void RegisterEntity(string name, Type interfaceType, Type baseClass) {
            if (interfaceType == null) throw new ArgumentNullException("interfaceType");
            if (!interfaceType.IsInterface) throw new ArgumentException(string.Format("'{0}' is not an interface.", interfaceType.FullName));
            lock (locker) {
                EntityRegistration registration;
                // The first registration stays: another application set up in the process, or the entity
                // factory after a module's prefixed registration, registers the component again.
                if (entities.TryGetValue(interfaceType, out registration)) {
                    return;
                }
                entities[interfaceType] = new EntityRegistration { Name = name, Interface = interfaceType, BaseClass = baseClass ?? typeof(DCBaseObject) };
            }
            FindTypeInfo(interfaceType);
        }
        public void RegisterSharedPart(Type interfaceType) {
            lock (locker) sharedParts.Add(interfaceType);
            FindTypeInfo(interfaceType);
        }
        public void RefreshInfo(Type type) {
            RefreshInfo(FindTypeInfo(type));
        }
        public void RefreshInfo(ITypeInfo typeInfo) {
            TypeInfo info = typeInfo as TypeInfo;
            if (info != null) info.Refresh();
        }
        public void AddEntityStore(IEntityStore entityStore) {
            lock (locker) entityStores.Add(entityStore);
        }
        public void Reset() {
            lock (locker) {
                foreach (TypeInfo info in infos.Values) {
                    info.Refresh();
                }
            }
            foreach (IEntityStore store in EntityStores) {
                store.Reset();
            }
        }
        // Makes the classes of the domain components registered since the last call.
        public void GenerateEntities() {
            List<EntityRegistration> pending;
            lock (locker) pending = entities.Values.Where(e => e.EntityClass == null).ToList();
            if (pending.Count == 0) {
                return;
            }
            IDictionary<Type, Type> classes = EntityClassGenerator.Generate(pending.Select(e => new KeyValuePair<string, Type>(e.Name, e.Interface)).ToList(), pending.Select(e => e.BaseClass).ToList());
            lock (locker) {
                foreach (EntityRegistration registration in pending) {
                    registration.EntityClass = classes[registration.Interface];
                    entityInterfaces[registration.EntityClass] = registration.Interface;
                }
            }
            foreach (Type type in classes.Values) {
                FindTypeInfo(type);
            }
        }
        // The class made for a registered domain component interface (null for other types).
        public Type FindEntityClass(Type interfaceType) {
            EntityRegistration registration;
            lock (locker) {
                if (!entities.TryGetValue(interfaceType, out registration)) return null;
            }
            if (registration.EntityClass == null) {
                GenerateEntities();
            }
            return registration.EntityClass;
        }
        internal IList<Type> EntityInterfaces {
            get { lock (locker) return entities.Keys.ToList(); }
        }
        internal IList<Type> SharedPartInterfaces {
            get { lock (locker) return sharedParts.ToList(); }
        }
        internal bool IsRegisteredEntity(Type type) {
            lock (locker) return entities.ContainsKey(type);
        }

        private class EntityRegistration {
            public string Name;
            public Type Interface;
            public Type BaseClass;
            public Type EntityClass;
        }
    }
}
