using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.DC.Fakes {
    /// <summary>
    /// Stub type of Fentania.DC.IWeakIntermediateObject
    /// </summary>
    [StubClass(typeof(global::Fentania.DC.IWeakIntermediateObject))]
    [DebuggerDisplay("Stub of IWeakIntermediateObject")]
    [DebuggerNonUserCode]
    public class StubIWeakIntermediateObject : StubBase<global::Fentania.DC.IWeakIntermediateObject>, global::Fentania.DC.IWeakIntermediateObject {
        /// <summary>
        /// Initializes a new instance of the <see cref="StubIWeakIntermediateObject"/> class.
        /// </summary>
        public StubIWeakIntermediateObject() {
        }
    }
}
