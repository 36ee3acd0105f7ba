/*
 * Replaces members of three Fentania.Helpers types, AfterRegisterEntityEventArgs,
 * ApplicationModelManagerHelper and BaseObjectSpaceHelper, with test delegates through the
 * Microsoft Fakes shim runtime. Each shim class exposes write-only delegate properties, and
 * assigning one registers the delegate with ShimRuntime under the member's name, return type and
 * parameter types. A registration applies either to the single object held in Instance or, through
 * the static constructor properties and the nested AllInstances classes, to every object of the
 * type. The static Behavior property and its two helpers decide what happens to members left
 * without a delegate, and the Bind overloads route an instance's interface calls to another
 * object. Detours only take effect while a ShimsContext is open, so tests assign these properties
 * after creating one.
 */
namespace Fentania.Helpers.Fakes {
    /// <summary>
    /// Shim for AfterRegisterEntityEventArgs, covering its five-argument constructor and the get
    /// and set accessors of BaseType, EntityName, EntityType, Namespace and TypesInfo. Every setter
    /// is registered through SetShimNonPublicInstance and every getter through
    /// SetShimPublicInstance, so the shimmed type's setters are non-public while its getters are
    /// public.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs))]
    [System.Diagnostics.DebuggerDisplay(@"Shim von AfterRegisterEntityEventArgs")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ShimAfterRegisterEntityEventArgs : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.AfterRegisterEntityEventArgs> {
        /// <summary>
        /// With no argument, the ShimBase base class supplies a new object of the shimmed type,
        /// reachable through Instance, for the per-instance properties below to target.
        /// </summary>
        public ShimAfterRegisterEntityEventArgs() {
        }
        /// <summary>
        /// Wraps an object the test already holds, so the per-instance properties below detour that
        /// object and leave other AfterRegisterEntityEventArgs objects untouched.
        /// </summary>
        public ShimAfterRegisterEntityEventArgs(global::Fentania.Helpers.AfterRegisterEntityEventArgs instance) : 
                base(instance) {
        }
        /// <summary>
        /// Uncurrify turns this parameterless delegate into one that also accepts the shimmed
        /// object, which is the form the runtime invokes. Passing Instance limits the detour to
        /// this one object, and the empty Type array selects the accessor that takes no parameters.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> BaseTypeGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BaseType", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "get_BaseType", typeof(System.Type)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// The return type void plus a single Type parameter identify set_BaseType's signature. The
        /// test's delegate receives only the new value, because Uncurrify drops the object argument
        /// before the delegate is called.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> BaseTypeSetType {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BaseType", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "set_BaseType", typeof(void), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        /// <summary>
        /// After this call, members without a delegate run their own code, so a test can detour one
        /// accessor and let the rest behave normally.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// After this call, members without a delegate throw instead of running their code, which
        /// surfaces any call a test did not plan for.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Write-only and static. AttachToType applies the behavior to the whole
        /// AfterRegisterEntityEventArgs type rather than to Instance, so setting it affects every
        /// object of that type, including those wrapped by other shims.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), value);
            }
        }
        /// <summary>
        /// Static because no object exists when a constructor is detoured. Null is passed as the
        /// instance, so every construction through this five-argument constructor runs the delegate
        /// instead of the constructor body. The delegate gets the object under construction first,
        /// then the ITypesInfo, Type, string, Type and string arguments, and the Type array must
        /// list them in that order to match the overload.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::DevExpress.ExpressApp.DC.ITypesInfo, System.Type, string, System.Type, string> ConstructorITypesInfoTypeStringTypeString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.ITypesInfo),
                            typeof(System.Type),
                            typeof(string),
                            typeof(System.Type),
                            typeof(string)});
            }
        }
        /// <summary>
        /// Replaces get_EntityName on Instance only. The delegate's string result becomes the
        /// property's value for this object, while other objects keep their own getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> EntityNameGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityName", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "get_EntityName", typeof(string)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Detours the non-public EntityName setter on Instance. The value a caller assigns reaches
        /// the delegate, and because the original setter no longer runs, the backing value is not
        /// stored unless the delegate stores it.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> EntityNameSetString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityName", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "set_EntityName", typeof(void), new System.Type[] {
                            typeof(string)});
            }
        }
        /// <summary>
        /// Replaces get_EntityType on Instance. The Type returned by the delegate is what code
        /// reading EntityType on this object sees.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> EntityTypeGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityType", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "get_EntityType", typeof(System.Type)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Detours set_EntityType on Instance. The Type array holding typeof(System.Type) is what
        /// separates this accessor from the getter registered above under a different name.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> EntityTypeSetType {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityType", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "set_EntityType", typeof(void), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        /// <summary>
        /// Replaces get_Namespace on Instance with a parameterless delegate returning string.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NamespaceGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Namespace", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "get_Namespace", typeof(string)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Detours the non-public Namespace setter on Instance. As with the other setters, the
        /// original assignment is skipped while the detour is in place.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NamespaceSetString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Namespace", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "set_Namespace", typeof(void), new System.Type[] {
                            typeof(string)});
            }
        }
        /// <summary>
        /// Replaces get_TypesInfo on Instance. The delegate must return a DevExpress ITypesInfo,
        /// matching the return type passed to the runtime.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypesInfo> TypesInfoGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypesInfo", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::DevExpress.ExpressApp.DC.ITypesInfo>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "get_TypesInfo", typeof(global::DevExpress.ExpressApp.DC.ITypesInfo)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Detours set_TypesInfo on Instance. The ITypesInfo value the code under test assigns is
        /// handed to the delegate.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo> TypesInfoSetITypesInfo {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypesInfo", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::DevExpress.ExpressApp.DC.ITypesInfo>(value), typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), Instance, "set_TypesInfo", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.ITypesInfo)});
            }
        }
        /// <summary>
        /// Static counterparts of the per-instance properties above. Each one passes null as the
        /// instance, so the delegate detours the member on every AfterRegisterEntityEventArgs
        /// object. For that reason each delegate takes the object as its first parameter and is
        /// registered without Uncurrify.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Every object's BaseType getter calls this delegate, which receives the object being
            /// read and returns the Type to report.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type> BaseTypeGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BaseType", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "get_BaseType", typeof(System.Type), new System.Type[0]);
                }
            }
            /// <summary>
            /// Detours the non-public BaseType setter for all objects. The delegate receives the
            /// target object and the assigned Type in that order.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type> BaseTypeSetType {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BaseType", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                                value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "set_BaseType", typeof(void), new System.Type[] {
                                typeof(System.Type)});
                }
            }
            /// <summary>
            /// Every read of EntityName on any object goes to this delegate, which can tell objects
            /// apart through its first argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string> EntityNameGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityName", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "get_EntityName", typeof(string), new System.Type[0]);
                }
            }
            /// <summary>
            /// Detours the EntityName setter on all objects. The delegate receives the object and
            /// then the new string value.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string> EntityNameSetString {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityName", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                                value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "set_EntityName", typeof(void), new System.Type[] {
                                typeof(string)});
                }
            }
            /// <summary>
            /// Replaces get_EntityType for every object. The delegate takes the object and returns
            /// the Type to report.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type> EntityTypeGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityType", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "get_EntityType", typeof(System.Type), new System.Type[0]);
                }
            }
            /// <summary>
            /// Detours set_EntityType for every object. The single Type in the array matches the
            /// setter's one parameter.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, System.Type> EntityTypeSetType {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityType", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                                value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "set_EntityType", typeof(void), new System.Type[] {
                                typeof(System.Type)});
                }
            }
            /// <summary>
            /// Replaces get_Namespace for all objects with a delegate from the object to a string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string> NamespaceGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Namespace", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "get_Namespace", typeof(string), new System.Type[0]);
                }
            }
            /// <summary>
            /// Detours the non-public Namespace setter for all objects. The delegate receives the
            /// object and the assigned string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, string> NamespaceSetString {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Namespace", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                                value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "set_Namespace", typeof(void), new System.Type[] {
                                typeof(string)});
                }
            }
            /// <summary>
            /// Replaces get_TypesInfo for all objects. The delegate maps each object to the
            /// ITypesInfo it should report.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::DevExpress.ExpressApp.DC.ITypesInfo> TypesInfoGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypesInfo", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "get_TypesInfo", typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), new System.Type[0]);
                }
            }
            /// <summary>
            /// Detours set_TypesInfo for all objects, with the delegate receiving the object and
            /// the ITypesInfo being assigned.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.AfterRegisterEntityEventArgs, global::DevExpress.ExpressApp.DC.ITypesInfo> TypesInfoSetITypesInfo {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypesInfo", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(
                                value, typeof(global::Fentania.Helpers.AfterRegisterEntityEventArgs), null, "set_TypesInfo", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.DC.ITypesInfo)});
                }
            }
        }
    }
    
    /// <summary>
    /// Shim for ApplicationModelManagerHelper, covering its constructor that takes an
    /// ApplicationModelManager, the Creator, GeneratorLayer and UnchangeableLayer getters and the
    /// DropModel method. No setters are shimmed here, and three Bind overloads cover the disposal
    /// interfaces.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ApplicationModelManagerHelper))]
    [System.Diagnostics.DebuggerDisplay(@"Shim von ApplicationModelManagerHelper")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ShimApplicationModelManagerHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ApplicationModelManagerHelper> {
        /// <summary>
        /// The base class supplies a new ApplicationModelManagerHelper, reachable through Instance,
        /// for the per-instance properties and Bind to act on.
        /// </summary>
        public ShimApplicationModelManagerHelper() {
        }
        /// <summary>
        /// Wraps an existing helper so that the detours registered below apply to it alone.
        /// </summary>
        public ShimApplicationModelManagerHelper(global::Fentania.Helpers.ApplicationModelManagerHelper instance) : 
                base(instance) {
        }
        /// <summary>
        /// Lets members of ApplicationModelManagerHelper without a delegate run their own code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Makes members of ApplicationModelManagerHelper without a delegate throw when they are
        /// called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Attaches the chosen behavior to the ApplicationModelManagerHelper type as a whole, not
        /// to Instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), value);
            }
        }
        /// <summary>
        /// Routes calls made through the DevExpress IDisposableExt interface on Instance to the
        /// matching members of target. A null target throws ArgumentNullException before anything
        /// is bound, and returning this lets several Bind calls be chained.
        /// </summary>
        public ShimApplicationModelManagerHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ApplicationModelManagerHelper, ShimApplicationModelManagerHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>
        /// Same rule for the Fentania disposal interface: null throws ArgumentNullException and
        /// nothing is bound.
        /// </summary>
        public ShimApplicationModelManagerHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ApplicationModelManagerHelper, ShimApplicationModelManagerHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>
        /// Routes System.IDisposable calls on Instance, such as Dispose, to target. A null target
        /// throws ArgumentNullException and leaves the binding unchanged.
        /// </summary>
        public ShimApplicationModelManagerHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ApplicationModelManagerHelper, ShimApplicationModelManagerHelper, System.IDisposable>(this, target);
            return this;
        }


        /// <summary>
        /// Constructor detour for all constructions. Null is passed as the instance, and the
        /// delegate receives the new helper followed by the ApplicationModelManager argument. The
        /// constructor body does not run, so any state it would set up stays unset unless the
        /// delegate sets it.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.ApplicationModelManager> ConstructorApplicationModelManager {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            value, typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.ApplicationModelManager)});
            }
        }
        /// <summary>
        /// Replaces get_Creator on Instance. The delegate supplies the ModelApplicationCreator that
        /// code under test reads from this helper.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator> CreatorGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Creator", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator>(value), typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), Instance, "get_Creator", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Detours the public DropModel method on Instance. The void return type and the one
        /// ModelApplicationBase parameter select the overload, and the delegate receives that model
        /// argument.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> DropModelModelApplicationBase {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DropModel", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(value), typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), Instance, "DropModel", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)});
            }
        }
        /// <summary>
        /// Replaces get_GeneratorLayer on Instance, so reads of that property return the delegate's
        /// ModelApplicationBase.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> GeneratorLayerGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_GeneratorLayer", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(value), typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), Instance, "get_GeneratorLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                            , new System.Type[0]);
            }
        }
        /// <summary>
        /// Replaces get_UnchangeableLayer on Instance. It is registered separately from
        /// GeneratorLayer even though both return ModelApplicationBase, because the runtime matches
        /// each accessor by name.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> UnchangeableLayerGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UnchangeableLayer", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(value), typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), Instance, "get_UnchangeableLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                            , new System.Type[0]);
            }
        }

        /// <summary>
        /// All-objects versions of the helper's detours. Null is passed as the instance, and each
        /// delegate gets the helper object as its first argument.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Every helper's Creator getter calls this delegate, which maps the helper to a
            /// ModelApplicationCreator.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator> CreatorGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Creator", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                                value, typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), null, "get_Creator", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Detours DropModel on every helper. The delegate receives the helper and then the
            /// ModelApplicationBase passed to DropModel.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> DropModelModelApplicationBase {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DropModel", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                                value, typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), null, "DropModel", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)});
                }
            }
            
            /// <summary>
            /// Replaces get_GeneratorLayer on every helper object.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> GeneratorLayerGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_GeneratorLayer", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                                value, typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), null, "get_GeneratorLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Replaces get_UnchangeableLayer on every helper object, with the delegate mapping the
            /// helper to a ModelApplicationBase.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ApplicationModelManagerHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> UnchangeableLayerGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UnchangeableLayer", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                                value, typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), null, "get_UnchangeableLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase), new System.Type[0]);
                }
            }
        }
    }
    /// <summary>
    /// Shim for BaseObjectSpaceHelper, covering its constructor that takes a DevExpress
    /// BaseObjectSpace and its public SetIsModified method, plus Bind for the same three disposal
    /// interfaces as the model-manager helper.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.BaseObjectSpaceHelper))]
    [System.Diagnostics.DebuggerDisplay(@"Shim von BaseObjectSpaceHelper")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class ShimBaseObjectSpaceHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.BaseObjectSpaceHelper> {
        /// <summary>
        /// The base class supplies a new BaseObjectSpaceHelper in Instance for the detours below to
        /// target.
        /// </summary>
        public ShimBaseObjectSpaceHelper() {
        }
        /// <summary>
        /// Wraps an existing helper so the per-instance detours affect only that object.
        /// </summary>
        public ShimBaseObjectSpaceHelper(global::Fentania.Helpers.BaseObjectSpaceHelper instance) : 
                base(instance) {
        }
        /// <summary>
        /// Lets undetoured BaseObjectSpaceHelper members run their own code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Makes undetoured BaseObjectSpaceHelper members throw when called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// AttachToType applies the behavior to every BaseObjectSpaceHelper, not just to Instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.BaseObjectSpaceHelper), value);
            }
        }
        /// <summary>
        /// Routes DevExpress IDisposableExt calls on Instance to target. A null target throws
        /// ArgumentNullException before binding, and the shim itself is returned for chaining.
        /// </summary>
        public ShimBaseObjectSpaceHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.BaseObjectSpaceHelper, ShimBaseObjectSpaceHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>
        /// Routes calls made through the Fentania IDisposableExt2 interface on Instance to target,
        /// under the same null check and chaining as the other overloads.
        /// </summary>
        public ShimBaseObjectSpaceHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.BaseObjectSpaceHelper, ShimBaseObjectSpaceHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>
        /// Routes System.IDisposable calls on Instance to target. A null target throws
        /// ArgumentNullException.
        /// </summary>
        public ShimBaseObjectSpaceHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.BaseObjectSpaceHelper, ShimBaseObjectSpaceHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Detours every construction of BaseObjectSpaceHelper. The delegate receives the new
        /// helper and the BaseObjectSpace argument, and the original constructor body is skipped.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.BaseObjectSpaceHelper, global::DevExpress.ExpressApp.BaseObjectSpace> ConstructorBaseObjectSpace {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            value, typeof(global::Fentania.Helpers.BaseObjectSpaceHelper), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.BaseObjectSpace)});
            }
        }
        /// <summary>
        /// Replaces SetIsModified on Instance. After Uncurrify, the delegate receives only the bool
        /// flag, and the Type array holding typeof(bool) selects this single-parameter overload.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> SetIsModifiedBoolean {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetIsModified", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                            Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.BaseObjectSpaceHelper, bool>(value), typeof(global::Fentania.Helpers.BaseObjectSpaceHelper), Instance, "SetIsModified", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// Holds the all-objects detour for SetIsModified, registered with a null instance.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Every BaseObjectSpaceHelper's SetIsModified calls this delegate, passing the helper
            /// first and then the bool flag.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.BaseObjectSpaceHelper, bool> SetIsModifiedBoolean {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetIsModified", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(
                                value, typeof(global::Fentania.Helpers.BaseObjectSpaceHelper), null, "SetIsModified", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }
        }
    }
}
