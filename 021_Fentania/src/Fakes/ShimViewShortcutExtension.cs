namespace Fentania.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using DevExpress.ExpressApp;
    using DevExpress.Utils.Text;
    
    
    /// <summary>Shim für Fentania.ViewShortcutExtension</summary>
    [ShimClass(typeof(global::Fentania.ViewShortcutExtension))]
    [DebuggerDisplay("Shim von ViewShortcutExtension")]
    [DebuggerNonUserCode()]
    public sealed class ShimViewShortcutExtension : ShimBase {
        
        /// <summary>
        /// The constructor is private, so tests never create this shim and use only its static
        /// members; the shimmed class is static, which leaves no instance to detour.
        /// </summary>
        private ShimViewShortcutExtension() : 
                base(typeof(global::Fentania.ViewShortcutExtension)) {
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die aktuelle Implementierung zu verwenden.</summary>
        public static void BehaveAsCurrent() {
            // This resets the whole type: every detour on it that has no handler falls through to
            // the real implementation instead of throwing.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die Shims ungültig zu machen.</summary>
        /// <remarks>Ein Aufruf der Shim-Methode führt automatisch dazu, dass sämtliche verwandten Shim-Member verweigert werden.</remarks>
        public static void BehaveAsNotImplemented() {
            // After this, any call to a member of the shimmed type that has no detour throws
            // instead of running the real code, so a test fails loudly on calls it did not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Gets or sets the behavior of the shim members.</summary>
        /// <remarks>The shim member behavior defines what happens when a shim member is called and no detour is available for the called member.</remarks>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the shimmed type, not to this shim class, so it
                // applies to every member of the type for the rest of the shims context.
                ShimBehaviors.AttachToType(typeof(global::Fentania.ViewShortcutExtension), value);
            }
        }
        
        /// <summary>Gets or sets a detour for Fentania.ViewShortcutExtension.BuildUrl(DevExpress.ExpressApp.ViewShortcut viewShortcut)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ViewShortcut, string> BuildUrlViewShortcut {
            // The name, the binding flags and the parameter type list must match the real static
            // method exactly; if they don't, the detour binds to nothing.
            [ShimMethod("BuildUrl", BindingFlags.Static | BindingFlags.Public)]
            set {
                // A static method has no instance, so the delegate gets the method's own arguments
                // unchanged and no receiver.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.ViewShortcutExtension), "BuildUrl", typeof(string), new System.Type[] {
                            typeof(DevExpress.ExpressApp.ViewShortcut)});
            }
        }
        
        /// <summary>Gets or sets a detour for Fentania.ViewShortcutExtension.GetCollectionSourceCriteria(DevExpress.ExpressApp.ViewShortcut viewShortcut)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ViewShortcut, DevExpress.Data.Filtering.CriteriaOperator> GetCollectionSourceCriteriaViewShortcut {
            [ShimMethod("GetCollectionSourceCriteria", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The return type is passed as well as the parameters, so the detour only binds if
                // the real method returns a CriteriaOperator.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.ViewShortcutExtension), "GetCollectionSourceCriteria", typeof(DevExpress.Data.Filtering.CriteriaOperator), new System.Type[] {
                            typeof(DevExpress.ExpressApp.ViewShortcut)});
            }
        }
        
        /// <summary>Gets or sets a detour for Fentania.ViewShortcutExtension.SetCollectionSourceCriteria(DevExpress.ExpressApp.ViewShortcut viewShortcut, DevExpress.Data.Filtering.CriteriaOperator criteria)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ViewShortcut, DevExpress.Data.Filtering.CriteriaOperator> SetCollectionSourceCriteriaViewShortcutCriteriaOperator {
            [ShimMethod("SetCollectionSourceCriteria", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The array order must follow the real signature, ViewShortcut first and
                // CriteriaOperator second; two types in the wrong order select a different
                // overload or none.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.ViewShortcutExtension), "SetCollectionSourceCriteria", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.ViewShortcut),
                            typeof(DevExpress.Data.Filtering.CriteriaOperator)});
            }
        }
    }
}
