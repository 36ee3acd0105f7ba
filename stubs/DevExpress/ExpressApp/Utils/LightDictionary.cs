// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Utils {
    // What reading a key that is not there gives.
    public enum ReadByNonExistentKeyMode { ReturnDefaultValue, ThrowException }

    public class LightDictionary<TKey, TValue> : IEnumerable<TValue> {
        private readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();
        private readonly List<TKey> keys = new List<TKey>();

        public LightDictionary() : this(ReadByNonExistentKeyMode.ReturnDefaultValue) {
        }
        public LightDictionary(ReadByNonExistentKeyMode readByNonExistentKeyMode) {
            ReadByNonExistentKeyMode = readByNonExistentKeyMode;
        }
        public ReadByNonExistentKeyMode ReadByNonExistentKeyMode { get; private set; }
        // A key added twice.
        public class DuplicatedKeyException : System.Exception {
            public DuplicatedKeyException(string message) : base(message) { }
        }
        public TValue this[TKey key] {
            get {
                TValue value;
                if (items.TryGetValue(key, out value)) return value;
                if (ReadByNonExistentKeyMode == ReadByNonExistentKeyMode.ThrowException) throw new KeyNotFoundException(key.ToString());
                return default(TValue);
            }
            set {
                if (!items.ContainsKey(key)) keys.Add(key);
                items[key] = value;
            }
        }
        public int Count {
            get { return items.Count; }
        }
        public IEnumerable<TKey> Keys {
            get { return keys; }
        }
        public IEnumerable<TValue> Values {
            get { return keys.Select(k => items[k]); }
        }
        public void Add(TKey key, TValue value) {
            items.Add(key, value);
            keys.Add(key);
        }
        // The first key holding the value; the default key when none does.
        public TKey FindKeyByValue(TValue value) {
            return keys.FirstOrDefault(k => Equals(items[k], value));
        }
        public bool ContainsKey(TKey key) {
            return items.ContainsKey(key);
        }
        public bool TryGetValue(TKey key, out TValue value) {
            return items.TryGetValue(key, out value);
        }
        public bool Remove(TKey key) {
            if (!items.Remove(key)) return false;
            keys.Remove(key);
            return true;
        }
        public void Clear() {
            items.Clear();
            keys.Clear();
        }
        // Puts every entry into the target, in order, replacing entries of the same key.
        public void CopyTo(LightDictionary<TKey, TValue> target) {
            foreach (TKey key in keys) target[key] = items[key];
        }
        public List<TKey> GetKeys() {
            return new List<TKey>(keys);
        }
        public List<TValue> GetValues() {
            return Values.ToList();
        }
        public IEnumerator<TValue> GetEnumerator() {
            return GetValues().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
