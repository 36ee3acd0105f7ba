using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Shims type <see cref="global::Fentania.Utils.MessageObjectViewController"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Utils.MessageObjectViewController))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von MessageObjectViewController")]
    public class ShimMessageObjectViewController : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<MessageObjectViewController>
    {
        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimMessageObjectViewController()
        {
        }

        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimMessageObjectViewController(global::Fentania.Utils.MessageObjectViewController instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no detour set fall through to the real
            // implementation instead of failing.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, calling any member that has no detour set throws, which makes a
            // test fail loudly when it reaches code it did not expect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims of type
        /// Fentania.Utils.MessageObjectViewController.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This sets the behavior for the whole MessageObjectViewController type, so it
                // applies to every shim of this type, not only one instance, and it stays until
                // the shims context is disposed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.MessageObjectViewController), value);
            }
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimMessageObjectViewController Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            // The cast to object makes this a plain reference test, so an equality operator
            // defined on a type that implements ISupportUpdate cannot change the outcome; a null
            // target is rejected before any binding is recorded.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // After this call, calls made through the ISupportUpdate members of the target are
            // routed to this shim, so a test must bind before the code under test uses the target
            // through that interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.MessageObjectViewController, ShimMessageObjectViewController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets a test chain several Bind calls on one shim.
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimMessageObjectViewController Bind(global::System.ComponentModel.IComponent target)
        {
            // IComponent is an interface without user-defined operators here, so a direct null
            // comparison is used; a null target throws before the runtime is touched.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IComponent routes the IComponent members of the target to this shim
            // as well, so its Site and Disposed members follow the shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.MessageObjectViewController, ShimMessageObjectViewController, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimMessageObjectViewController Bind(global::System.IDisposable target)
        {
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IDisposable routes Dispose on the target to this shim, so a test
            // that disposes the controller reaches the detour instead of the real cleanup.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.MessageObjectViewController, ShimMessageObjectViewController, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Creates a shim of the constructor for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The constructor detour is always registered for all instances because null is
                // passed, and the delegate receives the object being built; the empty Type array
                // picks the public parameterless constructor only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Sets the implementation of <see cref="MessageObjectViewController.MessageObject"/> for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.MessageObject> MessageObjectGet
        {
            // The flags name a public instance getter; the property name MessageObject becomes the
            // method name get_MessageObject in the lookup.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MessageObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify turns the parameterless delegate into one that also takes the
                // receiver, and passing Instance limits the detour to the object this shim wraps,
                // so other MessageObjectViewController objects keep running their own getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController, global::Fentania.Utils.MessageObject>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "get_MessageObject", typeof(global::Fentania.Utils.MessageObject), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="MessageObjectViewController.OnActivated"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // NonPublic must agree with the flags in the ShimMethod attribute above;
                // OnActivated is looked up as a non-public instance method, so a public lookup
                // would not find it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "OnActivated", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="MessageObjectViewController.OnDeactivated"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // As with OnActivated, the empty Type array selects the overload with no
                // parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "OnDeactivated", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="MessageObjectViewController.SetMessageCaption"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetMessageCaption
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetMessageCaption", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Only the instance wrapped by this shim is detoured, because Instance is passed
                // as the target.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "SetMessageCaption", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the SetMessageText(Fentania.Utils.MessageObjectViewController,
        /// DevExpress.ExpressApp.Editors.ViewItem viewItem) method.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Editors.ViewItem> SetMessageTextViewItem
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetMessageText", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The Type array must list the parameters in the exact order and types of the
                // shimmed method, here a single ViewItem; a different list would match another
                // overload or none at all.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController, global::DevExpress.ExpressApp.Editors.ViewItem>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "SetMessageText", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Editors.ViewItem) });
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="MessageObjectViewController.UpdateTexts"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateTexts
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateTexts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The return type typeof(void) must match the real method, since the lookup checks
                // it along with the name and parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "UpdateTexts", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="MessageObjectViewController.UpdateWindowTemplate"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateWindowTemplate
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateWindowTemplate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // A detour set here replaces the method body completely; the original is not
                // called unless the delegate runs it under a disabled shims context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "UpdateWindowTemplate", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the window_TemplateChanged(Fentania.Utils.MessageObjectViewController,
        /// object sender, EventArgs e) method.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.EventArgs> window_TemplateChangedObjectEventArgs
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("window_TemplateChanged", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Both parameter types are listed in declaration order, object then EventArgs, to
                // pick this exact handler; the delegate gets the sender and event data but not the
                // receiver, which Uncurrify supplies.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.MessageObjectViewController, object, global::System.EventArgs>(value), typeof(global::Fentania.Utils.MessageObjectViewController), Instance, "window_TemplateChanged", typeof(void), new global::System.Type[] { typeof(object), typeof(global::System.EventArgs) });
            }
        }

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the implementation of <see cref="MessageObjectViewController.MessageObject"/> in all instances.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.MessageObjectViewController, global::Fentania.Utils.MessageObject> MessageObjectGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MessageObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Passing null instead of Instance registers the detour for every
                    // MessageObjectViewController, and the delegate gets the receiving object as
                    // its first argument, which is why no Uncurrify step is needed here.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "get_MessageObject", typeof(global::Fentania.Utils.MessageObject), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="MessageObjectViewController.OnActivated"/> method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> OnActivated
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // A null instance means the detour applies to every
                    // MessageObjectViewController, including objects created later in the same
                    // shims context.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "OnActivated", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="MessageObjectViewController.OnDeactivated"/> method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> OnDeactivated
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate receives the controller as its first argument because there is
                    // no bound instance to supply it.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "OnDeactivated", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="MessageObjectViewController.SetMessageCaption"/> method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> SetMessageCaption
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetMessageCaption", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // This applies to all instances; a detour set through one shim's instance
                    // property is more specific and applies only to that object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "SetMessageCaption", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the SetMessageText(Fentania.Utils.MessageObjectViewController,
            /// DevExpress.ExpressApp.Editors.ViewItem viewItem) method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController, global::DevExpress.ExpressApp.Editors.ViewItem> SetMessageTextViewItem
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetMessageText", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The receiver comes first in the delegate type, followed by the ViewItem,
                    // while the Type array lists only the ViewItem parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "SetMessageText", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Editors.ViewItem) });
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="MessageObjectViewController.UpdateTexts"/> method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> UpdateTexts
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateTexts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The Type array is empty because the receiver is not counted as a parameter
                    // in the lookup.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "UpdateTexts", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="MessageObjectViewController.UpdateWindowTemplate"/> method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController> UpdateWindowTemplate
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateWindowTemplate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The lookup covers non-public instance methods, matching the flags in the
                    // attribute above.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "UpdateWindowTemplate", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the window_TemplateChanged(Fentania.Utils.MessageObjectViewController,
            /// object sender, EventArgs e) method for all instances of <see cref="global::Fentania.Utils.MessageObjectViewController"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.MessageObjectViewController, object, global::System.EventArgs> window_TemplateChangedObjectEventArgs
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("window_TemplateChanged", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate takes the receiver, the sender and the event data in that
                    // order; the Type array names only object and EventArgs.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.MessageObjectViewController), null, "window_TemplateChanged", typeof(void), new global::System.Type[] { typeof(object), typeof(global::System.EventArgs) });
                }
            }
        }
    }
}
namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Shims type <see cref="global::Fentania.Utils.ModelEditorApplication"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Utils.ModelEditorApplication))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von ModelEditorApplication")]
    public class ShimModelEditorApplication : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ModelEditorApplication>
    {
        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimModelEditorApplication()
        {
        }

        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimModelEditorApplication(global::Fentania.Utils.ModelEditorApplication instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour run their real code under CurrentProxy.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour throw under NotImplemented, so only the detoured members
            // can be reached safely.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims of type
        /// Fentania.Utils.ModelEditorApplication.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This attaches the behavior to the ModelEditorApplication type as a whole, so
                // every ModelEditorApplication shim in the context follows it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.ModelEditorApplication), value);
            }
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::DevExpress.ExpressApp.IApplicationModelManagerProvider target)
        {
            // The cast to object makes the test a reference comparison that no user-defined
            // operator can affect.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IApplicationModelManagerProvider routes that interface's members on
            // the target to this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::DevExpress.ExpressApp.IApplicationModelManagerProvider>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // A null target is rejected before the binding is recorded, so a failed call leaves no
            // partial state.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // After binding, calls through IDisposableExt on the target reach this shim's detours.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::System.ComponentModel.IComponent target)
        {
            // A null IComponent target throws ArgumentNullException named target.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::System.ComponentModel.INotifyPropertyChanged target)
        {
            // A null INotifyPropertyChanged target throws before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through INotifyPropertyChanged routes the PropertyChanged event members of
            // the target to this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::System.ComponentModel.ISupportInitialize target)
        {
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through ISupportInitialize routes BeginInit and EndInit on the target to
            // this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::System.ComponentModel.ISupportInitialize>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::Fentania.IFentaniaApplication target)
        {
            // The cast to object keeps the null test a plain reference comparison for the
            // IFentaniaApplication interface.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // After binding, calls through IFentaniaApplication on the target reach this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::Fentania.IFentaniaApplication>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimModelEditorApplication Bind(global::System.IDisposable target)
        {
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IDisposable routes Dispose on the target to this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.ModelEditorApplication, ShimModelEditorApplication, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Creates a shim of the constructor for all instances of <see cref="global::Fentania.Utils.ModelEditorApplication"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.ModelEditorApplication> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The constructor detour always applies to all instances because null is passed,
                // and the delegate gets the new object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.ModelEditorApplication), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the CreateLayoutManagerCore(Fentania.Utils.ModelEditorApplication,
        /// bool simple) method.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, global::DevExpress.ExpressApp.Layout.LayoutManager> CreateLayoutManagerCoreBoolean
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateLayoutManagerCore", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The single bool entry in the Type array selects the overload of
                // CreateLayoutManagerCore that takes one bool; the return type must be
                // LayoutManager for the lookup to match.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.ModelEditorApplication, bool, global::DevExpress.ExpressApp.Layout.LayoutManager>(value), typeof(global::Fentania.Utils.ModelEditorApplication), Instance, "CreateLayoutManagerCore", typeof(global::DevExpress.ExpressApp.Layout.LayoutManager), new global::System.Type[] { typeof(bool) });
            }
        }

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Creates a shim of the CreateLayoutManagerCore(Fentania.Utils.ModelEditorApplication,
            /// bool simple) method for all instances of <see cref="global::Fentania.Utils.ModelEditorApplication"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.ModelEditorApplication, bool, global::DevExpress.ExpressApp.Layout.LayoutManager> CreateLayoutManagerCoreBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateLayoutManagerCore", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Passing null applies the detour to every ModelEditorApplication, and the
                    // delegate gets the receiver before the bool argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.ModelEditorApplication), null, "CreateLayoutManagerCore", typeof(global::DevExpress.ExpressApp.Layout.LayoutManager), new global::System.Type[] { typeof(bool) });
                }
            }
        }
    }
}
namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Shims type <see cref="global::Fentania.Utils.NullableColorToIntConverter"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Utils.NullableColorToIntConverter))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von NullableColorToIntConverter")]
    public class ShimNullableColorToIntConverter : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<NullableColorToIntConverter>
    {
        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimNullableColorToIntConverter()
        {
        }

        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimNullableColorToIntConverter(global::Fentania.Utils.NullableColorToIntConverter instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under CurrentProxy, conversions without a detour run the real converter code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Under NotImplemented, any conversion without a detour throws.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims of type
        /// Fentania.Utils.NullableColorToIntConverter.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the NullableColorToIntConverter type, so it governs
                // every shim of that type in the context.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.NullableColorToIntConverter), value);
            }
        }

        /// <summary>
        /// Creates a shim of the constructor for all instances of <see cref="global::Fentania.Utils.NullableColorToIntConverter"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.NullableColorToIntConverter> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The public parameterless constructor is detoured for all instances, and the
                // delegate gets the object being built.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.NullableColorToIntConverter), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Sets the implementation of <see cref="NullableColorToIntConverter.ConvertFromStorageType"/> for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ConvertFromStorageTypeObject
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertFromStorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The one object entry selects the overload of ConvertFromStorageType that takes a
                // single object; only the wrapped instance is detoured because Instance is passed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.NullableColorToIntConverter, object, object>(value), typeof(global::Fentania.Utils.NullableColorToIntConverter), Instance, "ConvertFromStorageType", typeof(object), new global::System.Type[] { typeof(object) });
            }
        }

        /// <summary>
        /// Sets the implementation of <see cref="NullableColorToIntConverter.ConvertToStorageType"/> for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ConvertToStorageTypeObject
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToStorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // ConvertToStorageType is matched by name, a single object parameter and an object
                // return type; a signature change in the converter breaks this lookup.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.NullableColorToIntConverter, object, object>(value), typeof(global::Fentania.Utils.NullableColorToIntConverter), Instance, "ConvertToStorageType", typeof(object), new global::System.Type[] { typeof(object) });
            }
        }

        /// <summary>
        /// Sets the implementation of <see cref="NullableColorToIntConverter.StorageType"/> for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> StorageTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The property name StorageType becomes get_StorageType in the lookup, with Type
                // as the return type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.NullableColorToIntConverter, global::System.Type>(value), typeof(global::Fentania.Utils.NullableColorToIntConverter), Instance, "get_StorageType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the implementation of <see cref="NullableColorToIntConverter.ConvertFromStorageType"/> in all instances.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.NullableColorToIntConverter, object, object> ConvertFromStorageTypeObject
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertFromStorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Passing null applies the detour to every converter; the delegate gets the
                    // converter first and then the value.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.NullableColorToIntConverter), null, "ConvertFromStorageType", typeof(object), new global::System.Type[] { typeof(object) });
                }
            }

            /// <summary>
            /// Sets the implementation of <see cref="NullableColorToIntConverter.ConvertToStorageType"/> in all instances.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.NullableColorToIntConverter, object, object> ConvertToStorageTypeObject
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToStorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // The receiver comes first in the delegate, while the Type array lists only
                    // the object parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.NullableColorToIntConverter), null, "ConvertToStorageType", typeof(object), new global::System.Type[] { typeof(object) });
                }
            }

            /// <summary>
            /// Sets the implementation of <see cref="NullableColorToIntConverter.StorageType"/> in all instances.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.NullableColorToIntConverter, global::System.Type> StorageTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorageType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // The delegate receives the converter and returns the Type to report for all
                    // instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.NullableColorToIntConverter), null, "get_StorageType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
        }
    }
}
namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Shims type <see cref="global::Fentania.Utils.PropertiesCollection"/>
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Utils.PropertiesCollection))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von PropertiesCollection")]
    public class ShimPropertiesCollection : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<PropertiesCollection>
    {
        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimPropertiesCollection()
        {
        }

        /// <summary>
        /// Creates a new shim object that replaces all implementations of virtual methods
        /// in a class hierarchy.
        /// </summary>
        public ShimPropertiesCollection(global::Fentania.Utils.PropertiesCollection instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under CurrentProxy, members without a detour run the real collection code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Under NotImplemented, any member without a detour throws.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims of type
        /// Fentania.Utils.PropertiesCollection.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // This attaches the behavior to the PropertiesCollection type, so every shim of
                // that type follows it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.PropertiesCollection), value);
            }
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimPropertiesCollection Bind(global::System.Collections.ICollection target)
        {
            // ICollection has no user-defined operators here, so a direct null comparison is used.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through ICollection routes Count, CopyTo and the synchronisation members of
            // the target to this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.PropertiesCollection, ShimPropertiesCollection, global::System.Collections.ICollection>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim to its own shadow instance.
        /// </summary>
        public ShimPropertiesCollection Bind(global::System.Collections.IEnumerable target)
        {
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding through IEnumerable routes GetEnumerator on the target to this shim, so
            // foreach over the collection reaches the detour.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Utils.PropertiesCollection, ShimPropertiesCollection, global::System.Collections.IEnumerable>(this, target);
            return this;
        }

        /// <summary>
        /// Creates a shim of the constructor for all instances of <see cref="global::Fentania.Utils.PropertiesCollection"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.PropertiesCollection> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The public parameterless constructor is detoured for all instances, and the
                // delegate gets the collection being built.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.PropertiesCollection), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="PropertiesCollection.CreateNewElement"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement> CreateNewElement
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNewElement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // CreateNewElement is looked up as a non-public instance method with no parameters
                // and a ConfigurationElement return type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.PropertiesCollection, global::System.Configuration.ConfigurationElement>(value), typeof(global::Fentania.Utils.PropertiesCollection), Instance, "CreateNewElement", typeof(global::System.Configuration.ConfigurationElement), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Creates a shim of the <see cref="PropertiesCollection.GetElementKey"/> method for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, object> GetElementKeyConfigurationElement
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetElementKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The single ConfigurationElement entry selects the GetElementKey overload that
                // takes one element; the detour returns the key as object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.PropertiesCollection, global::System.Configuration.ConfigurationElement, object>(value), typeof(global::Fentania.Utils.PropertiesCollection), Instance, "GetElementKey", typeof(object), new global::System.Type[] { typeof(global::System.Configuration.ConfigurationElement) });
            }
        }

        /// <summary>
        /// Sets the implementation of <see cref="PropertiesCollection.Item"/> for the current shim instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Utils.PropertyElement> ItemGetInt32
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The int entry selects the indexer that takes an int, so other indexers on the
                // collection keep their real behavior.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.PropertiesCollection, int, global::Fentania.Utils.PropertyElement>(value), typeof(global::Fentania.Utils.PropertiesCollection), Instance, "get_Item", typeof(global::Fentania.Utils.PropertyElement), new global::System.Type[] { typeof(int) });
            }
        }

        /// <summary>
        /// Provides access to static fakes.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Creates a shim of the <see cref="PropertiesCollection.CreateNewElement"/> method for all instances of <see cref="global::Fentania.Utils.PropertiesCollection"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertiesCollection, global::System.Configuration.ConfigurationElement> CreateNewElement
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNewElement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Passing null applies the detour to every PropertiesCollection, and the
                    // delegate gets the collection as its first argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.PropertiesCollection), null, "CreateNewElement", typeof(global::System.Configuration.ConfigurationElement), new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Creates a shim of the <see cref="PropertiesCollection.GetElementKey"/> method for all instances of <see cref="global::Fentania.Utils.PropertiesCollection"/>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertiesCollection, global::System.Configuration.ConfigurationElement, object> GetElementKeyConfigurationElement
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetElementKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate takes the collection and then the element; the Type array lists
                    // only the element parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.PropertiesCollection), null, "GetElementKey", typeof(object), new global::System.Type[] { typeof(global::System.Configuration.ConfigurationElement) });
                }
            }

            /// <summary>
            /// Sets the implementation of <see cref="PropertiesCollection.Item"/> in all instances.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertiesCollection, int, global::Fentania.Utils.PropertyElement> ItemGetInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Only the int indexer is detoured for all instances, with the collection
                    // passed first and the index second.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.PropertiesCollection), null, "get_Item", typeof(global::Fentania.Utils.PropertyElement), new global::System.Type[] { typeof(int) });
                }
            }
        }
    }
}
