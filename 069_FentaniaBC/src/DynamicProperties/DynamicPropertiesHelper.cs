using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Fentania.BC.DynamicProperties
{

    /// <summary>
    /// Represents a helper, which allows to create the dynamic property objects.
    /// </summary>
    public class DynamicPropertiesHelper
    {
        #region Members

        // members
        private readonly AssemblyBuilder _assemblyBuilder;
        /// <summary>
        /// Every type is defined in this one dynamic module, which lives as long as the helper and
        /// its AppDomain.
        /// </summary>
        private readonly ModuleBuilder _moduleBuilder;
        /// <summary>
        /// Caches generated types by base type and key, so objects created with the same key and
        /// base type share one runtime type; a null key is never cached.
        /// </summary>
        private readonly Dictionary<Object, Type> _map = new Dictionary<object, Type>();

        #endregion

        #region ctor

        // ctor
        public DynamicPropertiesHelper()
        {
            var assemblyName = new AssemblyName("DynamicPropertiesAssembly");

            // Run-only access: the generated assembly cannot be saved to disk and stays loaded in
            // the current AppDomain.
            _assemblyBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
            _moduleBuilder = _assemblyBuilder.DefineDynamicModule(assemblyName.Name);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the dynamic property object.
        /// </summary>
        /// <typeparam name="T">The derived from <c>DynamicPropertiesObject</c> type.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>The <c>T</c> object instance.</returns>
        public T CreateObject<T>(object key = null)
           where T : DynamicPropertiesObject, new()
        {
            return (T)CreateObject(typeof(T), key);
        }

        /// <summary>
        /// Creates the dynamic property object.
        /// </summary>
        /// <param name="type">The object type.</param>
        /// <param name="key">The key.</param>
        /// <returns>The object instance.</returns>
        public DynamicPropertiesObject CreateObject(Type type, object key = null)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // Rejects any type outside the DynamicPropertiesObject hierarchy before a subclass is
            // emitted from it.
            if (!typeof(DynamicPropertiesObject).IsAssignableFrom(type))
            {
                throw new ArgumentException(string.Format("Type must derived from {0}", typeof(DynamicPropertiesObject).FullName), "type");
            }

            var type1 = GenerateType(type, key);
            // The emitted subclass declares no constructor, so it gets a default public one that
            // calls the base parameterless constructor.
            var constructorInfo = type1.GetConstructor(Type.EmptyTypes);
            var instance = (DynamicPropertiesObject)constructorInfo.Invoke(null);

            return instance;
        }

        private Type GenerateType(Type baseType, object key)
        {
            // A key seen before with the same base type returns the cached type.
            var mapKey = key != null ? Tuple.Create(baseType, key) : null;
            if (mapKey != null && _map.ContainsKey(mapKey))
            {
                return _map[mapKey];
            }

            // A new Guid in the name keeps every emitted type name unique within the module, so
            // repeated calls without a key each produce a distinct empty subclass.
            TypeBuilder typeBuilder = _moduleBuilder.DefineType(String.Format("DynamicPropertiesObject_{0}", Guid.NewGuid().ToString("N")), TypeAttributes.Public, baseType);

            var type = typeBuilder.CreateType();

            if (mapKey != null)
            {
                _map[mapKey] = type;
            }

            return type;
        }

        #endregion
    }
}
