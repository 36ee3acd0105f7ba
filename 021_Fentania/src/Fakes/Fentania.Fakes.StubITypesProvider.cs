/*
 * Stands in for the types-provider interface, so tests decide what GetTypes returns for a given
 * base type and creatability flag. Each call is reported with both arguments to InstanceObserver
 * if one exists. It is then passed to GetTypesTypeBoolean if that is set, and otherwise answered
 * by InstanceBehavior.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.ITypesProvider </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.ITypesProvider))]
    [System.Diagnostics.DebuggerDisplay("Stub of ITypesProvider")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubITypesProvider : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.ITypesProvider>, global::Fentania.ITypesProvider
    {
        /// <summary>
        /// Receives baseType and canCreateInstance exactly as called; the @ prefix leaves the
        /// field's name unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.IEnumerable<global::System.Type>> @GetTypesTypeBoolean;
        global::System.Collections.Generic.IEnumerable<global::System.Type> global::Fentania.ITypesProvider.GetTypes(global::System.Type baseType, bool canCreateInstance)
        {
            var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubContext != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.IEnumerable<global::System.Type>> method = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.IEnumerable<global::System.Type>>(((global::Fentania.ITypesProvider)(this)).GetTypes);
                // The observer receives both arguments, in declaration order, with a delegate to
                // the interface method.
                stubContext.Enter(typeof(global::Fentania.ITypesProvider), method, baseType, canCreateInstance);
            }
            var hook = this.GetTypesTypeBoolean;
            if (hook != null)
            {
                // The hook's sequence is returned as it is, so a lazy query it returns runs only
                // when the caller enumerates it.
                return hook(baseType, canCreateInstance);
            }
            else
            {
                // With no hook, the behavior supplies the sequence under
                // Fentania.ITypesProvider.GetTypes.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubITypesProvider, global::System.Collections.Generic.IEnumerable<global::System.Type>>(this, "Fentania.ITypesProvider.GetTypes");
            }
        }
    }
}
