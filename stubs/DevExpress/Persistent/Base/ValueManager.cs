// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.Persistent.Base {
    public static class ValueManager {
        private static readonly Dictionary<Tuple<Type, string>, object> managers = new Dictionary<Tuple<Type, string>, object>();
        private static Type valueManagerType = typeof(StaticValueManager<>);

        // An open generic type such as typeof(X<>), closed with the value type for each key.
        public static Type ValueManagerType {
            get { return valueManagerType; }
            set {
                if (value == null) throw new ArgumentNullException("value");
                if (!value.IsGenericTypeDefinition) throw new ArgumentException("An open generic type is expected.", "value");
                lock (managers) {
                    valueManagerType = value;
                    managers.Clear();
                }
            }
        }

        public static IValueManager<ValueType> GetValueManager<ValueType>(string key) {
            var id = Tuple.Create(typeof(ValueType), key);
            lock (managers) {
                object manager;
                if (!managers.TryGetValue(id, out manager)) {
                    Type type = valueManagerType.MakeGenericType(typeof(ValueType));
                    manager = type.GetConstructor(new[] { typeof(string) }) != null
                        ? Activator.CreateInstance(type, key)
                        : Activator.CreateInstance(type);
                    IKeyedValueManager keyed = manager as IKeyedValueManager;
                    if (keyed != null) keyed.SetKey(key);
                    managers.Add(id, manager);
                }
                return (IValueManager<ValueType>)manager;
            }
        }
    }

    // A value manager made without its key is told it after it is made.
    internal interface IKeyedValueManager {
        void SetKey(string key);
    }

    // The default store: one value per key for the whole process.
    public class StaticValueManager<ValueType> : IValueManager<ValueType> {
        public ValueType Value { get; set; }
        public bool CanManageValue {
            get { return true; }
        }
        public void Clear() {
            Value = default(ValueType);
        }
    }
}
