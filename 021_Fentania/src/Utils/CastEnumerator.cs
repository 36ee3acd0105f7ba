using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentania.Utils {
	/// <summary>
	/// casts members of a ICollection into another type
	/// </summary>
	public class CastEnumerator<T> : IEnumerator<T> {
		/// <summary>
		/// Owned by this wrapper: disposing the wrapper disposes it too, if it implements
		/// IDisposable.
		/// </summary>
		private readonly IEnumerator enumerator;

		public CastEnumerator(IEnumerator enumerator) {
			this.enumerator = enumerator;
		}

		/// <summary>
		/// Gets the current.
		/// </summary>
		/// <value>The current.</value>
		public T Current {
			// The cast runs on each read, so an element not of type T throws InvalidCastException
			// here, not during MoveNext; a null element gives null for reference types and throws
			// for value types.
			get { return (T)this.enumerator.Current; }
		}

		#region IEnumerator<T> Membervariablen
		/// <summary>
		/// Gets the current.
		/// </summary>
		/// <value>The current.</value>
		object IEnumerator.Current {
			// Non-generic access returns the raw element with no cast, so it never throws for a
			// wrong type.
			get { return this.enumerator.Current; }
		}

		#endregion

		#region IDisposable Membervariablen
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		public void Dispose() {
			// Plain IEnumerator has no Dispose, so disposal is passed on only when the wrapped
			// enumerator supports it.
			if (this.enumerator is IDisposable) {
				((IDisposable)this.enumerator).Dispose();
			}
		}

		#endregion

		#region IEnumerator Membervariablen
		/// <summary>
		/// Advances the enumerator to the next element of the collection.
		/// </summary>
		/// <returns>
		/// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.
		/// </returns>
		/// <exception cref="T:System.InvalidOperationException">The collection was modified after the enumerator was created. </exception>
		public bool MoveNext() {
			return this.enumerator.MoveNext();
		}

		#endregion

		/// <summary>
		/// Sets the enumerator to its initial position, which is before the first element in the collection.
		/// </summary>
		/// <exception cref="T:System.InvalidOperationException">The collection was modified after the enumerator was created. </exception>
		public void Reset() {
			this.enumerator.Reset();
		}
	}
}
