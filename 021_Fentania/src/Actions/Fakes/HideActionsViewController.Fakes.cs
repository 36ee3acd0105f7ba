/*
 * Lets a test replace the behaviour of HideActionsViewController. Each property setter below hands
 * a delegate to ShimRuntime, which then runs it in place of the constructor or method named by
 * string and parameter types. Instance-level setters pass Instance, so the delegate applies only
 * to the object this shim wraps. Static setters and the members of AllInstances pass null, so they
 * apply to every HideActionsViewController. The Behavior setter decides what happens for members
 * that were given no delegate, and Bind forwards whole interfaces to another object.
 */
namespace Fentania.Actions.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>Shim type for <see cref="HideActionsViewController" />.</summary>
    [ShimClass(typeof(HideActionsViewController))]
    [DebuggerDisplay("Shim von HideActionsViewController")]
    [DebuggerNonUserCode]
    public class ShimHideActionsViewController : ShimBase<HideActionsViewController>
    {
        #region Constructors, Destructors, Finalizers
        /// <summary>
        /// Leaves the choice of shimmed object to ShimBase. Whatever it exposes as Instance is what
        /// the instance-level setters below pass to ShimRuntime.
        /// </summary>
        public ShimHideActionsViewController()
        {
        }

        /// <summary>
        /// Wraps an existing controller, so the instance-level setters on this shim redirect calls
        /// on that one object only and leave other controllers untouched.
        /// </summary>
        public ShimHideActionsViewController(HideActionsViewController instance) : 
                base(instance)
        {
        }
        #endregion

        /// <summary>
        /// Routes through the Behavior setter, so the choice is attached to the whole type rather
        /// than to this shim's instance.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Members with no delegate then fail when called instead of running their real code. This
        /// makes unexpected calls during a test visible.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        #region Properties

        #region Behaviors

        /// <summary>Sets the behavior of the methods that are not shimmed.</summary>
        public static IShimBehavior Behavior
        {
            // Write-only, so the current behaviour cannot be read back. Because it is attached to
            // typeof(HideActionsViewController), it covers every instance, not only the one this
            // shim wraps.
            set
            {
                ShimBehaviors.AttachToType(typeof(HideActionsViewController), value);
            }
        }
        #endregion

        #region Binding

        // Ordnet den Shim explizit einer bestimmten Instanz von <see cref="HideActionsViewController"/> zu.
        /// <summary>Binds this shim to an instance explicitly.</summary>
        /// <param name="target">The <see cref="DevExpress.ExpressApp.ISupportUpdate"/> instance to bind.</param>
        /// <returns>The current stub.</returns>
        public ShimHideActionsViewController Bind(ISupportUpdate target)
        {
            // Rejects null up front so that ShimRuntime.Bind never receives a missing forwarding
            // target.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            // Forwards the ISupportUpdate members of the shimmed controller to target. Returning
            // this lets several Bind calls be chained on one shim.
            ShimRuntime.Bind<HideActionsViewController, ShimHideActionsViewController, ISupportUpdate>(this, target);
            return this;
        }

        // Ordnet den Shim explizit einer bestimmten Instanz von <see cref="HideActionsViewController"/> zu.
        /// <summary>Binds this shim to an instance explicitly.</summary>
        /// <param name="target">The <see cref="System.ComponentModel.IComponent"/> instance to bind.</param>
        /// <returns>The current stub.</returns>
        public ShimHideActionsViewController Bind(IComponent target)
        {
            // Same null guard as the ISupportUpdate overload. Each of the three Bind overloads
            // covers one interface the controller implements.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            // Forwards the IComponent members of the shimmed controller to target.
            ShimRuntime.Bind<HideActionsViewController, ShimHideActionsViewController, IComponent>(this, target);
            return this;
        }

        // Ordnet den Shim explizit einer bestimmten Instanz von <see cref="HideActionsViewController"/> zu.
        /// <summary>Binds this shim to an instance explicitly.</summary>
        /// <param name="target">The <see cref="System.IDisposable"/> instance to bind.</param>
        /// <returns>The current stub.</returns>
        public ShimHideActionsViewController Bind(IDisposable target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            // Forwards the IDisposable members of the shimmed controller to target.
            ShimRuntime.Bind<HideActionsViewController, ShimHideActionsViewController, IDisposable>(this, target);
            return this;
        }
        #endregion
        #endregion

        #region Constructor Shims

        #region Constructor

        /// <summary>
        /// The delegate receives the object being constructed and can set it up in place of the
        /// real constructor. The null instance makes it apply to every construction. The empty Type
        /// array selects the parameterless constructor.
        /// </summary>
        public static FakesDelegates.Action<HideActionsViewController> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(HideActionsViewController), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        #endregion
        #endregion

        #region Methods by Name Shims

        #region Dispose(Boolean)

        /// <summary>
        /// Uncurrify turns the receiver-free Action&lt;bool&gt; into a delegate that also takes the
        /// controller, which is the form ShimRuntime stores. Passing Instance limits the
        /// replacement to this shim's object. The single bool parameter type selects Dispose(bool)
        /// rather than a parameterless Dispose.
        /// </summary>
        public FakesDelegates.Action<bool> DisposeBoolean
        {
            [ShimMethod("Dispose", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<HideActionsViewController, bool>(value), typeof(HideActionsViewController), Instance, "Dispose", typeof(void), new Type[] { typeof(bool) });
            }
        }
        #endregion

        #region HideActionsViewController_Activated(Object, EventArgs)

        /// <summary>
        /// Replaces the controller's Activated handler on this instance only. The object and
        /// EventArgs types must match the handler's signature exactly, or the method is not found.
        /// </summary>
        public FakesDelegates.Action<object, EventArgs> HideActionsViewController_ActivatedObjectEventArgs
        {
            [ShimMethod("HideActionsViewController_Activated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<HideActionsViewController, object, EventArgs>(value), typeof(HideActionsViewController), Instance, "HideActionsViewController_Activated", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
            }
        }
        #endregion

        #region InitializeComponent()

        /// <summary>
        /// Replacing this lets a test skip the designer setup that the controller would otherwise
        /// run, on this instance only.
        /// </summary>
        public FakesDelegates.Action InitializeComponent
        {
            [ShimMethod("InitializeComponent", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<HideActionsViewController>(value), typeof(HideActionsViewController), Instance, "InitializeComponent", typeof(void), new Type[0]);
            }
        }
        #endregion

        #region IsFitToNesting(View, Nesting, BoolList)

        /// <summary>
        /// Static methods have no receiver, so the delegate is passed without Uncurrify and with no
        /// instance. It affects every caller. The Boolean return type and the three parameter types
        /// must match exactly.
        /// </summary>
        public static FakesDelegates.Func<View, Nesting, DevExpress.ExpressApp.Utils.BoolList, bool> IsFitToNestingViewNestingBoolList
        {
            [ShimMethod("IsFitToNesting", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "IsFitToNesting", typeof(System.Boolean), new Type[] { typeof(DevExpress.ExpressApp.View), typeof(DevExpress.ExpressApp.Nesting), typeof(DevExpress.ExpressApp.Utils.BoolList) });
            }
        }
        #endregion

        #region IsFitToObjectType(View, Type, BoolList)

        /// <summary>
        /// Same static pattern, selected by the View, Type and BoolList signature.
        /// </summary>
        public static FakesDelegates.Func<View, Type, DevExpress.ExpressApp.Utils.BoolList, bool> IsFitToObjectTypeViewTypeBoolList
        {
            [ShimMethod("IsFitToObjectType", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "IsFitToObjectType", typeof(System.Boolean), new Type[] { typeof(DevExpress.ExpressApp.View), typeof(System.Type), typeof(DevExpress.ExpressApp.Utils.BoolList) });
            }
        }
        #endregion

        #region IsFitToViewID(View, String, BoolList)

        /// <summary>
        /// Same static pattern, selected by the View, String and BoolList signature.
        /// </summary>
        public static FakesDelegates.Func<View, string, DevExpress.ExpressApp.Utils.BoolList, bool> IsFitToViewIDViewStringBoolList
        {
            [ShimMethod("IsFitToViewID", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "IsFitToViewID", typeof(System.Boolean), new Type[] { typeof(DevExpress.ExpressApp.View), typeof(System.String), typeof(DevExpress.ExpressApp.Utils.BoolList) });
            }
        }
        #endregion

        #region IsFitToViewType(View, ViewType, BoolList)

        /// <summary>
        /// Same static pattern, selected by the View, ViewType and BoolList signature.
        /// </summary>
        public static FakesDelegates.Func<View, ViewType, DevExpress.ExpressApp.Utils.BoolList, bool> IsFitToViewTypeViewViewTypeBoolList
        {
            [ShimMethod("IsFitToViewType", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "IsFitToViewType", typeof(System.Boolean), new Type[] { typeof(DevExpress.ExpressApp.View), typeof(DevExpress.ExpressApp.ViewType), typeof(DevExpress.ExpressApp.Utils.BoolList) });
            }
        }
        #endregion

        #region IsFitToView(View, Nesting, Type, ViewType, String, BoolList)

        /// <summary>
        /// The six-parameter IsFitToView is a separate method from the three-parameter IsFitTo
        /// checks above. It is told apart only by this full type list.
        /// </summary>
        public static FakesDelegates.Func<View, Nesting, Type, ViewType, string, DevExpress.ExpressApp.Utils.BoolList, bool> IsFitToViewViewNestingTypeViewTypeStringBoolList
        {
            [ShimMethod("IsFitToView", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "IsFitToView", typeof(System.Boolean), new Type[] { typeof(DevExpress.ExpressApp.View), typeof(DevExpress.ExpressApp.Nesting), typeof(System.Type), typeof(DevExpress.ExpressApp.ViewType), typeof(System.String), typeof(DevExpress.ExpressApp.Utils.BoolList) });
            }
        }
        #endregion

        #region _HideActionsViewController_Activatedb__0(Controller)

        /// <summary>
        /// Registered as static, unlike the b__1 and b__2 entries below, so there is no Uncurrify
        /// and no Instance. It replaces the method for every controller.
        /// </summary>
        public static FakesDelegates.Func<Controller, bool> _HideActionsViewController_Activatedb__0Controller
        {
            [ShimMethod("<HideActionsViewController_Activated>b__0", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(HideActionsViewController), "<HideActionsViewController_Activated>b__0", typeof(bool), new Type[] { typeof(Controller) });
            }
        }
        #endregion

        #region _HideActionsViewController_Activatedb__1(Controller)

        /// <summary>
        /// An instance method, so it follows the Uncurrify-plus-Instance pattern. The delegate maps
        /// each Controller to the ActionBase sequence that the real method would yield.
        /// </summary>
        public FakesDelegates.Func<Controller, IEnumerable<ActionBase>> _HideActionsViewController_Activatedb__1Controller
        {
            [ShimMethod("<HideActionsViewController_Activated>b__1", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<HideActionsViewController, Controller, IEnumerable<ActionBase>>(value), typeof(HideActionsViewController), Instance, "<HideActionsViewController_Activated>b__1", typeof(IEnumerable<ActionBase>), new Type[] { typeof(Controller) });
            }
        }
        #endregion

        #region _HideActionsViewController_Activatedb__2(ActionBase)

        /// <summary>
        /// Instance-level replacement for the per-ActionBase predicate, limited to this shim's
        /// object.
        /// </summary>
        public FakesDelegates.Func<ActionBase, bool> _HideActionsViewController_Activatedb__2ActionBase
        {
            [ShimMethod("<HideActionsViewController_Activated>b__2", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<HideActionsViewController, ActionBase, bool>(value), typeof(HideActionsViewController), Instance, "<HideActionsViewController_Activated>b__2", typeof(bool), new Type[] { typeof(ActionBase) });
            }
        }
        #endregion
        #endregion

        #region All Instances Methods by Name Shims

        #region Dispose(Boolean)

        /// <summary>
        /// Each delegate here takes the controller as its first parameter, so no Uncurrify is
        /// needed. Passing null applies it to every instance, including ones created later. Static
        /// methods and the constructor are covered only by the static members above.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Receives the disposing controller and the bool flag for every instance.
            /// </summary>
            public static FakesDelegates.Action<HideActionsViewController, bool> DisposeBoolean
            {
                [ShimMethod("Dispose", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(HideActionsViewController), null, "Dispose", typeof(void), new Type[] { typeof(bool) });
                }
            }
            #endregion

            #region HideActionsViewController_Activated(Object, EventArgs)

            /// <summary>
            /// Replaces the Activated handler on all controllers. The first delegate argument is
            /// the controller raising it.
            /// </summary>
            public static FakesDelegates.Action<HideActionsViewController, object, EventArgs> HideActionsViewController_ActivatedObjectEventArgs
            {
                [ShimMethod("HideActionsViewController_Activated", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(HideActionsViewController), null, "HideActionsViewController_Activated", typeof(void), new Type[] { typeof(object), typeof(EventArgs) });
                }
            }
            #endregion

            #region InitializeComponent()

            /// <summary>
            /// Every controller's InitializeComponent runs this delegate, which receives the
            /// controller being initialised.
            /// </summary>
            public static FakesDelegates.Action<HideActionsViewController> InitializeComponent
            {
                [ShimMethod("InitializeComponent", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(HideActionsViewController), null, "InitializeComponent", typeof(void), new Type[0]);
                }
            }
            #endregion

            #region _HideActionsViewController_Activatedb__1(Controller)

            /// <summary>
            /// All-instance form of the Controller-to-ActionBase mapping. The first argument is the
            /// controller whose method was called.
            /// </summary>
            public static FakesDelegates.Func<HideActionsViewController, Controller, IEnumerable<ActionBase>> _HideActionsViewController_Activatedb__1Controller
            {
                [ShimMethod("<HideActionsViewController_Activated>b__1", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(HideActionsViewController), null, "<HideActionsViewController_Activated>b__1", typeof(IEnumerable<ActionBase>), new Type[] { typeof(Controller) });
                }
            }
            #endregion

            #region _HideActionsViewController_Activatedb__2(ActionBase)

            /// <summary>
            /// All-instance form of the ActionBase predicate, returning the bool that the real
            /// method would have produced.
            /// </summary>
            public static FakesDelegates.Func<HideActionsViewController, ActionBase, bool> _HideActionsViewController_Activatedb__2ActionBase
            {
                [ShimMethod("<HideActionsViewController_Activated>b__2", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(HideActionsViewController), null, "<HideActionsViewController_Activated>b__2", typeof(bool), new Type[] { typeof(ActionBase) });
                }
            }
            #endregion
        }
        #endregion
    }
}
