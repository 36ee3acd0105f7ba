/*
 * Adapts a non-generic IEnumerator to IEnumerator<T> by casting each current element to T.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fentania.Utils {
    public class CastEnumerator<T> : IEnumerator<T> {
        private readonly IEnumerator _enumerator;
        public CastEnumerator(IEnumerator enumerator) {
            _enumerator = enumerator;
        }
        /// <summary>
        /// Nothing is released here; the wrapped enumerator is not disposed.
        /// </summary>
        public void Dispose() {
        }
        public bool MoveNext() {
            return _enumerator.MoveNext();
        }
        public void Reset() {
            _enumerator.Reset();
        }
        public T Current {
            // Throws InvalidCastException when an element is not a T.
            get { return (T)_enumerator.Current; }
        }
        object IEnumerator.Current {
            get { return Current; }
        }
    }
}
