/*
 * Redirects members of WizardDialogController to delegates supplied by a test, through the
 * Microsoft Fakes shim runtime. Each set-only property passes its delegate to a ShimRuntime
 * setter, together with the member's name, return type and parameter types. The instance
 * properties pass base.Instance, so their detour applies to one controller object. The nested
 * AllInstances class passes null, so its detours apply to every controller. Instance delegates
 * leave out the receiver and are adapted with Uncurrify, while AllInstances delegates take the
 * controller as their first argument and are registered unchanged. Behavior sets what happens for
 * members that have no detour, and the Bind overloads route interface members to another object.
 * As with any Fakes shim, detours only act while a ShimsContext is open.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using Fentania.Model;
using Fentania.Templates;

namespace Fentania.Controllers.Fakes
{
    /// <summary>
    /// Type Ausgeblendet erstellen für WizardDialogController
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.WizardDialogController))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von WizardDialogController")]
    public class ShimWizardDialogController : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.WizardDialogController>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz <see cref="T:Fentania.Controllers.Fakes.ShimWizardDialogController"/>
        /// </summary>
        public ShimWizardDialogController()
        {
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz <see cref="T:Fentania.Controllers.Fakes.ShimWizardDialogController"/> 
        /// </summary>
        public ShimWizardDialogController(Fentania.Controllers.WizardDialogController instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Wendet das Fakeobjektverhalten auf alle Instanzen der Shimklasse an.
        ///             Bei Instanzen, die direkt aufgerufen werden und ignoriert die jeweiligen Fakesinstanzen.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // This goes through the static Behavior setter, so the CurrentProxy behavior is
            // attached to the WizardDialogController type as a whole, not only to the instance
            // this shim object wraps.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Wendet das Fakeobjektverhalten auf alle Instanzen der Shimklasse an.
        ///             Das Verhalten springt bei allen Instanzen.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Attaches the NotImplemented behavior to the type. Any controller member that a test
            // scenario reaches must then have a registered delegate, or that call reports the
            // member as not implemented.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Das Verhalten der Platzhalter für alle Instanzen der Shimklasse.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Behavior has only a setter. The value goes straight to the runtime and is not kept
            // in this class, so a test cannot read back which behavior is active.
            set
            {
                // AttachToType takes the controller's Type as its key. The behavior is therefore
                // shared by every shim object of this class and is not held per instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.WizardDialogController), value);
            }
        }
        
        /// <summary>
        /// Bindet den ShimWizardDialogController an das Zielobjekt
        /// </summary>
        /// <returns>
        /// Das vorhandene Shimobjekt
        /// </returns>
        public ShimWizardDialogController Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            // Casting to object makes this a plain reference comparison with null, so no equality
            // operator on the argument's runtime type takes part.
            if ((object)target == null) {
                // A null target is rejected before ShimRuntime.Bind is reached, and the exception
                // carries the parameter name "target".
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the ISupportUpdate members of the wrapped controller to the same members on
            // target. The three type arguments name the shimmed type, this shim class and the
            // interface being forwarded.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.WizardDialogController, ShimWizardDialogController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returns the same shim rather than a new one, so calls chain. For example,
            // shim.Bind(updater).Bind(disposable) forwards two different interfaces to two
            // different targets.
            return this;
        }
        
        /// <summary>
        /// Bindet den ShimWizardDialogController an das Zielobjekt
        /// </summary>
        /// <returns>
        /// Das vorhandene Shiminstanzobjekt
        /// </returns>
        public ShimWizardDialogController Bind(global::System.ComponentModel.IComponent target)
        {
            // Uses the same reference check as the ISupportUpdate overload. Overload resolution
            // picks this version when the argument's static type is IComponent.
            if ((object)target == null) {
                // Throws before anything is registered, so a failed call leaves the existing
                // bindings as they were.
                throw new global::System.ArgumentNullException("target");
            }
            // Forwards the IComponent members of the wrapped controller to target. Only calls made
            // through that interface are affected; the detours set by the properties below are
            // registered separately.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.WizardDialogController, ShimWizardDialogController, global::System.ComponentModel.IComponent>(this, target);
            // Returns this shim so that a further Bind or property assignment can follow in the
            // same expression.
            return this;
        }
        
        /// <summary>
        /// Bindet den ShimWizardDialogController an das Zielobjekt
        /// </summary>
        /// <returns>
        /// Das vorhandene Shiminstanzobjekt
        /// </returns>
        public ShimWizardDialogController Bind(global::System.IDisposable target)
        {
            // Same null guard as the other two overloads. An argument that implements more than
            // one of these interfaces needs a cast to pick an overload.
            if ((object)target == null) {
                // The parameter name in the exception matches the declared parameter, so the three
                // overloads report a null argument the same way.
                throw new global::System.ArgumentNullException("target");
            }
            // Forwards IDisposable on the wrapped controller to target. A Dispose() call made
            // through the interface then reaches target's implementation.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.WizardDialogController, ShimWizardDialogController, global::System.IDisposable>(this, target);
            // Returns this, the shim already in use, rather than a new shim object.
            return this;
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.WizardDialogController() fest.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> Constructor
        {
            // The constructor detour is static because no controller exists yet when a constructor
            // runs. The delegate receives the newly created object as its only argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passes a null instance and skips Uncurrify, since Action<WizardDialogController>
                // already takes the receiver. EmptyTypes with a void return selects the
                // parameterless constructor, so the detour covers every construction made through
                // it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, ".ctor", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentObject.get() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> CurrentObjectGet
        {
            // Names get_CurrentObject, the accessor method behind the CurrentObject property. The
            // value 20 appears on every attribute whose setter calls SetShimPublicInstance, so the
            // attribute and the call have to be kept in agreement.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentObject", 20)]
            set
            {
                // Uncurrify turns the receiver-less Func<object> into a delegate that also takes
                // the controller and ignores it. For example, CurrentObjectGet = () => "x" makes
                // reads of CurrentObject on the controller in base.Instance return "x".
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "get_CurrentObject", typeof(object), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentObject.set(System.Object) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> CurrentObjectSetObject
        {
            // The setter accessor is registered with a void return type and a single object
            // parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentObject", 20)]
            set
            {
                // The name set_CurrentObject together with the parameter array { typeof(object) }
                // identifies the accessor. The delegate receives each assigned value, and nothing
                // is stored unless the delegate stores it itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "set_CurrentObject", typeof(void), new global::System.Type[] {
                        typeof(object)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentStep.get() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> CurrentStepGet
        {
            // This getter is registered as public, while the setter below is registered as
            // non-public. The two accessors of CurrentStep are therefore looked up in different
            // member sets.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentStep", 20)]
            set
            {
                // The return type IModelWizardStep is passed along with the name. A delegate such
                // as () => step makes every read of CurrentStep on this controller yield step.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizardStep>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "get_CurrentStep", typeof(global::Fentania.Model.IModelWizardStep), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentStep.set(Fentania.Model.IModelWizardStep) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> CurrentStepSetIModelWizardStep
        {
            // Carries 36, the value paired with SetShimNonPublicInstance. The runtime looks for
            // set_CurrentStep among non-public members, which matches a property that is readable
            // from outside but only changeable from within.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentStep", 36)]
            set
            {
                // After this detour is registered, assignments to CurrentStep on the bound
                // controller only reach the delegate. Code that reads CurrentStep afterwards sees
                // the old value unless the getter is shimmed too or the delegate forwards the
                // value.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizardStep>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "set_CurrentStep", typeof(void), new global::System.Type[] {
                        typeof(global::Fentania.Model.IModelWizardStep)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomNextStep.add(sender, args) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>> CustomNextStepAddEventHandlerOfCustomNextStepEventArgs
        {
            // The add accessor of the CustomNextStep event is public, like the other event
            // accessors in this class.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomNextStep", 20)]
            set
            {
                // Replaces subscription itself. A handler that the code under test attaches with
                // += is handed to the delegate instead of being added to the event, so raising the
                // event later does not reach it unless the delegate keeps and invokes it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "add_CustomNextStep", typeof(void), new global::System.Type[] {
                        typeof(global::System.EventHandler<Fentania.Controllers.CustomNextStepEventArgs>)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomNextStep.remove(sender, args) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>> CustomNextStepRemoveEventHandlerOfCustomNextStepEventArgs
        {
            // The remove accessor is shimmed separately from add, so a test can observe
            // unsubscription on its own.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomNextStep", 20)]
            set
            {
                // Detaching a handler with -= calls this delegate with that handler. When add is
                // shimmed and remove is not, the real remove runs on a list the handler never
                // joined.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "remove_CustomNextStep", typeof(void), new global::System.Type[] {
                        typeof(global::System.EventHandler<Fentania.Controllers.CustomNextStepEventArgs>)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomizeStepView.add(sender, args) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>> CustomizeStepViewAddEventHandlerOfCustomizeStepViewEventArgs
        {
            // CustomizeStepView's add accessor follows the same public pattern as CustomNextStep,
            // but its handler type uses CustomizeStepViewEventArgs.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeStepView", 20)]
            set
            {
                // The parameter array must name EventHandler<CustomizeStepViewEventArgs> exactly.
                // A handler type that differs from the event's declaration would not match the
                // accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "add_CustomizeStepView", typeof(void), new global::System.Type[] {
                        typeof(global::System.EventHandler<Fentania.Controllers.CustomizeStepViewEventArgs>)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomizeStepView.remove(sender, args) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>> CustomizeStepViewRemoveEventHandlerOfCustomizeStepViewEventArgs
        {
            // The remove accessor for CustomizeStepView.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeStepView", 20)]
            set
            {
                // Registered independently of add. A test that records subscriptions in the add
                // delegate can remove them again here to keep its own list consistent.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "remove_CustomizeStepView", typeof(void), new global::System.Type[] {
                        typeof(global::System.EventHandler<Fentania.Controllers.CustomizeStepViewEventArgs>)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Dispose(System.Boolean) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean
        {
            // Dispose here is the overload taking a bool, and it is non-public. It is located by
            // its name together with the single bool parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
            set
            {
                // The delegate receives the bool argument passed to Dispose(bool). The
                // controller's own cleanup in that method does not run while this detour is active
                // on the instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, bool>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "Dispose", typeof(void), new global::System.Type[] {
                        typeof(bool)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.GetDetailView(DevExpress.ExpressApp.Model.IModelDetailView) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView, global::DevExpress.ExpressApp.View> GetDetailViewIModelDetailView
        {
            // GetDetailView is non-public, so this uses 36 and SetShimNonPublicInstance like the
            // other non-public members.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDetailView", 36)]
            set
            {
                // The three-argument Uncurrify adapts Func<IModelDetailView, View> to a delegate
                // that takes the controller first. For example, GetDetailViewIModelDetailView = m
                // => fakeView returns fakeView for every model passed in.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::DevExpress.ExpressApp.Model.IModelDetailView, global::DevExpress.ExpressApp.View>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "GetDetailView", typeof(global::DevExpress.ExpressApp.View), new global::System.Type[] {
                        typeof(global::DevExpress.ExpressApp.Model.IModelDetailView)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.InitializeComponent() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent
        {
            // InitializeComponent takes no arguments and returns nothing, so a plain Action is
            // enough at the instance level.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", 36)]
            set
            {
                // With Uncurrify on a bare Action, the runtime gets a delegate that takes the
                // controller and ignores it. Once registered, the method's body no longer runs for
                // this instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "InitializeComponent", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Model.get() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard> ModelGet
        {
            // The Model getter is public and returns IModelWizard.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Model", 20)]
            set
            {
                // Lets a test supply its own IModelWizard without building an application model.
                // Code that reads Model on this controller receives whatever the delegate returns,
                // including null.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizard>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "get_Model", typeof(global::Fentania.Model.IModelWizard), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Model.set(Fentania.Model.IModelWizard) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizard> ModelSetIModelWizard
        {
            // Both Model accessors are public, unlike CurrentStep, so both use 20 and
            // SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Model", 20)]
            set
            {
                // The assigned IModelWizard is passed to the delegate. A getter detour set above
                // does not see it unless the two delegates share state that the test provides.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizard>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "set_Model", typeof(void), new global::System.Type[] {
                        typeof(global::Fentania.Model.IModelWizard)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnActivated() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
        {
            // OnActivated is non-public and takes no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
            set
            {
                // Replacing OnActivated stops the controller's own activation work from running on
                // this instance. A test that needs part of it has to do that part inside the
                // delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "OnActivated", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnDeactivated() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated
        {
            // OnDeactivated is registered in the same way as OnActivated, with 36 and no
            // parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
            set
            {
                // Shimming only one of OnActivated and OnDeactivated leaves the other one real.
                // Work that one of them does is then not matched by the other on this instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "OnDeactivated", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnFrameAssigned() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned
        {
            // OnFrameAssigned is another parameterless non-public instance method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", 36)]
            set
            {
                // The runtime looks it up by name, a void return and EmptyTypes, so the name
                // string must match the declaration exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "OnFrameAssigned", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Template.get() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Templates.IWizardTemplate> TemplateGet
        {
            // Template only has a getter detour here; no setter for it appears among these
            // members.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Template", 20)]
            set
            {
                // The getter returns IWizardTemplate. A delegate such as () => fakeTemplate makes
                // every read of Template on this controller return fakeTemplate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, global::Fentania.Templates.IWizardTemplate>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "get_Template", typeof(global::Fentania.Templates.IWizardTemplate), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.UpdateTemplate() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateTemplate
        {
            // UpdateTemplate is non-public, so it is located among non-public members with no
            // parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateTemplate", 36)]
            set
            {
                // Once this is registered, calls to UpdateTemplate on the instance run the
                // delegate instead. The static <UpdateTemplate>b__1 member below is shimmed
                // separately and does not need this detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "UpdateTemplate", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.UpdateView() fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateView
        {
            // UpdateView takes no arguments and returns nothing.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateView", 36)]
            set
            {
                // Uses the same bare-Action Uncurrify form as UpdateTemplate. When a test shims
                // both, each is detoured on its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "UpdateView", typeof(void), global::System.Type.EmptyTypes);
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_TemplateChanged(System.Object,System.EventArgs) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.EventArgs> Window_TemplateChangedObjectEventArgs
        {
            // Window_TemplateChanged has the (object, EventArgs) form of an event handler and is
            // non-public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_TemplateChanged", 36)]
            set
            {
                // The two-element parameter array selects the overload taking object and
                // EventArgs. The delegate receives the sender and the arguments just as the method
                // would.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object, global::System.EventArgs>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "Window_TemplateChanged", typeof(void), new global::System.Type[] {
                        typeof(object),
                        typeof(global::System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_ViewChanged(System.Object,DevExpress.ExpressApp.ViewChangedEventArgs) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::DevExpress.ExpressApp.ViewChangedEventArgs> Window_ViewChangedObjectViewChangedEventArgs
        {
            // Window_ViewChanged takes DevExpress.ExpressApp.ViewChangedEventArgs as its second
            // parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_ViewChanged", 36)]
            set
            {
                // The delegate takes the place of the method body only. Whatever subscribes or
                // calls Window_ViewChanged then reaches the delegate with the same sender and
                // ViewChangedEventArgs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.ViewChangedEventArgs>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "Window_ViewChanged", typeof(void), new global::System.Type[] {
                        typeof(object),
                        typeof(global::DevExpress.ExpressApp.ViewChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_ViewChanging(System.Object,DevExpress.ExpressApp.ViewChangingEventArgs) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::DevExpress.ExpressApp.ViewChangingEventArgs> Window_ViewChangingObjectViewChangingEventArgs
        {
            // Window_ViewChanging takes DevExpress.ExpressApp.ViewChangingEventArgs as its second
            // parameter, which separates it from Window_ViewChanged in the lookup.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_ViewChanging", 36)]
            set
            {
                // Registered like Window_ViewChanged, but with ViewChangingEventArgs in the
                // parameter array. Mixing up the two argument types would point the detour at the
                // wrong member.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.ViewChangingEventArgs>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "Window_ViewChanging", typeof(void), new global::System.Type[] {
                        typeof(object),
                        typeof(global::DevExpress.ExpressApp.ViewChangingEventArgs)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.&lt;UpdateTemplate&gt;b__1(Fentania.Model.IModelWizardStep) fest.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep, string> _UpdateTemplateb__1IModelWizardStep
        {
            // This is the only attribute with 40, and it is the only member here registered
            // through SetShimNonPublicStatic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<UpdateTemplate>b__1", 40)]
            set
            {
                // <UpdateTemplate>b__1 is static, so no instance is passed and no Uncurrify is
                // needed. The Func<IModelWizardStep, string> goes in as it is, which is also why
                // AllInstances has no counterpart for it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Controllers.WizardDialogController), "<UpdateTemplate>b__1", typeof(string), new global::System.Type[] {
                        typeof(global::Fentania.Model.IModelWizardStep)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.nextAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> nextAction_ExecuteObjectSimpleActionExecuteEventArgs
        {
            // nextAction_Execute has the (object, SimpleActionExecuteEventArgs) form of a
            // DevExpress SimpleAction Execute handler.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("nextAction_Execute", 36)]
            set
            {
                // A test can observe or replace what happens when this handler runs on the bound
                // controller. The delegate gets the sender and the SimpleActionExecuteEventArgs
                // that would have reached the method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "nextAction_Execute", typeof(void), new global::System.Type[] {
                        typeof(object),
                        typeof(global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs)});
            }
        }
        
        /// <summary>
        /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.prevAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs) fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> prevAction_ExecuteObjectSimpleActionExecuteEventArgs
        {
            // prevAction_Execute has the same signature as nextAction_Execute and is told apart
            // only by its name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("prevAction_Execute", 36)]
            set
            {
                // Registered like nextAction_Execute. When a test shims both, its delegates can
                // tell the two handlers apart because each is attached under its own name.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs>(value), typeof(global::Fentania.Controllers.WizardDialogController), base.Instance, "prevAction_Execute", typeof(void), new global::System.Type[] {
                        typeof(object),
                        typeof(global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs)});
            }
        }
        
        /// <summary>
        /// Allgemeine Instanz-Shimklassenmethoden für den Typ "Fentania.Controllers.WizardDialogController"
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentObject.get() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.WizardDialogController, object> CurrentObjectGet
            {
                // AllInstances repeats most of the instance members as static properties.
                // Constructor, the static <UpdateTemplate>b__1 member, Behavior and Bind have no
                // counterpart here.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentObject", 20)]
                set
                {
                    // Passing null as the instance makes this detour apply to every controller.
                    // The delegate already takes the controller as its first argument, so it goes
                    // in without Uncurrify and can check which object is being read.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "get_CurrentObject", typeof(object), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentObject.set(System.Object) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object> CurrentObjectSetObject
            {
                // The receiver-first form Action<WizardDialogController, object> is what the
                // runtime stores, so this property needs no adapter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentObject", 20)]
                set
                {
                    // A null instance together with the set_CurrentObject name and the object
                    // parameter registers the setter detour for all controllers at once.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "set_CurrentObject", typeof(void), new global::System.Type[] {
                            typeof(object)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentStep.get() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizardStep> CurrentStepGet
            {
                // The receiver-first getter for CurrentStep, registered as public just like the
                // instance version.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentStep", 20)]
                set
                {
                    // A delegate such as c => stepsByController[c] can return a different step for
                    // each controller, which the instance-level form cannot do from one delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "get_CurrentStep", typeof(global::Fentania.Model.IModelWizardStep), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CurrentStep.set(Fentania.Model.IModelWizardStep) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizardStep> CurrentStepSetIModelWizardStep
            {
                // Even at the type-wide level, the CurrentStep setter is still looked up among
                // non-public members, with 36.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentStep", 36)]
                set
                {
                    // Registers set_CurrentStep with a null instance. Every assignment on any
                    // controller reaches the delegate along with the controller being changed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "set_CurrentStep", typeof(void), new global::System.Type[] {
                            typeof(global::Fentania.Model.IModelWizardStep)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomNextStep.add(sender, args) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>> CustomNextStepAddEventHandlerOfCustomNextStepEventArgs
            {
                // Type-wide add accessor for CustomNextStep.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomNextStep", 20)]
                set
                {
                    // Subscriptions to CustomNextStep on every controller go to this delegate.
                    // Recording them per controller is up to the test.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "add_CustomNextStep", typeof(void), new global::System.Type[] {
                            typeof(global::System.EventHandler<Fentania.Controllers.CustomNextStepEventArgs>)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomNextStep.remove(sender, args) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomNextStepEventArgs>> CustomNextStepRemoveEventHandlerOfCustomNextStepEventArgs
            {
                // Type-wide remove accessor for CustomNextStep.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomNextStep", 20)]
                set
                {
                    // Registered with a null instance. The delegate gets the controller first and
                    // the handler being removed second.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "remove_CustomNextStep", typeof(void), new global::System.Type[] {
                            typeof(global::System.EventHandler<Fentania.Controllers.CustomNextStepEventArgs>)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomizeStepView.add(sender, args) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>> CustomizeStepViewAddEventHandlerOfCustomizeStepViewEventArgs
            {
                // Type-wide add accessor for CustomizeStepView, with the controller passed first.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeStepView", 20)]
                set
                {
                    // Registered with a null instance and the exact
                    // EventHandler<CustomizeStepViewEventArgs> parameter type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "add_CustomizeStepView", typeof(void), new global::System.Type[] {
                            typeof(global::System.EventHandler<Fentania.Controllers.CustomizeStepViewEventArgs>)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.CustomizeStepView.remove(sender, args) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::System.EventHandler<global::Fentania.Controllers.CustomizeStepViewEventArgs>> CustomizeStepViewRemoveEventHandlerOfCustomizeStepViewEventArgs
            {
                // Type-wide remove accessor for CustomizeStepView.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeStepView", 20)]
                set
                {
                    // Pairs with the add detour above. The handler argument identifies which
                    // subscription is being withdrawn on which controller.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "remove_CustomizeStepView", typeof(void), new global::System.Type[] {
                            typeof(global::System.EventHandler<Fentania.Controllers.CustomizeStepViewEventArgs>)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Dispose(System.Boolean) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, bool> DisposeBoolean
            {
                // Type-wide detour of the non-public Dispose(bool).
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
                set
                {
                    // Every controller's Dispose(bool) reaches this delegate, so cleanup in the
                    // method is skipped for all of them while it is registered.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "Dispose", typeof(void), new global::System.Type[] {
                            typeof(bool)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.GetDetailView(DevExpress.ExpressApp.Model.IModelDetailView) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.WizardDialogController, global::DevExpress.ExpressApp.Model.IModelDetailView, global::DevExpress.ExpressApp.View> GetDetailViewIModelDetailView
            {
                // Type-wide GetDetailView. The delegate takes the controller, then the
                // IModelDetailView, and returns a View.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDetailView", 36)]
                set
                {
                    // Registered with a null instance. A delegate such as (c, m) => fakeView
                    // stands in for detail view creation on every controller.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "GetDetailView", typeof(global::DevExpress.ExpressApp.View), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.IModelDetailView)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.InitializeComponent() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> InitializeComponent
            {
                // Type-wide InitializeComponent, taking only the controller.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", 36)]
                set
                {
                    // Registered with a null instance, so the method's body is skipped for every
                    // controller while this detour is registered.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "InitializeComponent", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Model.get() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizard> ModelGet
            {
                // Type-wide Model getter with the controller as its argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Model", 20)]
                set
                {
                    // Registered with a null instance. Every controller's Model reads return
                    // whatever the delegate yields for that controller.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "get_Model", typeof(global::Fentania.Model.IModelWizard), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Model.set(Fentania.Model.IModelWizard) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, global::Fentania.Model.IModelWizard> ModelSetIModelWizard
            {
                // Type-wide Model setter, public like its getter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Model", 20)]
                set
                {
                    // The delegate gets the controller and the assigned IModelWizard. It has to
                    // keep them if a shimmed getter is meant to return them later.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "set_Model", typeof(void), new global::System.Type[] {
                            typeof(global::Fentania.Model.IModelWizard)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnActivated() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> OnActivated
            {
                // Type-wide OnActivated, non-public and taking only the controller.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
                set
                {
                    // Registered with a null instance, so activation work in the method does not
                    // run on any controller while this is in place.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "OnActivated", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnDeactivated() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> OnDeactivated
            {
                // Type-wide OnDeactivated.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
                set
                {
                    // Registered separately from OnActivated. Shimming just one of them leaves the
                    // other real on every controller.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "OnDeactivated", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.OnFrameAssigned() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> OnFrameAssigned
            {
                // Type-wide OnFrameAssigned.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", 36)]
                set
                {
                    // Looked up by name with EmptyTypes and a void return, the same as the
                    // instance version, but with a null instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "OnFrameAssigned", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Template.get() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.WizardDialogController, global::Fentania.Templates.IWizardTemplate> TemplateGet
            {
                // Type-wide Template getter. As at the instance level, no setter detour is
                // offered.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Template", 20)]
                set
                {
                    // Every controller's Template reads go to the delegate, which receives the
                    // controller it is answering for.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "get_Template", typeof(global::Fentania.Templates.IWizardTemplate), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.UpdateTemplate() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> UpdateTemplate
            {
                // Type-wide UpdateTemplate.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateTemplate", 36)]
                set
                {
                    // Registered with a null instance. The static <UpdateTemplate>b__1 can only be
                    // shimmed through the outer class's static property.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "UpdateTemplate", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.UpdateView() fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController> UpdateView
            {
                // Type-wide UpdateView.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateView", 36)]
                set
                {
                    // Registered with a null instance, so UpdateView on any controller runs the
                    // delegate with that controller as its argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "UpdateView", typeof(void), global::System.Type.EmptyTypes);
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_TemplateChanged(System.Object,System.EventArgs) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object, global::System.EventArgs> Window_TemplateChangedObjectEventArgs
            {
                // Type-wide Window_TemplateChanged, taking the controller, then the sender and the
                // EventArgs.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_TemplateChanged", 36)]
                set
                {
                    // The two-element parameter array is the same as in the instance version. Only
                    // the null instance makes the detour type-wide.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "Window_TemplateChanged", typeof(void), new global::System.Type[] {
                            typeof(object),
                            typeof(global::System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_ViewChanged(System.Object,DevExpress.ExpressApp.ViewChangedEventArgs) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.ViewChangedEventArgs> Window_ViewChangedObjectViewChangedEventArgs
            {
                // Type-wide Window_ViewChanged, taking ViewChangedEventArgs.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_ViewChanged", 36)]
                set
                {
                    // Registered with a null instance. The delegate receives the controller ahead
                    // of the handler's own sender and arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "Window_ViewChanged", typeof(void), new global::System.Type[] {
                            typeof(object),
                            typeof(global::DevExpress.ExpressApp.ViewChangedEventArgs)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.Window_ViewChanging(System.Object,DevExpress.ExpressApp.ViewChangingEventArgs) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.ViewChangingEventArgs> Window_ViewChangingObjectViewChangingEventArgs
            {
                // Type-wide Window_ViewChanging, taking ViewChangingEventArgs.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Window_ViewChanging", 36)]
                set
                {
                    // Told apart from Window_ViewChanged by its name and its second parameter
                    // type, which must both match the declaration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "Window_ViewChanging", typeof(void), new global::System.Type[] {
                            typeof(object),
                            typeof(global::DevExpress.ExpressApp.ViewChangingEventArgs)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.nextAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> nextAction_ExecuteObjectSimpleActionExecuteEventArgs
            {
                // Type-wide nextAction_Execute, with the controller first.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("nextAction_Execute", 36)]
                set
                {
                    // Registered with a null instance, so the handler on every controller runs the
                    // delegate with the sender and SimpleActionExecuteEventArgs.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "nextAction_Execute", typeof(void), new global::System.Type[] {
                            typeof(object),
                            typeof(global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs)});
                }
            }
            
            /// <summary>
            /// Holt oder legt den Platzhalter für Fentania.Controllers.WizardDialogController.prevAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs) fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.WizardDialogController, object, global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs> prevAction_ExecuteObjectSimpleActionExecuteEventArgs
            {
                // Type-wide prevAction_Execute, the counterpart of nextAction_Execute.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("prevAction_Execute", 36)]
                set
                {
                    // Registered with a null instance under the name prevAction_Execute, which
                    // keeps it separate from the nextAction_Execute detour despite the identical
                    // parameter list.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.WizardDialogController), null, "prevAction_Execute", typeof(void), new global::System.Type[] {
                            typeof(object),
                            typeof(global::DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs)});
                }
            }
        }
    }
}
