/*
 * Replaces members of AggregatedActionsController with test delegates through the Microsoft Fakes
 * shim runtime, including non-public ones such as its event handlers, Dispose(bool) and
 * processController. Public members are registered with SetShimPublicInstance and non-public ones
 * with SetShimNonPublicInstance, each identified by member name, return type and parameter type
 * array. Setters on a shim object pass base.Instance after Uncurrify adds the object parameter, so
 * they affect that object alone. Setters in AllInstances, and the Constructor property, pass null
 * and affect every instance, with the delegate taking the object as its first argument. Bind
 * overloads redirect the controller's ISupportUpdate, IComponent or IDisposable members to another
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Actions.Fakes
{
    /// <summary>Shim type of Fentania.Actions.AggregatedActionsController</summary>
    [DebuggerDisplay("Shim von AggregatedActionsController")]
    [DebuggerNonUserCode, ShimClass(typeof(AggregatedActionsController))]
    public class ShimAggregatedActionsController : ShimBase<AggregatedActionsController>
    {
        /// <summary>
        /// The base class supplies the Instance used by the per-object setters below.
        /// </summary>
        public ShimAggregatedActionsController()
        {
        }
    
        /// <summary>
        /// Detours set through this shim apply only to the given controller; other controllers keep
        /// running their own code.
        /// </summary>
        public ShimAggregatedActionsController(AggregatedActionsController instance) : base(instance)
        {
        }

        /// <summary>Behave as the fake Current implementation is a proxy object to the real instance.</summary>
        public static void BehaveAsCurrent()
        {
            // Applies to members that have no delegate set, for every controller, because the
            // behavior is attached to the type.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Behave as not implemeneted: Throws a NotImplementedException or NotSupportedException</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Change the behavior of all (exisiting and collected) shim instances.</summary> 
        public static IShimBehavior Behavior {
            set {
                // One call changes the fallback for all controllers of this type at once, not just
                // the object behind this shim.
                ShimBehaviors.AttachToType(typeof(AggregatedActionsController),value);
            }
        }

        /// <summary>
        /// Each Bind overload checks target first, then maps one interface of the controller onto
        /// target and returns this so calls can be chained.
        /// </summary>
        public ShimAggregatedActionsController Bind(ISupportUpdate target)
        {
            if(target==null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<AggregatedActionsController, ShimAggregatedActionsController, ISupportUpdate>(this, target);
                return this;
        }
        /// <summary>
        /// Choosing IComponent sends that interface's members to target; a test can bind several
        /// interfaces on the same shim in turn.
        /// </summary>
        public ShimAggregatedActionsController Bind(IComponent target)
        {
            if(target==null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<AggregatedActionsController, ShimAggregatedActionsController, IComponent>(this, target);
                return this;
        }
        /// <summary>
        /// Redirects the controller's IDisposable members; the non-public Dispose(bool) is detoured
        /// separately through DisposeBoolean.
        /// </summary>
        public ShimAggregatedActionsController Bind(IDisposable target)
        {
            if(target==null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<AggregatedActionsController, ShimAggregatedActionsController, IDisposable>(this, target);
                return this;
        }

        /// <summary>Faked method <c>AggregatedActionsController_Activated</c></summary>
        public FakesDelegates.Action<object, EventArgs> AggregatedActionsController_ActivatedObjectEventArgs
        {
            // The two-entry type array of object and EventArgs picks this non-public handler, and
            // the delegate replaces its body for this controller whenever it is invoked.
            [ShimMethod("AggregatedActionsController_Activated", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, global::System.Object, global::System.EventArgs>(), typeof(AggregatedActionsController), base.Instance, "AggregatedActionsController_Activated", typeof(void), new global::System.Type[] {
                        typeof(object), 
                        typeof(System.EventArgs)}); }
        }

        /// <summary>Faked method <c>get_AggregatedActions</c></summary>
        public FakesDelegates.Func<System.Collections.Generic.IList<AggregatedAction>> AggregatedActionsGet
        {
            // Lets a test supply the AggregatedActions list directly, for example an empty list,
            // for this controller only.
            [ShimMethod("get_AggregatedActions", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, global::System.Collections.Generic.IList<AggregatedAction>>(), typeof(AggregatedActionsController), base.Instance, "get_AggregatedActions", typeof(System.Collections.Generic.IList<AggregatedAction>), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked constructor <c>.ctor</c></summary>
        public static FakesDelegates.Action<AggregatedActionsController> Constructor
        {
            // Static and registered with a null target because there is no object before
            // construction; the delegate receives each new controller built through the
            // parameterless constructor.
            [ShimMethod(".ctor", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, ".ctor", typeof(void), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked method <c>Dispose</c></summary>
        public FakesDelegates.Action<bool> DisposeBoolean
        {
            // The single Boolean in the type array selects Dispose(bool) rather than a
            // parameterless Dispose; the delegate receives the flag value the caller passed.
            [ShimMethod("Dispose", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, global::System.Boolean>(), typeof(AggregatedActionsController), base.Instance, "Dispose", typeof(void), new global::System.Type[] {
                        typeof(System.Boolean)}); }
        }

        /// <summary>Faked method <c>Frame_Disposing</c></summary>
        public FakesDelegates.Action<object, EventArgs> Frame_DisposingObjectEventArgs
        {
            // Detours the Frame_Disposing handler of this controller; with the delegate in place,
            // the original handler body does not run.
            [ShimMethod("Frame_Disposing", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, global::System.Object, global::System.EventArgs>(), typeof(AggregatedActionsController), base.Instance, "Frame_Disposing", typeof(void), new global::System.Type[] {
                        typeof(object), 
                        typeof(System.EventArgs)}); }
        }

        /// <summary>Faked method <c>GetAggregatedSingleChoiceActions</c></summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Controller, System.Collections.Generic.IEnumerable<AggregatedAction>> GetAggregatedSingleChoiceActionsController
        {
            // The delegate maps a Controller to the AggregatedAction sequence the real method
            // would compute, so a test controls what is returned for each controller passed in.
            [ShimMethod("GetAggregatedSingleChoiceActions", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, DevExpress.ExpressApp.Controller, System.Collections.Generic.IEnumerable<AggregatedAction>>(), typeof(AggregatedActionsController), base.Instance, "GetAggregatedSingleChoiceActions", typeof(System.Collections.Generic.IEnumerable<AggregatedAction>), new global::System.Type[] {
                        typeof(DevExpress.ExpressApp.Controller)}); }
        }

        /// <summary>Faked method <c>InitializeComponent</c></summary>
        public FakesDelegates.Action InitializeComponent
        {
            // With this set, the original InitializeComponent body does not run for this
            // controller, so anything it sets up is left to the delegate.
            [ShimMethod("InitializeComponent", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController>(), typeof(AggregatedActionsController), base.Instance, "InitializeComponent", typeof(void), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked method <c>OnDeactivated</c></summary>
        public FakesDelegates.Action OnDeactivated
        {
            // Replaces OnDeactivated for this controller; the delegate takes no arguments because
            // Uncurrify supplies the object.
            [ShimMethod("OnDeactivated", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController>(), typeof(AggregatedActionsController), base.Instance, "OnDeactivated", typeof(void), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked method <c>OnFrameAssigned</c></summary>
        public FakesDelegates.Action OnFrameAssigned
        {
            // Same shape as OnDeactivated, for OnFrameAssigned: an empty type array and a void
            // return pick the parameterless method.
            [ShimMethod("OnFrameAssigned", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController>(), typeof(AggregatedActionsController), base.Instance, "OnFrameAssigned", typeof(void), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked method <c>AggregatedActionsController_Activated</c></summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Controller, System.Boolean> _AggregatedActionsController_Activatedb__0Controller
        {
            // The member name is used as it stands, angle brackets included; the delegate receives
            // a Controller and returns the bool in place of the real method.
            [ShimMethod("<AggregatedActionsController_Activated>b__0", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, DevExpress.ExpressApp.Controller, System.Boolean>(), typeof(AggregatedActionsController), base.Instance, "<AggregatedActionsController_Activated>b__0", typeof(bool), new global::System.Type[] {
                        typeof(DevExpress.ExpressApp.Controller)}); }
        }

        /// <summary>Faked method <c>controller_Activated</c></summary>
        public FakesDelegates.Action<object, EventArgs> controller_ActivatedObjectEventArgs
        {
            // Detours controller_Activated, which is distinct from
            // AggregatedActionsController_Activated above; both share the object and EventArgs
            // signature, so only the name tells them apart.
            [ShimMethod("controller_Activated", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, global::System.Object, global::System.EventArgs>(), typeof(AggregatedActionsController), base.Instance, "controller_Activated", typeof(void), new global::System.Type[] {
                        typeof(object), 
                        typeof(System.EventArgs)}); }
        }

        /// <summary>Faked method <c>processController</c></summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Controller> processControllerController
        {
            // Replaces processController for this controller; the delegate gets each Controller
            // argument the method is called with.
            [ShimMethod("processController", 36)]
            set { ShimRuntime.SetShimNonPublicInstance((Delegate) value.Uncurrify<AggregatedActionsController, DevExpress.ExpressApp.Controller>(), typeof(AggregatedActionsController), base.Instance, "processController", typeof(void), new global::System.Type[] {
                        typeof(DevExpress.ExpressApp.Controller)}); }
        }
        /// <summary>
        /// Setters here pass null as the instance, so each detour covers every
        /// AggregatedActionsController. The delegate takes that controller as its first argument,
        /// where the per-object setters above get it through Uncurrify.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Faked method <c>get_AggregatedActions</c></summary>
            public static FakesDelegates.Func<AggregatedActionsController, System.Collections.Generic.IList<AggregatedAction>> AggregatedActionsGet
            {
                // Every controller's AggregatedActions getter returns what this delegate returns
                // for the controller passed in.
                [ShimMethod("get_AggregatedActions", 20)]
                set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "get_AggregatedActions", typeof(System.Collections.Generic.IList<AggregatedAction>), new global::System.Type[] {
                        }); }
            }

            /// <summary>Faked method <c>AggregatedActionsController_Activated</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController, object, EventArgs> AggregatedActionsController_ActivatedObjectEventArgs
            {
                // The delegate takes the controller, then the sender and EventArgs, matching the
                // two-entry type array after the object.
                [ShimMethod("AggregatedActionsController_Activated", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "AggregatedActionsController_Activated", typeof(void), new global::System.Type[] {
                            typeof(object), 
                            typeof(System.EventArgs)}); }
            }

            /// <summary>Faked method <c>Dispose</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController, System.Boolean> DisposeBoolean
            {
                // Covers Dispose(bool) on all controllers; the Boolean is the delegate's second
                // argument.
                [ShimMethod("Dispose", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "Dispose", typeof(void), new global::System.Type[] {
                            typeof(System.Boolean)}); }
            }

            /// <summary>Faked method <c>Frame_Disposing</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController, object, EventArgs> Frame_DisposingObjectEventArgs
            {
                // Replaces Frame_Disposing for every controller; the delegate can tell controllers
                // apart by its first argument.
                [ShimMethod("Frame_Disposing", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "Frame_Disposing", typeof(void), new global::System.Type[] {
                            typeof(object), 
                            typeof(System.EventArgs)}); }
            }

            /// <summary>Faked method <c>GetAggregatedSingleChoiceActions</c></summary>
            public static FakesDelegates.Func<AggregatedActionsController, DevExpress.ExpressApp.Controller, System.Collections.Generic.IEnumerable<AggregatedAction>> GetAggregatedSingleChoiceActionsController
            {
                // With three type arguments, the last is the return type: the controller and a
                // Controller go in, and an AggregatedAction sequence comes out.
                [ShimMethod("GetAggregatedSingleChoiceActions", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "GetAggregatedSingleChoiceActions", typeof(System.Collections.Generic.IEnumerable<AggregatedAction>), new global::System.Type[] {
                            typeof(DevExpress.ExpressApp.Controller)}); }
            }

            /// <summary>Faked method <c>InitializeComponent</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController> InitializeComponent
            {
                // The delegate receives only the controller, since InitializeComponent has no
                // parameters, as the empty type array states.
                [ShimMethod("InitializeComponent", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "InitializeComponent", typeof(void), new global::System.Type[] {
                            }); }
            }

            /// <summary>Faked method <c>OnDeactivated</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController> OnDeactivated
            {
                // Applies to OnDeactivated on every controller, with the controller as the
                // delegate's only argument.
                [ShimMethod("OnDeactivated", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "OnDeactivated", typeof(void), new global::System.Type[] {
                            }); }
            }

            /// <summary>Faked method <c>OnFrameAssigned</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController> OnFrameAssigned
            {
                // Same shape as OnDeactivated, for OnFrameAssigned on every controller.
                [ShimMethod("OnFrameAssigned", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "OnFrameAssigned", typeof(void), new global::System.Type[] {
                            }); }
            }

            /// <summary>Faked method <c>AggregatedActionsController_Activated</c></summary>
            public static FakesDelegates.Func<AggregatedActionsController, DevExpress.ExpressApp.Controller, System.Boolean> _AggregatedActionsController_Activatedb__0Controller
            {
                // Registered under the bracketed name as it stands; the delegate takes the
                // controller and a Controller and returns bool.
                [ShimMethod("<AggregatedActionsController_Activated>b__0", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "<AggregatedActionsController_Activated>b__0", typeof(bool), new global::System.Type[] {
                            typeof(DevExpress.ExpressApp.Controller)}); }
            }

            /// <summary>Faked method <c>controller_Activated</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController, object, EventArgs> controller_ActivatedObjectEventArgs
            {
                // The controller comes first, then the sender and EventArgs of
                // controller_Activated.
                [ShimMethod("controller_Activated", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "controller_Activated", typeof(void), new global::System.Type[] {
                            typeof(object), 
                            typeof(System.EventArgs)}); }
            }

            /// <summary>Faked method <c>processController</c></summary>
            public static FakesDelegates.Action<AggregatedActionsController, DevExpress.ExpressApp.Controller> processControllerController
            {
                // processController on every controller; the delegate receives the controller and
                // its Controller argument.
                [ShimMethod("processController", 36)]
                set { ShimRuntime.SetShimNonPublicInstance((Delegate) value, typeof(AggregatedActionsController), null, "processController", typeof(void), new global::System.Type[] {
                            typeof(DevExpress.ExpressApp.Controller)}); }
            }

        }
    }
}
