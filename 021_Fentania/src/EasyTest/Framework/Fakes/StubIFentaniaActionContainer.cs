/*
 * Provides a test double for IFentaniaActionContainer in which each interface member is
 * implemented explicitly and forwards to a public delegate field. Every member first reports the
 * call to InstanceObserver when one is set. It then runs its delegate if that is non-null, and
 * otherwise falls back to InstanceBehavior for a result or error. ContainerId alone can also act
 * as an ordinary stored property: both of its accessors call AttachBackingFieldToContainerId,
 * which installs a shared value holder when neither delegate is set and the behaviour supplies a
 * starting value. Because the members are explicit, callers reach them through the interface type,
 * not through the stub.
 */
using Microsoft.QualityTools.Testing.Fakes;

using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using System;
using System.Collections.ObjectModel;
using Fentania.EasyTest.Framework;

namespace Fentania.EasyTest.Framework.Fakes
{
    /// <summary>
    /// Stub type of Fentania.EasyTest.Framework.IFentaniaActionContainer 
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.EasyTest.Framework.IFentaniaActionContainer))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IFentaniaActionContainer")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIFentaniaActionContainer : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.EasyTest.Framework.IFentaniaActionContainer>, global::Fentania.EasyTest.Framework.IFentaniaActionContainer {
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubIFentaniaActionContainer() {
        }
        
        /// <summary>
        /// Sets the stub of IActionContainer.Actions()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Actions.ActionBase>> ActionsGet;

        /// <summary>
        /// Read-only in the interface, so a test controls the returned collection only by assigning
        /// ActionsGet.
        /// </summary>
        ReadOnlyCollection<ActionBase> DevExpress.ExpressApp.Templates.IActionContainer.Actions {
            get {
                // The observer is read once per call; when it is null no call is recorded and only
                // the delegate or behaviour runs.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty builds a delegate for the Actions accessor, with true choosing
                    // the getter, so the observer knows which member was entered.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), (global::System.Delegate)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Actions.ActionBase>>), this, typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), "Actions", true, typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Actions.ActionBase>)));
                }
                // Copied to a local before the null check, so a field reassigned between the check
                // and the call cannot be invoked as null.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Actions.ActionBase>> actionsGet = this.ActionsGet;
                if ((actionsGet != null)) {
                    return actionsGet();
                }
                else {
                    // The qualified accessor name lets the behaviour report exactly which member
                    // had no delegate.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer, global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Actions.ActionBase>>(this, "DevExpress.ExpressApp.Templates.IActionContainer.get_Actions");
                }
            }
        }
        
        /// <summary>
        /// Sets the stub of IActionContainer.ContainerId()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ContainerIdGet;
        
        /// <summary>
        /// Sets the stub of IActionContainer.ContainerId()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ContainerIdSetString;
        
        /// <summary>
        /// Turns ContainerId into a plain read/write property. This happens only when both
        /// delegates are null and TryGetValue yields a starting value; a getter and setter sharing
        /// one StubValueHolder are then installed. Afterwards both delegates are non-null, so later
        /// calls skip the work; a test that assigns either delegate itself keeps full control.
        /// </summary>
        public void AttachBackingFieldToContainerId() {
            // Receives TryGetValue's output; if the behaviour offers nothing, no holder is created
            // and the accessors fall through to the behaviour as usual.
            string value = default(string);
            if ((((this.ContainerIdSetString == null) 
                        && (this.ContainerIdGet == null)) 
                        && ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.TryGetValue(this, out value))) {
                // Getter and setter come from the same holder, so after setting ContainerId to "A"
                // through the interface, the next get returns "A".
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.ContainerIdGet = backingField.GetGetter();
                this.ContainerIdSetString = backingField.GetSetter();
            }
        }

        string DevExpress.ExpressApp.Templates.IActionContainer.ContainerId {
            get {
                // Runs before ContainerIdGet is read, so a holder installed by this call already
                // serves this call.
                this.AttachBackingFieldToContainerId();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), (global::System.Delegate)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), "ContainerId", true, typeof(string)));
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> containerIdGet = this.ContainerIdGet;
                if ((containerIdGet != null)) {
                    // A test-assigned getter, or the holder's getter, supplies the value.
                    return containerIdGet();
                }
                else {
                    // Reached only when no getter exists, i.e. neither a test delegate nor a
                    // backing field could be installed.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer, string>(this, "DevExpress.ExpressApp.Templates.IActionContainer.get_ContainerId");
                }
            }
            // Mirrors the getter: attach the backing field, notify the observer, then call the
            // setter delegate or the behaviour.
            set {
                // Also called here, so a set can be the first use that installs the backing field,
                // and the value then sticks for later gets.
                this.AttachBackingFieldToContainerId();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // false chooses the setter in BindProperty, and the new value is passed so the
                    // observer sees the argument.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), (global::System.Delegate)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), "ContainerId", false, typeof(string)), value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> containerIdSetString = this.ContainerIdSetString;
                if ((containerIdSetString != null)) {
                    containerIdSetString(value);
                    return;
                }
                else {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer>(this, "DevExpress.ExpressApp.Templates.IActionContainer.set_ContainerId");
                    return;
                }
            }
        }
        
        /// <summary>
        /// Sets the stub of ISupportUpdate.BeginUpdate()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate;

        /// <summary>
        /// BeginUpdate and EndUpdate have separate delegates and the stub keeps no count, so
        /// nesting or pairing is whatever the test's delegates do.
        /// </summary>
        void DevExpress.ExpressApp.ISupportUpdate.BeginUpdate() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                // The observer gets a delegate bound to this explicit method itself, which
                // identifies the member entered.
                observer.Enter(typeof(global::DevExpress.ExpressApp.ISupportUpdate), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.ISupportUpdate)(this)).BeginUpdate));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action beginUpdate = this.BeginUpdate;
            if ((beginUpdate != null)) {
                beginUpdate();
            }
            else {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer>(this, "DevExpress.ExpressApp.ISupportUpdate.BeginUpdate");
            }
        }
        
        /// <summary>
        /// Sets the stub of ISupportUpdate.EndUpdate()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate;

        /// <summary>
        /// With no EndUpdate delegate the behaviour decides, independently of whether BeginUpdate
        /// was stubbed.
        /// </summary>
        void DevExpress.ExpressApp.ISupportUpdate.EndUpdate() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                observer.Enter(typeof(global::DevExpress.ExpressApp.ISupportUpdate), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.ISupportUpdate)(this)).EndUpdate));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action endUpdate = this.EndUpdate;
            if ((endUpdate != null)) {
                endUpdate();
            }
            else {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer>(this, "DevExpress.ExpressApp.ISupportUpdate.EndUpdate");
            }
        }
        
        /// <summary>
        /// Sets the stub of IActionContainer.Register(ActionBase action)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> RegisterActionBase;

        /// <summary>
        /// The action argument goes unchanged to the observer and to RegisterActionBase; the stub
        /// itself stores nothing, so Actions does not reflect registrations unless the test wires
        /// that up.
        /// </summary>
        void DevExpress.ExpressApp.Templates.IActionContainer.Register(ActionBase action) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IActionContainer), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase>(((global::DevExpress.ExpressApp.Templates.IActionContainer)(this)).Register), action);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ActionBase> registerActionBase = this.RegisterActionBase;
            if ((registerActionBase != null)) {
                registerActionBase(action);
            }
            else {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer>(this, "DevExpress.ExpressApp.Templates.IActionContainer.Register");
            }
        }

        /// <summary>
        /// Reached only through IDisposable, for example at the end of a using block; a test
        /// controls it through the public Dispose delegate field declared below.
        /// </summary>
        void global::System.IDisposable.Dispose() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                observer.Enter(typeof(global::System.IDisposable), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)(this)).Dispose));
            }
            // Here this.Dispose names the delegate field, not this method, because the explicit
            // method is not a member reachable by that name on the class.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action dispose = this.Dispose;
            if ((dispose != null)) {
                dispose();
            }
            else {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.EasyTest.Framework.Fakes.StubIFentaniaActionContainer>(this, "System.IDisposable.Dispose");
            }
        }

        /// <summary>
        /// Sets the stub of IDisposable.Dispose()
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose;
    }
}
