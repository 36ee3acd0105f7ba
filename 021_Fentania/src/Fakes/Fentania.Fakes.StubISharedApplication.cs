/*
 * Stands in for the shared-application interface, whose only member is the bool getter
 * IsSharedApplication. A read is reported to InstanceObserver when one exists, then answered by
 * IsSharedApplicationGet if set, otherwise by InstanceBehavior. There is no base code to call.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.ISharedApplication </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.ISharedApplication))]
    [System.Diagnostics.DebuggerDisplay("Stub of ISharedApplication")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubISharedApplication : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.ISharedApplication>, global::Fentania.ISharedApplication
    {
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSharedApplicationGet;
        bool global::Fentania.ISharedApplication.IsSharedApplication
        {
            get
            {
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.ISharedApplication), "IsSharedApplication", true, typeof(bool))));
                    stubContext.Enter(typeof(global::Fentania.ISharedApplication), property);
                }
                // Example: IsSharedApplicationGet = () => true makes every read return true,
                // whatever the behavior is.
                var hook = this.IsSharedApplicationGet;
                if (hook != null)
                {
                    return hook();
                }
                else
                {
                    // With no hook, the behavior decides the bool, keyed by the qualified accessor
                    // name.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubISharedApplication, global::System.Boolean>(this, "Fentania.ISharedApplication.get_IsSharedApplication");
                }
            }
        }
    }
}
