/*
 * Holds a single value and, once the first value set has a runtime type carrying
 * CreateNewValueInFentaniaValueManagerAttribute with its flag on, gives every thread other than
 * the recorded main thread its own instance from a static per-T helper. The first assignment
 * records that type, the flag and the calling thread's id. Later reads on other threads go to the
 * helper, which fails unless a creator was registered for that type.
 */
using System.Threading;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.Utils;

namespace Fentania {
    public class FentaniaMultiThreadValueManager<T> : IValueManager<T> {
        /// <summary>
        /// Static, so every manager with the same T shares one helper and therefore one
        /// thread-to-value store.
        /// </summary>
        private static FentaniaMultiThreadValueManagerHelper<T> _fentaniaMultiThreadValueManagerHelper = new FentaniaMultiThreadValueManagerHelper<T>();
        private T _value;
        private bool _createNewInThread;
        private bool _isValueInited;
        int _mainThreadId;
        private System.Type _type;


        public void Clear() {
            _value = default(T);
        }

        public void RemoveThreadValue(System.Threading.Thread thread) {
            _fentaniaMultiThreadValueManagerHelper.RemoveValue(thread);
        }

        public bool CanManageValue {
            get { return true; }
        }

        public void SetMainhreadId(int id) {
            _mainThreadId = id;
        }

        public T Value {
            get {
                // All three conditions must hold. Before the first assignment, with the flag off,
                // or on the main thread, the shared field is returned.
                if (_createNewInThread && _isValueInited && Thread.CurrentThread.ManagedThreadId != _mainThreadId) {
                    return _fentaniaMultiThreadValueManagerHelper.GetOrAddValue(Thread.CurrentThread, _type);
                }
                return _value;
            }
            set {
                // Writes always go to the shared field, even on other threads once per-thread
                // values are active.
                _value = value;
                if (!_isValueInited) {
                    this.InitFirstValue(value);
                }
            }
        }

        /// <summary>
        /// A null first value still marks the manager as initialised but leaves the type null and
        /// the flag false, so per-thread values stay off for good. If several attributes are found,
        /// the last one decides the flag.
        /// </summary>
        void InitFirstValue<T0>(T0 value) {
            if (!Equals(value, null)) {
                _type = value.GetType();
                var customAttributes = _type
                .GetCustomAttributes(typeof(CreateNewValueInFentaniaValueManagerAttribute), true);
                foreach (var attribute in customAttributes) {
                    _createNewInThread =
                        ((CreateNewValueInFentaniaValueManagerAttribute)(attribute)).
                        CreateNewValueInValueManager;
                }
            }
            // The thread that makes the first assignment becomes the main thread unless
            // SetMainhreadId changes it later.
            _mainThreadId = Thread.CurrentThread.ManagedThreadId;
            _isValueInited = true;
        }
    }
}
