namespace Fentania.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using DevExpress.ExpressApp;
    using DevExpress.Utils.Text;
    using SWF=System.Windows.Forms;
    
    
    /// <summary>Shim volle Klasse für DevExpress.ExpressApp.XafApplicationEventArgs</summary>
    [ShimClass(typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs))]
    [DebuggerDisplay("Shim von XafApplicationEventArgs")]
    [DebuggerNonUserCode()]
    public class ShimXafApplicationEventArgs : ShimBase<global::DevExpress.ExpressApp.XafApplicationEventArgs> {
        
        /// <summary>Initialisiert die Klasse unter Verwendung der Standardkonstruktor-Detour.</summary>
        public ShimXafApplicationEventArgs() {
        }
        
        /// <summary>Initializes the class using the instance constructor detour.</summary>
        public ShimXafApplicationEventArgs(global::DevExpress.ExpressApp.XafApplicationEventArgs instance) : 
                base(instance) {
        }
        
        /// <summary>Ruft den Detour für «DevExpress.ExpressApp.XafApplicationEventArgs.get_Application()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.XafApplication> ApplicationGet {
            // The property getter is detoured through its compiled accessor name get_Application
            // and not through the property name.
            [ShimMethod("get_Application", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify wraps the parameterless delegate in one that takes the receiver, and
                // passing this.Instance limits the detour to that one object; other instances keep
                // the default behavior.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::DevExpress.ExpressApp.XafApplicationEventArgs, DevExpress.ExpressApp.XafApplication>(), typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), this.Instance, "get_Application", typeof(DevExpress.ExpressApp.XafApplication), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «DevExpress.ExpressApp.XafApplicationEventArgs.set_Application(DevExpress.ExpressApp.XafApplication value)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
            // The setter's accessor name is set_Application, and its single parameter is the
            // assigned value.
            [ShimMethod("set_Application", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The detour is bound to this.Instance only, so assigning Application on any other
                // object still runs the real setter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::DevExpress.ExpressApp.XafApplicationEventArgs, DevExpress.ExpressApp.XafApplication>(), typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), this.Instance, "set_Application", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die aktuelle Implementierung zu verwenden.</summary>
        public static void BehaveAsCurrent() {
            // This resets every member of XafApplicationEventArgs, including those set through
            // AllInstances, to fall through to the real code when no detour handles the call.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die Shims ungültig zu machen.</summary>
        /// <remarks>Ein Aufruf der Shim-Methode führt automatisch dazu, dass sämtliche verwandten Shim-Member verweigert werden.</remarks>
        public static void BehaveAsNotImplemented() {
            // Calls that have no detour throw from here on, which shows any member a test touches
            // without setting it up.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft das Verhalten der Shim-Member ab oder legt dieses fest.</summary>
        /// <remarks>Das Shim-Member-Verhalten definiert, was geschieht, wenn ein Shim-Member aufgerufen wird und kein Detour verfügbar ist.</remarks>
        public static IShimBehavior Behavior {
            set {
                // This is keyed by the shimmed type, so it also covers instances that no
                // ShimXafApplicationEventArgs wraps.
                ShimBehaviors.AttachToType(typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), value);
            }
        }
        
        /// <summary>Ruft den Detour für «DevExpress.ExpressApp.XafApplicationEventArgs.XafApplicationEventArgs(DevExpress.ExpressApp.XafApplication application)» ab oder legt diesen fest.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplicationEventArgs, DevExpress.ExpressApp.XafApplication> ConstructorXafApplication {
            // The constructor detour is static because no instance exists before construction; the
            // delegate gets the new object first and the constructor argument second.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // A null instance makes the detour apply to every object constructed while the
                // shims context is active.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>Ermöglicht die Steuerung des Verhaltens einer <see cref="T:Fentania.Fakes.ShimXafApplicationEventArgs"/>-Instanz, wenn aus einer bestimmten Instanz von einem Element für diese Klasse aufgerufen wird.</summary>
        public static class AllInstances {
            
            /// <summary>Ruft den Detour für «DevExpress.ExpressApp.XafApplicationEventArgs.get_Application()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplicationEventArgs, DevExpress.ExpressApp.XafApplication> ApplicationGet {
                // The delegate here takes the receiver explicitly, so no Uncurrify step is needed,
                // and the null instance applies it to every object.
                [ShimMethod("get_Application", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // If a per-instance detour for the same member is also set, that object gets
                    // its own delegate; this one covers the rest.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), null, "get_Application", typeof(DevExpress.ExpressApp.XafApplication), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «DevExpress.ExpressApp.XafApplicationEventArgs.set_Application(DevExpress.ExpressApp.XafApplication value)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplicationEventArgs, DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
                [ShimMethod("set_Application", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The parameter list selects the setter taking an XafApplication; with the
                    // wrong type the detour would not bind.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::DevExpress.ExpressApp.XafApplicationEventArgs), null, "set_Application", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.XafApplication)});
                }
            }
        }
    }
}
