namespace Fentania.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using DevExpress.Utils.Text;
    using System.Data;
    using DevExpress.ExpressApp.Xpo;
    
    
    /// <summary>Shim volle Klasse für Fentania.FentaniaApplication</summary>
    [ShimClass(typeof(global::Fentania.FentaniaApplication))]
    [DebuggerDisplay("Shim von FentaniaApplication")]
    [DebuggerNonUserCode()]
    public class ShimFentaniaApplication : ShimBase<global::Fentania.FentaniaApplication> {
        
        /// <summary>Initializes the class using the instance constructor detour.</summary>
        public ShimFentaniaApplication(global::Fentania.FentaniaApplication instance) : 
                base(instance) {
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.ApplicationHost.get()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost> ApplicationHostGet {
            // The accessor name get_ApplicationHost must match the compiled getter exactly.
            [ShimMethod("get_ApplicationHost", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The detour applies only to the wrapped instance; Uncurrify adds the receiver
                // parameter that the runtime passes.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, global::Fentania.FentaniaApplicationHost>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "get_ApplicationHost", typeof(global::Fentania.FentaniaApplicationHost), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.ApplicationHost.set(Fentania.FentaniaApplicationHost value)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost> ApplicationHostSetFentaniaApplicationHost {
            // The setter's accessor takes one FentaniaApplicationHost argument, and that type is
            // listed below.
            [ShimMethod("set_ApplicationHost", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The receiver is dropped before the test delegate runs, so the test only sees the
                // assigned host.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, global::Fentania.FentaniaApplicationHost>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "set_ApplicationHost", typeof(void), new System.Type[] {
                            typeof(global::Fentania.FentaniaApplicationHost)});
            }
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die aktuelle Implementierung zu verwenden.</summary>
        public static void BehaveAsCurrent() {
            // Every detour on FentaniaApplication falls through to the real code once its handler is
            // missing, including the protected methods shimmed below.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Initialisiert sämtliche Shim-Member neu, um die Shims ungültig zu machen.</summary>
        /// <remarks>Ein Aufruf der Shim-Methode führt automatisch dazu, dass sämtliche verwandten Shim-Member verweigert werden.</remarks>
        public static void BehaveAsNotImplemented() {
            // After this, any member of FentaniaApplication without a detour throws, the constructor
            // and the protected hooks included.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft das Verhalten der Shim-Member ab oder legt dieses fest.</summary>
        /// <remarks>Das Shim-Member-Verhalten definiert, was geschieht, wenn ein Shim-Member aufgerufen wird und kein Detour verfügbar ist.</remarks>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the type, so it covers every instance and not only
                // the one this shim wraps.
                ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaApplication), value);
            }
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(global::DevExpress.ExpressApp.IApplicationModelManagerProvider target) {
            // A null target is rejected here, before the runtime could register a binding with
            // nothing behind it.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // This routes the wrapped instance's IApplicationModelManagerProvider members to the
            // target object. It returns this so that several Bind calls can be chained.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, global::DevExpress.ExpressApp.IApplicationModelManagerProvider>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // The same null check applies to every Bind overload, because each one registers a
            // target for a different interface.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // IDisposableExt calls on the instance go to the target, which includes the explicitly
            // implemented IsDisposed that is also detoured below.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(System.ComponentModel.IComponent target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // After binding, the IComponent members of the instance are served by the target.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(System.ComponentModel.INotifyPropertyChanged target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Event subscription on the instance is forwarded to the target, so the target decides
            // which PropertyChanged raises are seen.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(System.ComponentModel.ISupportInitialize target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // BeginInit and EndInit on the instance go to the target.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, System.ComponentModel.ISupportInitialize>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(global::Fentania.IFentaniaApplication target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // The IFentaniaApplication members go to the target, including the explicit
            // GetDataStoreProvider that can also be detoured per member.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, global::Fentania.IFentaniaApplication>(this, target);
            return this;
        }
        
        /// <summary>The target object for the derived type.</summary>
        /// <param name="target">The target object the derived type should interact with.</param>
        public ShimFentaniaApplication Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Dispose calls on the instance go to the target.
            ShimRuntime.Bind<global::Fentania.FentaniaApplication, ShimFentaniaApplication, System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.FentaniaApplication()» ab oder legt diesen fest.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplication> Constructor {
            // The real parameterless constructor is non-public, so the detour uses NonPublic
            // binding; with Public binding it would find no constructor.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // With a null instance every FentaniaApplication created in the context runs this
                // detour in place of its constructor body.
                ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.CreateModelManager(System.Collections.Generic.IEnumerable`1&lt;System.Type&gt; controllersTypes)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager> CreateModelManagerIEnumerableOfType {
            // CreateModelManager is a non-public instance method, which is why
            // SetShimNonPublicInstance is used and not the public variant.
            [ShimMethod("CreateModelManager", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The parameter type must be the constructed generic IEnumerable<Type> for the
                // detour to match the real signature.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, System.Collections.Generic.IEnumerable<System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "CreateModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager), new System.Type[] {
                            typeof(System.Collections.Generic.IEnumerable<System.Type>)});
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.CreateObjectSpaceCore(System.Type type)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpaceCoreType {
            [ShimMethod("CreateObjectSpaceCore", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The detour replaces object space creation on this instance only, so a test can
                // return a fake IObjectSpace without a database.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, System.Type, global::DevExpress.ExpressApp.IObjectSpace>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "CreateObjectSpaceCore", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetDataStoreProviderCore(System.String connectionString, System.Data.IDbConnection connection)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderCoreStringIDbConnection {
            [ShimMethod("GetDataStoreProviderCore", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The parameter order is string, then IDbConnection, matching the real signature;
                // the receiver comes in front of both once Uncurrify has wrapped the delegate.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, string, System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "GetDataStoreProviderCore", typeof(global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider), new System.Type[] {
                            typeof(string),
                            typeof(System.Data.IDbConnection)});
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetDcAssemblyFilePath()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDcAssemblyFilePath {
            [ShimMethod("GetDcAssemblyFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The detour returns the path in place of the real computation, so a test can
                // point it at a known location.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, string>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "GetDcAssemblyFilePath", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetModelAssemblyFilePath()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelAssemblyFilePath {
            [ShimMethod("GetModelAssemblyFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The detour applies to this instance only; other FentaniaApplication objects still
                // compute the path themselves.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, string>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "GetModelAssemblyFilePath", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetModulesVersionInfoFilePath()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModulesVersionInfoFilePath {
            [ShimMethod("GetModulesVersionInfoFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // Same pattern as the other path getters: a non-public method with no parameters
                // and a string result.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, string>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "GetModulesVersionInfoFilePath", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.DevExpress.ExpressApp.IDisposableExt.IsDisposed.get()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDisposedDevExpressExpressAppIDisposableExtget {
            // This is an explicit interface implementation, so the method name is qualified with
            // the interface's full name; the plain name get_IsDisposed would not bind.
            [ShimMethod("DevExpress.ExpressApp.IDisposableExt.get_IsDisposed", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // Only the interface-qualified getter is replaced, for this instance.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, bool>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "DevExpress.ExpressApp.IDisposableExt.get_IsDisposed", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.OnSetupStarted()» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSetupStarted {
            [ShimMethod("OnSetupStarted", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The Action takes no arguments; Uncurrify turns it into an Action on
                // FentaniaApplication so the runtime can pass the receiver.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "OnSetupStarted", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.Fentania.IFentaniaApplication.GetDataStoreProvider(System.String connectionString, System.Data.IDbConnection connection)» ab oder legt diesen fest.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Data.IDbConnection, DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> FentaniaIFentaniaApplicationGetDataStoreProviderStringIDbConnection {
            // The explicit implementation of IFentaniaApplication.GetDataStoreProvider is distinct
            // from GetDataStoreProviderCore, so each has to be detoured separately.
            [ShimMethod("Fentania.IFentaniaApplication.GetDataStoreProvider", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The method name carries the interface prefix; the parameter types string and
                // IDbConnection must match it exactly.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.FentaniaApplication, string, System.Data.IDbConnection, DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(), typeof(global::Fentania.FentaniaApplication), this.Instance, "Fentania.IFentaniaApplication.GetDataStoreProvider", typeof(DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider), new System.Type[] {
                            typeof(string),
                            typeof(System.Data.IDbConnection)});
            }
        }
        
        /// <summary>Ermöglicht die Steuerung des Verhaltens einer <see cref="T:Fentania.Fakes.ShimFentaniaApplication"/>-Instanz, wenn aus einer bestimmten Instanz von einem Element für diese Klasse aufgerufen wird.</summary>
        public static class AllInstances {
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.ApplicationHost.get()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, global::Fentania.FentaniaApplicationHost> ApplicationHostGet {
                [ShimMethod("get_ApplicationHost", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // In AllInstances the delegate takes the receiver explicitly and null means
                    // every instance, so no Uncurrify call is needed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "get_ApplicationHost", typeof(global::Fentania.FentaniaApplicationHost), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.ApplicationHost.set(Fentania.FentaniaApplicationHost value)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplication, global::Fentania.FentaniaApplicationHost> ApplicationHostSetFentaniaApplicationHost {
                [ShimMethod("set_ApplicationHost", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // This replaces the setter for every instance; a per-instance shim on one
                    // object takes precedence for that object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "set_ApplicationHost", typeof(void), new System.Type[] {
                                typeof(global::Fentania.FentaniaApplicationHost)});
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.CreateModelManager(System.Collections.Generic.IEnumerable`1&lt;System.Type&gt; controllersTypes)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, System.Collections.Generic.IEnumerable<System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager> CreateModelManagerIEnumerableOfType {
                [ShimMethod("CreateModelManager", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // Every FentaniaApplication in the context uses this model manager factory
                    // unless a per-instance detour is set on that object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "CreateModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager), new System.Type[] {
                                typeof(System.Collections.Generic.IEnumerable<System.Type>)});
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.CreateObjectSpaceCore(System.Type type)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, System.Type, global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpaceCoreType {
                [ShimMethod("CreateObjectSpaceCore", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // A detour set here makes object space creation return the test's object for
                    // all instances.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "CreateObjectSpaceCore", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[] {
                                typeof(System.Type)});
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetDataStoreProviderCore(System.String connectionString, System.Data.IDbConnection connection)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, string, System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderCoreStringIDbConnection {
                [ShimMethod("GetDataStoreProviderCore", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // The delegate gets the instance first, then the connection string and the
                    // connection, in that order.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "GetDataStoreProviderCore", typeof(global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider), new System.Type[] {
                                typeof(string),
                                typeof(System.Data.IDbConnection)});
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetDcAssemblyFilePath()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, string> GetDcAssemblyFilePath {
                [ShimMethod("GetDcAssemblyFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // Applies to all instances; the receiver is passed so the detour can tell them
                    // apart.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "GetDcAssemblyFilePath", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetModelAssemblyFilePath()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, string> GetModelAssemblyFilePath {
                [ShimMethod("GetModelAssemblyFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "GetModelAssemblyFilePath", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.GetModulesVersionInfoFilePath()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, string> GetModulesVersionInfoFilePath {
                [ShimMethod("GetModulesVersionInfoFilePath", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "GetModulesVersionInfoFilePath", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.DevExpress.ExpressApp.IDisposableExt.IsDisposed.get()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, bool> IsDisposedDevExpressExpressAppIDisposableExtget {
                [ShimMethod("DevExpress.ExpressApp.IDisposableExt.get_IsDisposed", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // The member name must keep the interface qualifier, as in the per-instance
                    // form.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "DevExpress.ExpressApp.IDisposableExt.get_IsDisposed", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.OnSetupStarted()» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplication> OnSetupStarted {
                [ShimMethod("OnSetupStarted", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // Replacing OnSetupStarted for every instance skips the real body of that hook
                    // wherever the detour is called.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "OnSetupStarted", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Detour für «Fentania.FentaniaApplication.Fentania.IFentaniaApplication.GetDataStoreProvider(System.String connectionString, System.Data.IDbConnection connection)» ab oder legt diesen fest.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplication, string, System.Data.IDbConnection, DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> FentaniaIFentaniaApplicationGetDataStoreProviderStringIDbConnection {
                [ShimMethod("Fentania.IFentaniaApplication.GetDataStoreProvider", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // Applies to all instances; it must be set apart from the
                    // GetDataStoreProviderCore detour, because the two methods are separate.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaApplication), null, "Fentania.IFentaniaApplication.GetDataStoreProvider", typeof(DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider), new System.Type[] {
                                typeof(string),
                                typeof(System.Data.IDbConnection)});
                }
            }
        }
    }
}
