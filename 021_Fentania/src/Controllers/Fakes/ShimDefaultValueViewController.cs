/*
 * Lets unit tests replace the constructor, methods and interface members of
 * DefaultValueViewController with delegates, using the Microsoft Fakes shim runtime. Each
 * write-only property passes its delegate to ShimRuntime along with the target type, the method
 * name, the return type and the parameter types, so the runtime can pick out one exact overload.
 * Properties on the outer class that pass this.Instance affect only the wrapped controller. The
 * nested AllInstances class, the static members and the constructor shim pass no instance and so
 * act across the type. Behavior, BehaveAsCurrent and BehaveAsNotImplemented set how members
 * without a delegate act for the whole type, and the Bind overloads route interface members to
 * another object. Detours take effect only inside a ShimsContext, so tests set them after creating
 * one.
 */
namespace Fentania.Controllers.Fakes {
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>DefaultValueViewController Shim-Klasse</summary>
    /// <remarks>Diese Klasse wurde vom Microsoft Fakes Framework automatisch generiert.</remarks>
    [ShimClass(typeof(DefaultValueViewController))]
    [DebuggerDisplay("Shim von DefaultValueViewController")]
    [DebuggerNonUserCode()]
    public class ShimDefaultValueViewController : ShimBase<DefaultValueViewController> {
        
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimDefaultValueViewController() {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        /// <param name="instance">Die Instanz, für die Shims festgelegt werden.</param>
        public ShimDefaultValueViewController(DefaultValueViewController instance) : base(instance) {
        }
        
        /// <summary>Bindet die Member der Schnittstelle an den Shim.</summary>
        /// <param name="target">Das Ziel der Bindung.</param>
        /// <returns>Der Komponenten-Shim für die jeweilige Instanz.</returns>
        public ShimDefaultValueViewController Bind(DevExpress.ExpressApp.ISupportUpdate target) {
            // The null check runs before ShimRuntime.Bind, so a missing target fails at once with
            // an ArgumentNullException naming the target parameter instead of reaching the
            // runtime.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Redirects the ISupportUpdate members of the controller this shim wraps to the given
            // target; the three generic arguments name the shimmed type, this shim type and the
            // interface whose members are routed.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<DefaultValueViewController, ShimDefaultValueViewController, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets a test chain calls on one shim, for example
            // shim.Bind(updateTarget).Bind(componentTarget).Bind(disposeTarget).
            return this;
        }
        
        /// <summary>Bindet die Member der Schnittstelle an den Shim.</summary>
        /// <param name="target">Das Ziel der Bindung.</param>
        /// <returns>Der Komponenten-Shim für die jeweilige Instanz.</returns>
        public ShimDefaultValueViewController Bind(System.ComponentModel.IComponent target) {
            // The same guard as the ISupportUpdate overload: a null target throws before any
            // binding takes place.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Only members declared by System.ComponentModel.IComponent are routed here; members
            // of the other two interfaces need their own Bind call.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<DefaultValueViewController, ShimDefaultValueViewController, System.ComponentModel.IComponent>(this, target);
            // Returns the same shim, so the binding made here stays in force when the caller
            // chains another Bind.
            return this;
        }
        
        /// <summary>Bindet die Member der Schnittstelle an den Shim.</summary>
        /// <param name="target">Das Ziel der Bindung.</param>
        /// <returns>Der Komponenten-Shim für die jeweilige Instanz.</returns>
        public ShimDefaultValueViewController Bind(IDisposable target) {
            // A null target is rejected here as well, with the parameter name target in the
            // exception.
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Routes the IDisposable members of the wrapped controller to the target. The
            // non-public Dispose(bool) is a separate member and is covered by the DisposeBoolean
            // property instead.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<DefaultValueViewController, ShimDefaultValueViewController, System.IDisposable>(this, target);
            // Chaining works as in the other two overloads because each one hands back this.
            return this;
        }
        
        /// <summary>Ordnet dem Typ das aktuelle Proxyverhalten zu.</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy goes through the Behavior setter, so it is attached to the
            // DefaultValueViewController type as a whole and not to one instance.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Ordnet dem Typ das Verhalten "nicht implementiert" zu.</summary>
        public static void BehaveAsNotImplemented() {
            // Like BehaveAsCurrent, this only routes a fixed behavior through the Behavior setter,
            // so the choice applies to the type rather than to the instance this shim wraps.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Legt das Shim-Verhalten für den Typ fest.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property has a setter only, so a test cannot read back which behavior is
            // attached and must keep its own reference if it needs one.
            set {
                // AttachToType receives the type object and never this.Instance, which is why the
                // property and both BehaveAs methods are static.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(DefaultValueViewController), value);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.Accepting()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Accepting {
            [ShimMethod("Accepting", 36)]
            set {
                // Uncurrify adapts the parameterless Action to a delegate that takes the
                // controller as its first argument, the form ShimRuntime uses for instance
                // methods; this.Instance then limits the detour to the wrapped controller, and the
                // empty Type array selects the overload with no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "Accepting", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für den Konstruktor DefaultValueViewController()</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                // Unlike the other instance properties, this static setter passes the delegate
                // unchanged, because it already receives the controller being built. It passes
                // null as the instance, so it replaces the parameterless constructor for every
                // object created while it is set. It goes through SetShimPublicInstance because a
                // constructor is a public instance member with the name .ctor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(DefaultValueViewController), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.Dispose(Boolean)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean {
            [ShimMethod("Dispose", 36)]
            set {
                // The Type array holding typeof(bool) selects Dispose(bool) and not the public
                // parameterless Dispose. The delegate gets the bool the caller passed, so a test
                // can act differently for true and false.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, bool>(value), typeof(DefaultValueViewController), this.Instance, "Dispose", typeof(void), new Type[] { typeof(bool) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.GetMemberValueFromString(IMemberInfo, String, Object)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.DC.IMemberInfo, string, object, object> GetMemberValueFromStringIMemberInfoStringObject {
            [ShimMethod("GetMemberValueFromString", 36)]
            set {
                // For a Func, the last generic argument of Uncurrify is the result type. The
                // delegate receives the IMemberInfo, the string and the object in that order, and
                // whatever it returns becomes the result. The typeof(object) return type and the
                // three parameter types must agree with the real method for the lookup to find it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, DevExpress.ExpressApp.DC.IMemberInfo, string, object, object>(value), typeof(DefaultValueViewController), this.Instance, "GetMemberValueFromString", typeof(object), new Type[] { typeof(DevExpress.ExpressApp.DC.IMemberInfo), typeof(string), typeof(object) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.GetStorageInfo()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView> GetStorageInfo {
            [ShimMethod("GetStorageInfo", 36)]
            set {
                // Any call to GetStorageInfo on the wrapped instance receives the IModelDetailView
                // the delegate returns, or null if the delegate returns null; the empty Type array
                // matches the parameterless signature.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView>(value), typeof(DefaultValueViewController), this.Instance, "GetStorageInfo", typeof(DevExpress.ExpressApp.Model.IModelDetailView), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.GetStringFromMemberValue(IMemberInfo, Object, Object)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.DC.IMemberInfo, object, object, string> GetStringFromMemberValueIMemberInfoObjectObject {
            [ShimMethod("GetStringFromMemberValue", 40)]
            set {
                // This method is static, so SetShimNonPublicStatic takes no instance and the
                // delegate is passed without Uncurrify, there being no controller argument to add.
                // The detour holds for all callers, which is why the property itself is static.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(DefaultValueViewController), "GetStringFromMemberValue", typeof(string), new Type[] { typeof(DevExpress.ExpressApp.DC.IMemberInfo), typeof(object), typeof(object) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.InitializeComponent()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent {
            [ShimMethod("InitializeComponent", 36)]
            set {
                // A detour set here affects only later calls to InitializeComponent on the wrapped
                // controller; a call that already ran, for instance during construction, is not
                // undone.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "InitializeComponent", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.get_IsPersistentObject()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsPersistentObjectGet {
            [ShimMethod("get_IsPersistentObject", 36)]
            set {
                // Property getters are detoured through their accessor method name, here
                // get_IsPersistentObject with no parameters and a bool return, so the delegate
                // supplies the value the property yields on the wrapped instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, bool>(value), typeof(DefaultValueViewController), this.Instance, "get_IsPersistentObject", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.get_IsXPObject()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsXPObjectGet {
            [ShimMethod("get_IsXPObject", 36)]
            set {
                // Each getter has its own property, so IsPersistentObjectGet and IsXPObjectGet can
                // be given different results in one test, for example true and false, to reach a
                // branch that depends on both.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, bool>(value), typeof(DefaultValueViewController), this.Instance, "get_IsXPObject", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValue(IModelPropertyEditorFentania, Object)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Model.IModelPropertyEditorFentania, object> LoadDefaultValueIModelPropertyEditorFentaniaObject {
            [ShimMethod("LoadDefaultValue", 36)]
            set {
                // The Type array lists IModelPropertyEditorFentania and then object, the same
                // order as the delegate's generic arguments; the runtime finds the method by this
                // signature, so the two lists must stay in step.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, Fentania.Model.IModelPropertyEditorFentania, object>(value), typeof(DefaultValueViewController), this.Instance, "LoadDefaultValue", typeof(void), new Type[] { typeof(Fentania.Model.IModelPropertyEditorFentania), typeof(object) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValues()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action LoadDefaultValues {
            [ShimMethod("LoadDefaultValues", 36)]
            set {
                // LoadDefaultValues has two overloads. The empty Type array selects the
                // parameterless one, while LoadDefaultValuesIModelDetailView covers the other, so
                // shimming one leaves the other running its own code.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "LoadDefaultValues", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValues(IModelDetailView)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView> LoadDefaultValuesIModelDetailView {
            [ShimMethod("LoadDefaultValues", 36)]
            set {
                // Selects the LoadDefaultValues overload that takes an IModelDetailView; the
                // delegate receives that view model as its only argument after Uncurrify supplies
                // the instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView>(value), typeof(DefaultValueViewController), this.Instance, "LoadDefaultValues", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelDetailView) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.ObjectSpace_Committed(Object, EventArgs)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, EventArgs> ObjectSpace_CommittedObjectEventArgs {
            [ShimMethod("ObjectSpace_Committed", 36)]
            set {
                // The handler is matched by the name ObjectSpace_Committed and the signature
                // object, EventArgs; the delegate receives the sender and event data that the
                // handler would receive on the wrapped instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, object, System.EventArgs>(value), typeof(DefaultValueViewController), this.Instance, "ObjectSpace_Committed", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.OnActivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated {
            [ShimMethod("OnActivated", 36)]
            set {
                // Replaces OnActivated for the wrapped controller only; other controllers keep
                // their own code unless AllInstances.OnActivated is set.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "OnActivated", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.OnDeactivated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated {
            [ShimMethod("OnDeactivated", 36)]
            set {
                // The delegate runs in place of OnDeactivated on the wrapped instance. It takes no
                // arguments, so any state it needs must come from the test's closure.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "OnDeactivated", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.OnViewChanged()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewChanged {
            [ShimMethod("OnViewChanged", 36)]
            set {
                // Matched by name and by the empty parameter list; like the other instance
                // properties it needs a shim created for a concrete controller, because
                // this.Instance names the target.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "OnViewChanged", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.OnViewControlsCreated()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsCreated {
            [ShimMethod("OnViewControlsCreated", 36)]
            set {
                // Detours OnViewControlsCreated on the wrapped controller, with the same Uncurrify
                // and instance handling as OnActivated.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "OnViewControlsCreated", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValue(IModelPropertyEditorFentania, Object)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Model.IModelPropertyEditorFentania, object> SaveDefaultValueIModelPropertyEditorFentaniaObject {
            [ShimMethod("SaveDefaultValue", 36)]
            set {
                // Shares its signature, IModelPropertyEditorFentania then object, with
                // LoadDefaultValue, so a test can detour the load and save paths of a single value
                // separately or together.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, Fentania.Model.IModelPropertyEditorFentania, object>(value), typeof(DefaultValueViewController), this.Instance, "SaveDefaultValue", typeof(void), new Type[] { typeof(Fentania.Model.IModelPropertyEditorFentania), typeof(object) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValues()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SaveDefaultValues {
            [ShimMethod("SaveDefaultValues", 20)]
            set {
                // This parameterless overload is public and goes through SetShimPublicInstance,
                // while the IModelDetailView overload further down is non-public and uses
                // SetShimNonPublicInstance; each call must state the visibility that matches its
                // overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "SaveDefaultValues", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValuesCore()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SaveDefaultValuesCore {
            [ShimMethod("SaveDefaultValuesCore", 36)]
            set {
                // Detours SaveDefaultValuesCore separately from the SaveDefaultValues overloads,
                // so a test can keep either one and replace the other.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController>(value), typeof(DefaultValueViewController), this.Instance, "SaveDefaultValuesCore", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValues(IModelDetailView)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView> SaveDefaultValuesIModelDetailView {
            [ShimMethod("SaveDefaultValues", 36)]
            set {
                // The Type array with IModelDetailView tells this overload apart from the
                // parameterless public SaveDefaultValues above.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView>(value), typeof(DefaultValueViewController), this.Instance, "SaveDefaultValues", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelDetailView) });
            }
        }

        /// <summary>Methoden-Shim für DefaultValueViewController.SetDefaultValue(DetailView, String, Object)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DetailView, string, object> SetDefaultValueDetailViewStringObject {
            [ShimMethod("SetDefaultValue", 24)]
            set {
                // Three public static SetDefaultValue overloads share one name, and the runtime
                // tells them apart only by the Type array, here DetailView, string and object.
                // Being static, no instance is passed and the detour covers every caller.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(DefaultValueViewController), "SetDefaultValue", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.DetailView), typeof(string), typeof(object) });
            }
        }

        /// <summary>Methoden-Shim für DefaultValueViewController.SetDefaultValue(IModelDetailView, String, Object)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView, string, object> SetDefaultValueIModelDetailViewStringObject {
            [ShimMethod("SetDefaultValue", 24)]
            set {
                // Same name and return type as the DetailView overload; only the first parameter
                // type, IModelDetailView, selects this one.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(DefaultValueViewController), "SetDefaultValue", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelDetailView), typeof(string), typeof(object) });
            }
        }

        /// <summary>Methoden-Shim für DefaultValueViewController.SetDefaultValue(IModelPropertyEditorFentania, Object)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Model.IModelPropertyEditorFentania, object> SetDefaultValueIModelPropertyEditorFentaniaObject {
            [ShimMethod("SetDefaultValue", 24)]
            set {
                // The two-parameter SetDefaultValue overload, chosen by its
                // IModelPropertyEditorFentania and object parameter types.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(DefaultValueViewController), "SetDefaultValue", typeof(void), new Type[] { typeof(Fentania.Model.IModelPropertyEditorFentania), typeof(object) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.View_CurrentObjectChanged(Object, EventArgs)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, EventArgs> View_CurrentObjectChangedObjectEventArgs {
            [ShimMethod("View_CurrentObjectChanged", 36)]
            set {
                // The delegate receives the sender and EventArgs of View_CurrentObjectChanged;
                // only the wrapped controller is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, object, System.EventArgs>(value), typeof(DefaultValueViewController), this.Instance, "View_CurrentObjectChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.&lt;LoadDefaultValues&gt;b__0(IModelViewItem)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelViewItem, bool> _LoadDefaultValuesb__0IModelViewItem {
            [ShimMethod("<LoadDefaultValues>b__0", 40)]
            set {
                // A static non-public member with the name <LoadDefaultValues>b__0, detoured as it
                // stands. The delegate takes an IModelViewItem and returns a bool, and because it
                // is static it applies across all controllers.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(DefaultValueViewController), "<LoadDefaultValues>b__0", typeof(bool), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelViewItem) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.&lt;SaveDefaultValues&gt;b__2(IModelViewItem)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelViewItem, bool> _SaveDefaultValuesb__2IModelViewItem {
            [ShimMethod("<SaveDefaultValues>b__2", 40)]
            set {
                // Detours the static member <SaveDefaultValues>b__2 in the same way as the
                // LoadDefaultValues one; the two are separate members, so setting one leaves the
                // other unchanged.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(DefaultValueViewController), "<SaveDefaultValues>b__2", typeof(bool), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelViewItem) });
            }
        }
        
        /// <summary>Methoden-Shim für DefaultValueViewController.dialogController_Accepting(Object, DialogControllerAcceptingEventArgs)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs> dialogController_AcceptingObjectDialogControllerAcceptingEventArgs {
            [ShimMethod("dialogController_Accepting", 36)]
            set {
                // The Type array names DialogControllerAcceptingEventArgs, so the delegate
                // receives that event-data type and can inspect or change it in place of the
                // controller's own handler.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<DefaultValueViewController, object, DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs>(value), typeof(DefaultValueViewController), this.Instance, "dialogController_Accepting", typeof(void), new Type[] { typeof(object), typeof(DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs) });
            }
        }

        /// <summary>
        /// Methoden-Shims für alle Instanzen von <see cref="DefaultValueViewController"/> festlegen.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Methoden-Shim für DefaultValueViewController.Accepting()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> Accepting {
                [ShimMethod("Accepting", 36)]
                set {
                    // Passing null in place of an instance makes this detour apply to every
                    // DefaultValueViewController. The delegate already takes the controller as its
                    // first argument, so no Uncurrify step is needed.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "Accepting", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.Dispose(Boolean)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, bool> DisposeBoolean {
                [ShimMethod("Dispose", 36)]
                set {
                    // The first delegate argument is the controller being disposed and the second
                    // the bool passed to Dispose(bool), so one delegate can tell calls on
                    // different controllers apart.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "Dispose", typeof(void), new Type[] { typeof(bool) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.GetMemberValueFromString(IMemberInfo, String, Object)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DefaultValueViewController, DevExpress.ExpressApp.DC.IMemberInfo, string, object, object> GetMemberValueFromStringIMemberInfoStringObject {
                [ShimMethod("GetMemberValueFromString", 36)]
                set {
                    // The result of the delegate replaces GetMemberValueFromString on every
                    // controller; the parameters follow the controller in the same order as the
                    // method's own.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "GetMemberValueFromString", typeof(object), new Type[] { typeof(DevExpress.ExpressApp.DC.IMemberInfo), typeof(string), typeof(object) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.GetStorageInfo()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView> GetStorageInfo {
                [ShimMethod("GetStorageInfo", 36)]
                set {
                    // Every controller's GetStorageInfo returns whatever the delegate yields for
                    // that controller, for example the same IModelDetailView for all of them or
                    // one chosen per instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "GetStorageInfo", typeof(DevExpress.ExpressApp.Model.IModelDetailView), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.InitializeComponent()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> InitializeComponent {
                [ShimMethod("InitializeComponent", 36)]
                set {
                    // Replaces InitializeComponent on all controllers, including any that run it
                    // in a constructor while the shim is set.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "InitializeComponent", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.get_IsPersistentObject()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DefaultValueViewController, bool> IsPersistentObjectGet {
                [ShimMethod("get_IsPersistentObject", 36)]
                set {
                    // The delegate gets the controller whose IsPersistentObject getter was called
                    // and returns the bool it should report.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "get_IsPersistentObject", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.get_IsXPObject()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DefaultValueViewController, bool> IsXPObjectGet {
                [ShimMethod("get_IsXPObject", 36)]
                set {
                    // Works like IsPersistentObjectGet but for the get_IsXPObject accessor; the
                    // two are set independently.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "get_IsXPObject", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValue(IModelPropertyEditorFentania, Object)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, Fentania.Model.IModelPropertyEditorFentania, object> LoadDefaultValueIModelPropertyEditorFentaniaObject {
                [ShimMethod("LoadDefaultValue", 36)]
                set {
                    // Every controller's LoadDefaultValue calls the delegate with itself, the
                    // IModelPropertyEditorFentania and the object, in that order.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "LoadDefaultValue", typeof(void), new Type[] { typeof(Fentania.Model.IModelPropertyEditorFentania), typeof(object) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValues()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> LoadDefaultValues {
                [ShimMethod("LoadDefaultValues", 36)]
                set {
                    // Only the parameterless LoadDefaultValues is covered; the IModelDetailView
                    // overload has its own property just below.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "LoadDefaultValues", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.LoadDefaultValues(IModelDetailView)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView> LoadDefaultValuesIModelDetailView {
                [ShimMethod("LoadDefaultValues", 36)]
                set {
                    // Selected by its single IModelDetailView parameter, so it does not affect the
                    // parameterless overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "LoadDefaultValues", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelDetailView) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.ObjectSpace_Committed(Object, EventArgs)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, object, EventArgs> ObjectSpace_CommittedObjectEventArgs {
                [ShimMethod("ObjectSpace_Committed", 36)]
                set {
                    // The delegate receives the controller, then the sender and EventArgs of the
                    // Committed handler.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "ObjectSpace_Committed", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.OnActivated()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> OnActivated {
                [ShimMethod("OnActivated", 36)]
                set {
                    // Replaces OnActivated for all controllers, where the outer-class property
                    // replaces it only for the wrapped one.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "OnActivated", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.OnDeactivated()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> OnDeactivated {
                [ShimMethod("OnDeactivated", 36)]
                set {
                    // All controllers route OnDeactivated to the delegate, which gets the
                    // controller as its only argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "OnDeactivated", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.OnViewChanged()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> OnViewChanged {
                [ShimMethod("OnViewChanged", 36)]
                set {
                    // Matched by the name OnViewChanged and an empty parameter list for every
                    // controller.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "OnViewChanged", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.OnViewControlsCreated()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> OnViewControlsCreated {
                [ShimMethod("OnViewControlsCreated", 36)]
                set {
                    // Every controller's OnViewControlsCreated runs the delegate, which is passed
                    // that controller.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "OnViewControlsCreated", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValue(IModelPropertyEditorFentania, Object)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, Fentania.Model.IModelPropertyEditorFentania, object> SaveDefaultValueIModelPropertyEditorFentaniaObject {
                [ShimMethod("SaveDefaultValue", 36)]
                set {
                    // The delegate takes the controller, then the IModelPropertyEditorFentania and
                    // the object passed to SaveDefaultValue.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "SaveDefaultValue", typeof(void), new Type[] { typeof(Fentania.Model.IModelPropertyEditorFentania), typeof(object) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValues()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> SaveDefaultValues {
                [ShimMethod("SaveDefaultValues", 20)]
                set {
                    // As in the outer class, this public parameterless overload needs
                    // SetShimPublicInstance, here with null so it holds for every controller.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(DefaultValueViewController), null, "SaveDefaultValues", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValuesCore()</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController> SaveDefaultValuesCore {
                [ShimMethod("SaveDefaultValuesCore", 36)]
                set {
                    // Replaces SaveDefaultValuesCore on all controllers without touching either
                    // SaveDefaultValues overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "SaveDefaultValuesCore", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.SaveDefaultValues(IModelDetailView)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, DevExpress.ExpressApp.Model.IModelDetailView> SaveDefaultValuesIModelDetailView {
                [ShimMethod("SaveDefaultValues", 36)]
                set {
                    // Covers only the non-public SaveDefaultValues(IModelDetailView) overload,
                    // chosen by its Type array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "SaveDefaultValues", typeof(void), new Type[] { typeof(DevExpress.ExpressApp.Model.IModelDetailView) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.View_CurrentObjectChanged(Object, EventArgs)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, object, EventArgs> View_CurrentObjectChangedObjectEventArgs {
                [ShimMethod("View_CurrentObjectChanged", 36)]
                set {
                    // The delegate gets the controller, then the sender and EventArgs of
                    // View_CurrentObjectChanged, for each controller.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "View_CurrentObjectChanged", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }
            
            /// <summary>Methoden-Shim für DefaultValueViewController.dialogController_Accepting(Object, DialogControllerAcceptingEventArgs)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DefaultValueViewController, object, DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs> dialogController_AcceptingObjectDialogControllerAcceptingEventArgs {
                [ShimMethod("dialogController_Accepting", 36)]
                set {
                    // Every controller's dialogController_Accepting runs the delegate with itself,
                    // the sender and the DialogControllerAcceptingEventArgs.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(DefaultValueViewController), null, "dialogController_Accepting", typeof(void), new Type[] { typeof(object), typeof(DevExpress.ExpressApp.SystemModule.DialogControllerAcceptingEventArgs) });
                }
            }
        }
    }
}
