/*
 * A non-generic base keeps a static registry of creator delegates keyed by type. Its generic
 * subclass keeps one T per thread in a static dictionary per T and fills missing entries by
 * calling the creator registered for a given type.
 */
using System;
using System.Collections.Generic;

namespace Fentania.Utils {
    public class FentaniaMultiThreadValueManagerHelper {
        /// <summary>
        /// Shared across every T because it lives in the non-generic base. Creators are stored as
        /// Delegate and cast back to Func&lt;T&gt; on use, so a creator registered for another T
        /// fails that cast.
        /// </summary>
        protected static Dictionary<Type, Delegate> CreatorStorage = new Dictionary<Type, Delegate>();

        public static void Register<T>(Type type, Func<T> creator) {
            // Dictionary.Add throws on a type that is already registered, so a replacement needs
            // UnRegister first.
            CreatorStorage.Add(type, creator);
        }

        public static void UnRegister(Type type) {
            if (CreatorStorage.ContainsKey(type))
                CreatorStorage.Remove(type);
        }
    }

    public class FentaniaMultiThreadValueManagerHelper<T> : FentaniaMultiThreadValueManagerHelper {
        static Dictionary<System.Threading.Thread, T> _storage = new Dictionary<System.Threading.Thread, T>();

        public bool ContainsThread(System.Threading.Thread thread = null) {
            return _storage.ContainsKey(thread ?? System.Threading.Thread.CurrentThread);
        }

        public T GetOrAddValue(System.Threading.Thread thread, Type type) {
          // The check, the creation and the insert happen under one lock, and the creator runs
          // while that lock is held.
          lock (_storage) {
            if (_storage.ContainsKey(thread))
                return _storage[thread];
            
            if (CreatorStorage.ContainsKey(type)) {
                var creator = (Func<T>) CreatorStorage[type];
                var value = creator();
                _storage.Add(thread, value);
                return value;
            }
            // With no creator registered for the type, this throws NullReferenceException instead
            // of returning a default.
            throw new NullReferenceException("Add creator delegate");
          }
        }

        /// <summary>
        /// An entry stays until it is removed here and keeps a reference to its Thread object.
        /// </summary>
        public void RemoveValue(System.Threading.Thread thread) {
            if (_storage.ContainsKey(thread))
                _storage.Remove(thread);
        }
    }

}
