/*
 * Stands in for IFentaniaControlsEnumeration in tests. It covers CollectAllControls from the base
 * interface IControlsEnumeration and the added CollectAllControlsCaptions, both returning an
 * IDictionary<int, string>. Each explicit member notifies the instance observer, then returns what
 * its same-named delegate field produces, or defers to InstanceBehavior when that field is null.
 * The two members share no state, so a test can stub one and leave the other to the behaviour.
 */
using Microsoft.QualityTools.Testing.Fakes;

using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.EasyTest;
using Fentania.EasyTest.Framework;

namespace Fentania.EasyTest.Framework.Fakes
{
    /// <summary>
    /// Stub type of Fentania.EasyTest.Framework.IFentaniaControlsEnumeration 
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IFentaniaControlsEnumeration")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIFentaniaControlsEnumeration : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration>, global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubIFentaniaControlsEnumeration() {
        }

        /// <summary>
        /// Sets the stub of IControlsEnumeration.CollectAllControls()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>> CollectAllControls;

        /// <summary>
        /// Declared on the base interface IControlsEnumeration, so the observer entry and the
        /// behaviour name use that interface rather than IFentaniaControlsEnumeration.
        /// </summary>
        global::System.Collections.Generic.IDictionary<int, string> global::DevExpress.ExpressApp.EasyTest.IControlsEnumeration.CollectAllControls() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                // The observer receives a delegate bound to this same explicit method, which
                // identifies the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.EasyTest.IControlsEnumeration), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>>(((global::DevExpress.ExpressApp.EasyTest.IControlsEnumeration)(this)).CollectAllControls));
            }
            // Copied to a local so the null check and the call see the same delegate even if the
            // field is reassigned meanwhile.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>> collectAllControls = this.CollectAllControls;
            if ((collectAllControls != null)) {
                // The dictionary comes back exactly as the delegate returns it; the stub does not
                // check it, so a null from the delegate reaches the caller.
                return collectAllControls();
            }
            else {
                // Without a delegate the result comes from the behaviour, which may return a
                // default or throw.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaControlsEnumeration, global::System.Collections.Generic.IDictionary<int, string>>(this, "DevExpress.ExpressApp.EasyTest.IControlsEnumeration.CollectAllControls");
            }
        }
        
        /// <summary>
        /// Sets the stub of IFentaniaControlsEnumeration.CollectAllControlsCaptions()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>> CollectAllControlsCaptions;

        /// <summary>
        /// Same sequence as CollectAllControls, but recorded under IFentaniaControlsEnumeration,
        /// where this member is declared.
        /// </summary>
        global::System.Collections.Generic.IDictionary<int, string> global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration.CollectAllControlsCaptions() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                observer.Enter(typeof(global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>>(((global::Fentania.EasyTest.Framework.IFentaniaControlsEnumeration)(this)).CollectAllControlsCaptions));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IDictionary<int, string>> collectAllControlsCaptions = this.CollectAllControlsCaptions;
            if ((collectAllControlsCaptions != null)) {
                return collectAllControlsCaptions();
            }
            else {
                // Both members return the same dictionary type, so this qualified name is what
                // lets the behaviour tell them apart.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaControlsEnumeration, global::System.Collections.Generic.IDictionary<int, string>>(this, "Fentania.EasyTest.Framework.IFentaniaControlsEnumeration.CollectAllControlsCaptions");
            }
        }
    }
}
