/*
 * Lets tests replace members of DetailPropertyEditorHelper through the Microsoft Fakes shim
 * runtime while a ShimsContext is open: its constructor, the Frame setter, two InitializeFrame
 * overloads and SetDetailView. Per-object setters register against this.Instance, while the static
 * constructor setter and AllInstances register with a null instance for every helper. The two
 * InitializeFrame overloads share one member name and are told apart only by the parameter Type
 * arrays passed with them. The three Bind overloads forward the helper's disposal interfaces to a
 * test object, and Behavior handles members without a detour.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Instances;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Eine Klasse, die den Typ „DetailPropertyEditorHelper“ in einer Assembly abschirm.
    /// </summary>
    [DebuggerDisplay("Shim von DetailPropertyEditorHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.DetailPropertyEditorHelper))]
    public class ShimDetailPropertyEditorHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.DetailPropertyEditorHelper>
    {
        /// <summary>
        /// Builds the shim without a given helper and relies on the base class for the Instance
        /// that the setters and Bind use.
        /// </summary>
        public ShimDetailPropertyEditorHelper()
        {
        }
        
        /// <summary>
        /// Shims a helper the test already has, limiting per-object detours and bindings to that
        /// helper.
        /// </summary>
        public ShimDetailPropertyEditorHelper(global::Fentania.Helpers.DetailPropertyEditorHelper instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „CurrentProxy“ umschalten
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // From now on, undetoured members of the type follow ShimBehaviors.Current as it
            // stands at each call.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „NotImplemented“ umschalten
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // From now on, undetoured members of the type throw, so a test notices any call it did
            // not plan for, such as an unexpected InitializeFrame overload.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setzt das Verhalten, das die Shim-Implementierung nutzt, um die Methoden des Typs „DetailPropertyEditorHelper“ abzufangen.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the fallback behavior to the DetailPropertyEditorHelper type as a
                // whole, so it applies to every helper, not only to this shim's Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DetailPropertyEditorHelper“
        /// </summary>
        public ShimDetailPropertyEditorHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // A null target stops here with ArgumentNullException, and nothing is bound.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // After this call, IDisposableExt members invoked on the shimmed helper run on target
            // instead.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DetailPropertyEditorHelper, ShimDetailPropertyEditorHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning the shim allows chaining, for example shim.Bind(a).InitializeFrame = () =>
            // { }.
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DetailPropertyEditorHelper“
        /// </summary>
        public ShimDetailPropertyEditorHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // Rejects a null IDisposableExt2 target before binding.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Forwards IDisposableExt2 members of the shimmed helper to target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DetailPropertyEditorHelper, ShimDetailPropertyEditorHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DetailPropertyEditorHelper“
        /// </summary>
        public ShimDetailPropertyEditorHelper Bind(global::System.IDisposable target)
        {
            // Rejects a null IDisposable target before binding.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Forwards Dispose on the shimmed helper to target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DetailPropertyEditorHelper, ShimDetailPropertyEditorHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the instance constructor
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.Editors.DetailPropertyEditor> ConstructorDetailPropertyEditor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Selects the constructor that takes a DetailPropertyEditor through the one-entry
                // Type array. The delegate receives the new helper and the editor argument, for
                // every helper built while the context is open.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), null, ".ctor", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.Editors.DetailPropertyEditor)});
            }
        }

        /// <summary>
        /// Sets the stub of DetailPropertyEditorHelper.Frame()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Frame> FrameSetFrame
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Frame", 20)]
            set
            {
                // Detours only the Frame setter of this helper. Uncurrify turns the test's
                // Action<Frame> into one that also takes the helper, and the void return and the
                // single Frame parameter identify set_Frame.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.Frame>(value), typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), this.Instance, "set_Frame", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.Frame)});
            }
        }

        /// <summary>
        /// Sets the stub of DetailPropertyEditorHelper.InitializeFrame()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeFrame
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
            set
            {
                // Detours the parameterless InitializeFrame overload. The empty Type array is what
                // separates it from the DetailView overload registered under the same name below.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DetailPropertyEditorHelper>(value), typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), this.Instance, "InitializeFrame", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the stub of DetailPropertyEditorHelper.InitializeFrame(DetailView detailView)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DetailView> InitializeFrameDetailView
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
            set
            {
                // Detours the InitializeFrame overload that takes a DetailView. Here the Type
                // array holds DetailView, so the runtime does not confuse it with the
                // parameterless overload. Setting one of the two overloads leaves the other
                // untouched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.DetailView>(value), typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), this.Instance, "InitializeFrame", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.DetailView)});
            }
        }

        /// <summary>
        /// Sets the stub of DetailPropertyEditorHelper.SetDetailView(DetailView detailView)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DetailView> SetDetailViewDetailView
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetDetailView", 20)]
            set
            {
                // Replaces SetDetailView on this helper only. Uncurrify changes the test's
                // Action<DetailView> into Action<helper, DetailView>, which the runtime calls with
                // the helper first.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.DetailView>(value), typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), this.Instance, "SetDetailView", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.DetailView)});
            }
        }
        
        /// <summary>
        /// A class, that contains all instance shims of the token type "DetailPropertyEditorHelper".
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of DetailPropertyEditorHelper.Frame()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.Frame> FrameSetFrame
            {
                // Every helper's Frame assignments go to this delegate, which receives the helper
                // and the new Frame, because the instance argument is null.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Frame", 20)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), null, "set_Frame", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.Frame)});
                }
            }

            /// <summary>
            /// Sets the stub of DetailPropertyEditorHelper.InitializeFrame()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DetailPropertyEditorHelper> InitializeFrame
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
                set
                {
                    // Detours the parameterless InitializeFrame on every helper. The delegate gets
                    // only the helper, which matches the empty Type array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), null, "InitializeFrame", typeof(void), new System.Type[] {});
                }
            }

            /// <summary>
            /// Sets the stub of DetailPropertyEditorHelper.InitializeFrame(DetailView detailView)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.DetailView> InitializeFrameDetailView
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
                set
                {
                    // Detours InitializeFrame(DetailView) on every helper. The delegate gets the
                    // helper and the view, and the DetailView entry keeps it apart from the
                    // parameterless overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), null, "InitializeFrame", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.DetailView)});
                }
            }

            /// <summary>
            /// Sets the stub of DetailPropertyEditorHelper.SetDetailView(DetailView detailView)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DetailPropertyEditorHelper, global::DevExpress.ExpressApp.DetailView> SetDetailViewDetailView
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetDetailView", 20)]
                set
                {
                    // Replaces SetDetailView on every helper in the context with the delegate,
                    // called with the helper and the view.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), null, "SetDetailView", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.DetailView)});
                }
            }
        }
    }
}
