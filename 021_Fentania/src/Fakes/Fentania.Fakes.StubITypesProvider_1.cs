/*
 * Stands in for the generic, parameterless form of the types provider, with one stub type per T. A
 * GetTypes call is reported to InstanceObserver if one is present. It is then answered by the
 * GetTypes delegate if that is set, and otherwise by InstanceBehavior.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.ITypesProvider`1 </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.ITypesProvider<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of ITypesProvider`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubITypesProvider<T> : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.ITypesProvider<T>>, global::Fentania.ITypesProvider<T>
    {
        /// <summary>
        /// Shares the name GetTypes with the interface method. Because that method is implemented
        /// explicitly, this.GetTypes inside it reads this field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetTypes;
        global::System.Collections.Generic.IEnumerable<global::System.Type> global::Fentania.ITypesProvider<T>.GetTypes()
        {
            var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubContext != null)
            {
                // The cast to ITypesProvider<T> reaches the explicit method, so the observer's
                // delegate names the interface member for this T.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> method = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>>(((global::Fentania.ITypesProvider<T>)(this)).GetTypes);
                stubContext.Enter(typeof(global::Fentania.ITypesProvider<T>), method);
            }
            var hook = this.GetTypes;
            if (hook != null)
            {
                // The hook's sequence is returned as it is, with no copying or checks.
                return hook();
            }
            else
            {
                // With no hook, the behavior supplies the sequence for this closed type.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubITypesProvider<T>, global::System.Collections.Generic.IEnumerable<global::System.Type>>(this, "Fentania.ITypesProvider`1<!0>.GetTypes");
            }
        }
    }
}
