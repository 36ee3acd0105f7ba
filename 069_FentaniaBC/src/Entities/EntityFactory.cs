/*
 * Keeps one shared registry, reached through the static Instance, that maps each registered entity
 * type to an EntityInfo naming the concrete type used in its place. A type is mapped to itself
 * when registered, and RegisterRealEntityType can later point it at a derived type. Lookups run
 * both ways: entity type to real type, and real type back to the entity key. GetEntitiesModuleType
 * builds an assembly from the registered entities through EntityGenerator once and reuses it until
 * Reset, so entities registered after the first build reach a new assembly only after Reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Entities {
    public class EntityFactory {
        internal readonly Dictionary<Type, EntityInfo> _entities = new Dictionary<Type, EntityInfo>();
        public static bool Enabled = false;
        private Assembly _entitiesAssembly;

        /// <summary>
        /// Created once by the static constructor; the setter is private, so every caller shares
        /// this instance.
        /// </summary>
        public static EntityFactory Instance { get; private set; }

        static EntityFactory() {
            Instance = new EntityFactory();
        }

        public IEnumerable<EntityInfo> Entities {
            get { return _entities.Values.ToArray(); }
        }

        /// <summary>
        /// Clears both the registry and the cached assembly, so the next GetEntitiesModuleType call
        /// regenerates.
        /// </summary>
        public void Reset() {
            _entities.Clear();
            _entitiesAssembly = null;
        }
        public Type FindRealEntityType(Type type) {
            if(type ==null){
                throw new ArgumentNullException("type");
            }
            EntityInfo info;
            // A type that was never registered is returned unchanged; a registered type not yet
            // remapped also returns itself.
            if(_entities.TryGetValue(type, out info ) && info!=null){
                type = _entities[type].RealEntityType;
            }
            return type;
        }
        public Type FindEntityType(Type realType) {
            if (realType == null) {
                throw new ArgumentNullException("realType");
            }
            // Linear scan in dictionary enumeration order; if several entities share a real type,
            // the first one found wins, and no match yields null as the default Type key.
            return _entities.FirstOrDefault(a=>a.Value.RealEntityType==realType).Key;
        }
        public bool IsEntity(Type entityType) {
            if (entityType == null) {
                throw new ArgumentNullException("entityType");
            }
            EntityInfo info;
            // Only presence of the key counts; the EntityInfo value itself is not inspected.
            return _entities.TryGetValue(entityType, out info);
        }
        public EntityInfo RegisterEntity(Type entityType) {
            if (entityType == null) {
                throw new ArgumentNullException("entityType");
            }
            EntityInfo info;
            // Registering twice returns the existing info untouched, so an earlier real-type
            // mapping survives.
            if (!_entities.TryGetValue(entityType, out info)) {
                info = new EntityInfo{EntityType=entityType, RealEntityType = entityType};
                _entities[entityType] = info;
            }
            return info;
        }
        public EntityInfo FindEntityInfo(Type entityType, bool register=false) {
            if (entityType == null) {
                throw new ArgumentNullException("entityType");
            }
            EntityInfo info;
            if(_entities.TryGetValue(entityType, out info)){
                return info;
            }
            if (register) {
                return RegisterEntity(entityType);
            }
            throw new InvalidOperationException(string.Format("'{0}' entity not found", entityType));
        }

        public void RegisterRealEntityType(Type entityType, Type realEntityType) {
            // realEntityType must be entityType itself or derive from or implement it; otherwise
            // ArgumentException.
            if(!entityType.IsAssignableFrom(realEntityType)){
                throw new ArgumentException(string.Format("'{0}' is not assignable from '{1}'",entityType, realEntityType));
            }
            // Passing true registers the entity if absent, so this never hits FindEntityInfo's
            // not-found exception.
            var info = EntityFactoryExtensions.EntityInfo(entityType,true);
            info.RealEntityType = realEntityType;
        }
        public Type GetEntitiesModuleType(XafApplication application) {
            // The entity list is captured at the first call only; later calls reuse the cached
            // assembly.
            if (_entitiesAssembly == null) {
                var generator = new EntityGenerator(application, Entities.ToArray(), null);
                _entitiesAssembly = generator.GetEntitiesAssembly();
            }
            return EntityGenerator.GetEntitiesModuleType(_entitiesAssembly);
        }
        public ModuleBase CreateEntitiesModule(XafApplication application) {
            // Instantiates the generated module type by reflection and casts the result to
            // ModuleBase.
            return (ModuleBase)ReflectionHelper.CreateObject(GetEntitiesModuleType(application));
        }
    }
}
