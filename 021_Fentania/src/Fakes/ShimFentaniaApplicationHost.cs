namespace Fentania.Fakes
{
    using Fentania;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shimmt den Typ <see cref="FentaniaApplicationHost"/>.
    ///</summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaApplicationHost")]
    [ShimClass(typeof(FentaniaApplicationHost))]
    public class ShimFentaniaApplicationHost : ShimBase<FentaniaApplicationHost>
    {
        
        /// <summary>
        /// Überschreibt die Member der Basisklasse durch Fakes dieses Typs.
        ///</summary>
        public ShimFentaniaApplicationHost()
        {
        }
        
        /// <summary>
        /// Überschreibt die Member der Basisklasse durch Fakes und verwendet die angegebene Instanz, wenn diese referenziert wird.
        ///</summary>
        /// <param name="instance">Instanz für Referenzverweise.</param>
        public ShimFentaniaApplicationHost(FentaniaApplicationHost instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Setzt das Verhalten dieses Shim-Typs auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/>.
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a delegate fall through to the real
            // FentaniaApplicationHost code instead of failing.
            ShimFentaniaApplicationHost.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Setzt das Verhalten dieses Shim-Typs auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any member without a delegate throw when a test reaches it,
            // which exposes calls the test did not expect.
            ShimFentaniaApplicationHost.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Legt das Verhalten eines Shims fest, wenn Nicht-Shim-Instanzen basierend auf diesem Typ referenziert werden.
        ///</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the behaviour to the whole FentaniaApplicationHost type, so it governs
                // every member that has no delegate of its own, on every instance, not just on the
                // instance this shim wraps.
                ShimBehaviors.AttachToType(typeof(FentaniaApplicationHost), value);
            }
        }
        
        /// <summary>
        /// Bindet den Shim an die Instanz von <see cref="FentaniaApplicationHost"/>, mit der er verwendet wurde.
        /// </summary>
        /// <param name="target">Durch einen durch einen Shim ausgeblendeten Konstruktor erstellte Instanz.</param>
        /// <returns>Instanziertes Objekt.</returns>
        public ShimFentaniaApplicationHost Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            if (target == null) throw new global::System.ArgumentNullException("target");
            // Binding runs once for each interface the host implements, so calls made through that
            // interface on the bound target reach this shim. A null target is rejected before the
            // runtime is involved.
            ShimRuntime.Bind<FentaniaApplicationHost, ShimFentaniaApplicationHost, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den Shim an die Instanz von <see cref="FentaniaApplicationHost"/>, mit der er verwendet wurde.
        /// </summary>
        /// <param name="target">Durch einen durch einen Shim ausgeblendeten Konstruktor erstellte Instanz.</param>
        /// <returns>Instanziertes Objekt.</returns>
        public ShimFentaniaApplicationHost Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if (target == null) throw new global::System.ArgumentNullException("target");
            ShimRuntime.Bind<FentaniaApplicationHost, ShimFentaniaApplicationHost, global::Fentania.Utils.IDisposableExt2>(this, target);
            // Repeats the binding for the second disposal interface. Each interface needs its own
            // Bind call, because binding one does not cover the others.
            return this;
        }
        
        /// <summary>
        /// Bindet den Shim an die Instanz von <see cref="FentaniaApplicationHost"/>, mit der er verwendet wurde.
        /// </summary>
        /// <param name="target">Durch einen durch einen Shim ausgeblendeten Konstruktor erstellte Instanz.</param>
        /// <returns>Instanziertes Objekt.</returns>
        public ShimFentaniaApplicationHost Bind(global::System.IDisposable target)
        {
            if (target == null) throw new global::System.ArgumentNullException("target");
            ShimRuntime.Bind<FentaniaApplicationHost, ShimFentaniaApplicationHost, global::System.IDisposable>(this, target);
            // Returning this lets Bind calls be chained after the constructor.
            return this;
        }

        /// <summary>
        /// Bietet einen Zugriff auf Informationen über den Geltungsbereich von Shims für alle Instanzen dieses Typs an.
        ///</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_ApplicationContext.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, FentaniaApplicationContext[]> ApplicationContextGet
            {
                // Attribute value 20 is always paired with SetShimPublicInstance in this file, and
                // 36 with SetShimNonPublicInstance. A changed attribute must keep the same pairing
                // as the call below it.
                [ShimMethod("get_ApplicationContext", 20)]
                set
                {
                    // The runtime finds the member by its name string, its return type and its
                    // parameter types. An empty array means the member takes no parameters beyond
                    // the instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_ApplicationContext", typeof(FentaniaApplicationContext[]), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_ApplicationContext.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, FentaniaApplicationContext[]> ApplicationContextSetFentaniaApplicationContextArray
            {
                [ShimMethod("set_ApplicationContext", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_ApplicationContext", typeof(void), new System.Type[] {
                            typeof(FentaniaApplicationContext[])});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationCreated.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationCreatedAddEventHandlerOfXafApplicationEventArgs
            {
                // Replacing add_ApplicationCreated stops handlers from being attached by the real
                // code. A test that also uses remove must shim it as well to keep the two
                // consistent.
                [ShimMethod("add_ApplicationCreated", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "add_ApplicationCreated", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationCreated.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationCreatedRemoveEventHandlerOfXafApplicationEventArgs
            {
                [ShimMethod("remove_ApplicationCreated", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "remove_ApplicationCreated", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationInitialized.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationInitializedAddEventHandlerOfXafApplicationEventArgs
            {
                [ShimMethod("add_ApplicationInitialized", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "add_ApplicationInitialized", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationInitialized.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationInitializedRemoveEventHandlerOfXafApplicationEventArgs
            {
                [ShimMethod("remove_ApplicationInitialized", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "remove_ApplicationInitialized", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationStarted.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationStartedAddEventHandlerOfXafApplicationEventArgs
            {
                [ShimMethod("add_ApplicationStarted", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "add_ApplicationStarted", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationStarted.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationStartedRemoveEventHandlerOfXafApplicationEventArgs
            {
                [ShimMethod("remove_ApplicationStarted", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "remove_ApplicationStarted", typeof(void), new System.Type[] {
                            typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Arguments.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, string[]> ArgumentsGet
            {
                [ShimMethod("get_Arguments", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_Arguments", typeof(string[]), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Arguments.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, string[]> ArgumentsSetStringArray
            {
                [ShimMethod("set_Arguments", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_Arguments", typeof(void), new System.Type[] {
                            typeof(string[])});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn die folgende Generic-Methode aufgerufen wird: CreateApplication.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            [ShimMethod("CreateApplication", 20)]
            public static void CreateApplicationOf1<TApplication>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, TApplication> shim)
                        where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
            {
                // A generic method is registered for one closed type argument at a time. A shim
                // set for one TApplication does not cover calls made with another. The constraint
                // repeats the one on the real method, so only FentaniaApplication types with a
                // parameterless constructor can be passed.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(FentaniaApplicationHost), null, "CreateApplication", new System.Type[] {
                            typeof(TApplication)}, typeof(TApplication), new System.Type[0]);
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: DisposeCore.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost> DisposeCore
            {
                [ShimMethod("DisposeCore", 36)]
                set
                {
                    // DisposeCore is non-public, so it is registered through the non-public call.
                    // It takes no parameters besides the instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "DisposeCore", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2, T3}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: HandleExceptionCore.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication, global::System.Exception> HandleExceptionCoreXafApplicationException
            {
                [ShimMethod("HandleExceptionCore", 36)]
                set
                {
                    // The parameter types must stay in this order, XafApplication then Exception,
                    // to match the real HandleExceptionCore.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "HandleExceptionCore", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(global::System.Exception)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Host.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, object> HostGet
            {
                [ShimMethod("get_Host", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_Host", typeof(object), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Host.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, object> HostSetObject
            {
                // set_Host is registered as non-public even though get_Host is public, so the two
                // accessors differ in visibility and each must use the matching call.
                [ShimMethod("set_Host", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_Host", typeof(void), new System.Type[] {
                            typeof(object)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2, T3}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: InitializeApplicationCore.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication, global::System.Configuration.Configuration> InitializeApplicationCoreXafApplicationConfiguration
            {
                [ShimMethod("InitializeApplicationCore", 36)]
                set
                {
                    // The order of XafApplication then Configuration is part of the lookup, and
                    // swapping the two would fail to find the member.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "InitializeApplicationCore", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(global::System.Configuration.Configuration)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_IsEasyTest.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, bool> IsEasyTestGet
            {
                [ShimMethod("get_IsEasyTest", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_IsEasyTest", typeof(bool), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_IsSetupComplete.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, bool> IsSetupCompleteGet
            {
                [ShimMethod("get_IsSetupComplete", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_IsSetupComplete", typeof(bool), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_IsSetupComplete.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, bool> IsSetupCompleteSetBoolean
            {
                // The same split applies here: the IsSetupComplete setter is non-public while its
                // getter is public.
                [ShimMethod("set_IsSetupComplete", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_IsSetupComplete", typeof(void), new System.Type[] {
                            typeof(bool)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Name.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, string> NameGet
            {
                [ShimMethod("get_Name", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_Name", typeof(string), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Name.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, string> NameSetString
            {
                [ShimMethod("set_Name", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_Name", typeof(void), new System.Type[] {
                            typeof(string)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationCreated.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication> OnApplicationCreatedXafApplication
            {
                [ShimMethod("OnApplicationCreated", 36)]
                set
                {
                    // OnApplicationCreated is non-public, so it goes through the non-public
                    // registration, unlike the public event accessors it relates to.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "OnApplicationCreated", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationInitialized.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication> OnApplicationInitializedXafApplication
            {
                [ShimMethod("OnApplicationInitialized", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "OnApplicationInitialized", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationStarted.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication> OnApplicationStartedXafApplication
            {
                [ShimMethod("OnApplicationStarted", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "OnApplicationStarted", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_ResultCode.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, int> ResultCodeGet
            {
                [ShimMethod("get_ResultCode", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_ResultCode", typeof(int), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_ResultCode.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, int> ResultCodeSetInt32
            {
                [ShimMethod("set_ResultCode", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_ResultCode", typeof(void), new System.Type[] {
                            typeof(int)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: Setup.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, FentaniaApplicationHost> Setup
            {
                [ShimMethod("Setup", 20)]
                set
                {
                    // Setup returns the host type itself, and this return type must match for the
                    // lookup to succeed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "Setup", typeof(FentaniaApplicationHost), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: SetupCore.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost> SetupCore
            {
                [ShimMethod("SetupCore", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "SetupCore", typeof(void), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: StartApplicationCore.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication> StartApplicationCoreXafApplication
            {
                [ShimMethod("StartApplicationCore", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationHost), null, "StartApplicationCore", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn die folgende Generic-Methode aufgerufen wird: StartApplication.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            [ShimMethod("StartApplication", 20)]
            public static void StartApplicationOf1<TApplication>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, TApplication> shim)
                        where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
            {
                // As with CreateApplication, every TApplication used by the code under test needs
                // its own registration.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(FentaniaApplicationHost), null, "StartApplication", new System.Type[] {
                            typeof(TApplication)}, typeof(TApplication), new System.Type[0]);
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{T1, TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_TracingLogName.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationHost, string> TracingLogNameGet
            {
                [ShimMethod("get_TracingLogName", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "get_TracingLogName", typeof(string), new System.Type[0]);
                }
            }

            /// <summary>
            /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_TracingLogName.
            ///</summary>
            /// <remarks>
            /// Dies ist eine instanzpezifische Eigenschaft, und der erste Parameter des Zuweisungsziels muss eine Instanz von <see cref="FentaniaApplicationHost"/> sein.
            ///</remarks>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationHost, string> TracingLogNameSetString
            {
                [ShimMethod("set_TracingLogName", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, "set_TracingLogName", typeof(void), new System.Type[] {
                            typeof(string)});
                }
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_ApplicationContext.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaApplicationContext[]> ApplicationContextGet
        {
            [ShimMethod("get_ApplicationContext", 20)]
            set
            {
                // Uncurrify adapts a delegate that takes no host into one that takes the host, so
                // the caller need not supply one. Passing this.Instance limits the replacement to
                // the one object this shim wraps, while other hosts keep their normal behaviour.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, FentaniaApplicationContext[]>(value), typeof(FentaniaApplicationHost), this.Instance, "get_ApplicationContext", typeof(FentaniaApplicationContext[]), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_ApplicationContext.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaApplicationContext[]> ApplicationContextSetFentaniaApplicationContextArray
        {
            [ShimMethod("set_ApplicationContext", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, FentaniaApplicationContext[]>(value), typeof(FentaniaApplicationHost), this.Instance, "set_ApplicationContext", typeof(void), new System.Type[] {
                        typeof(FentaniaApplicationContext[])});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationCreated.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationCreatedAddEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("add_ApplicationCreated", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "add_ApplicationCreated", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationCreated.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationCreatedRemoveEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("remove_ApplicationCreated", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "remove_ApplicationCreated", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationInitialized.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationInitializedAddEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("add_ApplicationInitialized", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "add_ApplicationInitialized", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationInitialized.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationInitializedRemoveEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("remove_ApplicationInitialized", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "remove_ApplicationInitialized", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: add_ApplicationStarted.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationStartedAddEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("add_ApplicationStarted", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "add_ApplicationStarted", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: remove_ApplicationStarted.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>> ApplicationStartedRemoveEventHandlerOfXafApplicationEventArgs
        {
            [ShimMethod("remove_ApplicationStarted", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>>(value), typeof(FentaniaApplicationHost), this.Instance, "remove_ApplicationStarted", typeof(void), new System.Type[] {
                        typeof(global::System.EventHandler<global::DevExpress.ExpressApp.XafApplicationEventArgs>)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Arguments.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string[]> ArgumentsGet
        {
            [ShimMethod("get_Arguments", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string[]>(value), typeof(FentaniaApplicationHost), this.Instance, "get_Arguments", typeof(string[]), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Arguments.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string[]> ArgumentsSetStringArray
        {
            [ShimMethod("set_Arguments", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string[]>(value), typeof(FentaniaApplicationHost), this.Instance, "set_Arguments", typeof(void), new System.Type[] {
                        typeof(string[])});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2, T3}"/>) an, die aufgerufen wird, wenn der Konstruktor von <see cref="FentaniaApplicationHost"/> aufgerufen wird.
        ///</summary>
        /// <remarks>
        /// Dies ist eine statische Eigenschaft, und der erste Parameter des Zielzuweisers muss die Instanz des zu konstruierenden Objekts sein.
        ///</remarks>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.FentaniaApplicationHost, string[], FentaniaApplicationContext[]> ConstructorStringArrayFentaniaApplicationContextArray
        {
            // The constructor is shimmed through a static property with a null instance, so the
            // delegate replaces construction for every host. Its first argument is the object
            // being built, followed by the string array and the context array.
            [ShimMethod(".ctor", 20)]
            set
            {
                // The name ".ctor", the void return type and this exact parameter list of string
                // array then context array identify the constructor. Any change to the real
                // signature must be repeated here, or the runtime cannot find the member.
                ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationHost), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(string[]),
                        typeof(FentaniaApplicationContext[])});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}"/>) an, die aufgerufen wird, wenn die folgende Generic-Methode aufgerufen wird: CreateApplication.
        ///</summary>
        [ShimMethod("CreateApplication", 20)]
        public void CreateApplicationOf1<TApplication>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> shim)
                    where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
        {
            // The generic type argument is bound to this shim's instance only, so other hosts keep
            // their normal CreateApplication.
            ShimRuntime.SetGenericShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, TApplication>(shim), typeof(FentaniaApplicationHost), this.Instance, "CreateApplication", new System.Type[] {
                        typeof(TApplication)}, typeof(TApplication), new System.Type[0]);
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: DisposeCore.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore
        {
            [ShimMethod("DisposeCore", 36)]
            set
            {
                // The parameterless Uncurrify wraps a plain Action so the runtime can pass it the
                // instance.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost>(value), typeof(FentaniaApplicationHost), this.Instance, "DisposeCore", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: HandleExceptionCore.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication, global::System.Exception> HandleExceptionCoreXafApplicationException
        {
            [ShimMethod("HandleExceptionCore", 36)]
            set
            {
                // The three-argument Uncurrify adds the host ahead of the application and the
                // exception, keeping the real parameter order.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication, global::System.Exception>(value), typeof(FentaniaApplicationHost), this.Instance, "HandleExceptionCore", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication),
                        typeof(global::System.Exception)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Host.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> HostGet
        {
            [ShimMethod("get_Host", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, object>(value), typeof(FentaniaApplicationHost), this.Instance, "get_Host", typeof(object), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Host.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> HostSetObject
        {
            [ShimMethod("set_Host", 36)]
            set
            {
                // Only this instance's non-public Host setter is replaced, and other hosts keep
                // theirs.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, object>(value), typeof(FentaniaApplicationHost), this.Instance, "set_Host", typeof(void), new System.Type[] {
                        typeof(object)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1, T2}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: InitializeApplicationCore.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication, global::System.Configuration.Configuration> InitializeApplicationCoreXafApplicationConfiguration
        {
            [ShimMethod("InitializeApplicationCore", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication, global::System.Configuration.Configuration>(value), typeof(FentaniaApplicationHost), this.Instance, "InitializeApplicationCore", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication),
                        typeof(global::System.Configuration.Configuration)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_IsEasyTest.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsEasyTestGet
        {
            [ShimMethod("get_IsEasyTest", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, bool>(value), typeof(FentaniaApplicationHost), this.Instance, "get_IsEasyTest", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_IsSetupComplete.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSetupCompleteGet
        {
            [ShimMethod("get_IsSetupComplete", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, bool>(value), typeof(FentaniaApplicationHost), this.Instance, "get_IsSetupComplete", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_IsSetupComplete.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsSetupCompleteSetBoolean
        {
            [ShimMethod("set_IsSetupComplete", 36)]
            set
            {
                // Only this instance's non-public IsSetupComplete setter is replaced.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, bool>(value), typeof(FentaniaApplicationHost), this.Instance, "set_IsSetupComplete", typeof(void), new System.Type[] {
                        typeof(bool)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_Name.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet
        {
            [ShimMethod("get_Name", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string>(value), typeof(FentaniaApplicationHost), this.Instance, "get_Name", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_Name.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NameSetString
        {
            [ShimMethod("set_Name", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string>(value), typeof(FentaniaApplicationHost), this.Instance, "set_Name", typeof(void), new System.Type[] {
                        typeof(string)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationCreated.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationCreatedXafApplication
        {
            [ShimMethod("OnApplicationCreated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationHost), this.Instance, "OnApplicationCreated", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationInitialized.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationInitializedXafApplication
        {
            [ShimMethod("OnApplicationInitialized", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationHost), this.Instance, "OnApplicationInitialized", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: OnApplicationStarted.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationStartedXafApplication
        {
            [ShimMethod("OnApplicationStarted", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationHost), this.Instance, "OnApplicationStarted", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_ResultCode.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ResultCodeGet
        {
            [ShimMethod("get_ResultCode", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, int>(value), typeof(FentaniaApplicationHost), this.Instance, "get_ResultCode", typeof(int), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_ResultCode.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> ResultCodeSetInt32
        {
            [ShimMethod("set_ResultCode", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, int>(value), typeof(FentaniaApplicationHost), this.Instance, "set_ResultCode", typeof(void), new System.Type[] {
                        typeof(int)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: Setup.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.FentaniaApplicationHost> Setup
        {
            [ShimMethod("Setup", 20)]
            set
            {
                // The delegate must return a host. It is only limited to this shim's instance by
                // this.Instance.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, FentaniaApplicationHost>(value), typeof(FentaniaApplicationHost), this.Instance, "Setup", typeof(FentaniaApplicationHost), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: SetupCore.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetupCore
        {
            [ShimMethod("SetupCore", 36)]
            set
            {
                // Replaces SetupCore for this instance alone, leaving every other host on its
                // normal code.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost>(value), typeof(FentaniaApplicationHost), this.Instance, "SetupCore", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn die folgende Methode aufgerufen wird: StartApplicationCore.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> StartApplicationCoreXafApplication
        {
            [ShimMethod("StartApplicationCore", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, global::DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationHost), this.Instance, "StartApplicationCore", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TApplication}"/>) an, die aufgerufen wird, wenn die folgende Generic-Methode aufgerufen wird: StartApplication.
        ///</summary>
        [ShimMethod("StartApplication", 20)]
        public void StartApplicationOf1<TApplication>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TApplication> shim)
                    where TApplication : global::DevExpress.ExpressApp.XafApplication, new()
        {
            // Each TApplication needs its own call, and the registration is limited to this shim's
            // instance.
            ShimRuntime.SetGenericShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, TApplication>(shim), typeof(FentaniaApplicationHost), this.Instance, "StartApplication", new System.Type[] {
                        typeof(TApplication)}, typeof(TApplication), new System.Type[0]);
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func{TResult}"/>) an, die aufgerufen wird, wenn der folgende Getter aufgerufen wird: get_TracingLogName.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TracingLogNameGet
        {
            [ShimMethod("get_TracingLogName", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string>(value), typeof(FentaniaApplicationHost), this.Instance, "get_TracingLogName", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Gibt die Delegateinstanz (<see cref="Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action{T1}"/>) an, die aufgerufen wird, wenn der folgende Setter aufgerufen wird: set_TracingLogName.
        ///</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TracingLogNameSetString
        {
            [ShimMethod("set_TracingLogName", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<FentaniaApplicationHost, string>(value), typeof(FentaniaApplicationHost), this.Instance, "set_TracingLogName", typeof(void), new System.Type[] {
                        typeof(string)});
            }
        }
    }
}
