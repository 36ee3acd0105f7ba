namespace Fentania.Core.Fakes {
    using System;
    using System.Diagnostics;
    using DevExpress.ExpressApp;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shim class for Fentania.Core.FentaniaUrlManager
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaUrlManager")]
    [ShimClassAttribute(typeof(FentaniaUrlManager))]
    public class ShimFentaniaUrlManager : ShimBase<FentaniaUrlManager> {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFentaniaUrlManager"/> class.
        /// </summary>
        public ShimFentaniaUrlManager() {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFentaniaUrlManager"/> class.
        /// </summary>
        /// <param name="instance">The instance of FentaniaUrlManager.</param>
        public ShimFentaniaUrlManager(FentaniaUrlManager instance) : 
                base(instance) {
        }
        /// <summary>
        /// Gets or sets the method stub for Application property.
        /// </summary>
        /// <value>
        /// If set, it will cause the getter method to be intercepted using a delegate of type
        /// Func&lt;XafApplication&gt;.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.XafApplication> ApplicationGet {
            // The number passed with the method name is the member's binding flags, Public |
            // Instance (4 + 16), so the runtime finds the public instance getter and not some
            // other member of that name.
            [ShimMethodAttribute("get_Application", 20)]
            set {
                // Uncurrify turns the parameterless delegate into one that takes the receiver as
                // first argument, so it matches the signature the runtime detours; passing
                // this.Instance confines the detour to that one object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<FentaniaUrlManager, DevExpress.ExpressApp.XafApplication>(),
                                                  typeof(FentaniaUrlManager),
                                                  this.Instance,
                                                  "get_Application",
                                                  typeof(DevExpress.ExpressApp.XafApplication),
                                                  new System.Type[0]);
            }
        }
        /// <summary>
        /// Puts the shim instance on behavior CurrentProxy
        /// </summary>
        public static void BehaveAsCurrent() {
            // Attached at type level, so it affects every instance created afterwards, not just
            // this shim's instance; members with no delegate set then fall through to the real
            // code.
            ShimFentaniaUrlManager.Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Puts the shim instance on behavior NotImplemented
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Calls to members that have no delegate set will throw NotImplementedException, which
            // makes unexpected calls fail the test loudly.
            ShimFentaniaUrlManager.Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Gets or sets the shim behavior which is applied every time a new instance is created.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // There is no getter, so a behavior cannot be read back here; attaching a new one
                // replaces the previous one for the type.
                ShimBehaviors.AttachToType(typeof(FentaniaUrlManager), value);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for BuildUrlCore method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Func&lt;ViewShortcut, string&gt;.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, string> BuildUrlCoreViewShortcut {
            // 36 is NonPublic | Instance (32 + 4): BuildUrlCore is not public, so the lookup must
            // include non-public members or the shim would not bind.
            [ShimMethodAttribute("BuildUrlCore", 36)]
            set {
                // The parameter type array must match the real signature exactly; a wrong or
                // missing entry would detour nothing or fail to resolve the method.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<FentaniaUrlManager, DevExpress.ExpressApp.ViewShortcut, string>(),
                                                     typeof(FentaniaUrlManager),
                                                     this.Instance,
                                                     "BuildUrlCore",
                                                     typeof(string),
                                                     new System.Type[] {
                                                             typeof(DevExpress.ExpressApp.ViewShortcut)});
            }
        }
        /// <summary>
        /// Gets or sets the method stub for BuildUrl method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Func&lt;ViewShortcut, string&gt;.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ViewShortcut, string> BuildUrlViewShortcut {
            // 20 means Public | Instance; BuildUrl is shimmed apart from BuildUrlCore, so setting
            // one does not intercept the other.
            [ShimMethodAttribute("BuildUrl", 20)]
            set {
                // Only calls made on this.Instance are redirected; other FentaniaUrlManager objects
                // keep running their real BuildUrl.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<FentaniaUrlManager, DevExpress.ExpressApp.ViewShortcut, string>(),
                                                  typeof(FentaniaUrlManager),
                                                  this.Instance,
                                                  "BuildUrl",
                                                  typeof(string),
                                                  new System.Type[] {
                                                          typeof(DevExpress.ExpressApp.ViewShortcut)});
            }
        }
        /// <summary>
        /// Gets or sets the method stub for Constructor method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action&lt;FentaniaUrlManager&gt;.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaUrlManager> Constructor {
            // Static setter but an instance target: the delegate receives the new object, and a
            // null instance means every construction is intercepted.
            [ShimMethodAttribute(".ctor", 36)]
            set {
                // Setting this replaces the constructor body, so fields the real constructor would
                // initialize stay at their defaults unless the delegate sets them.
                ShimRuntime.SetShimNonPublicInstance(value,
                                                     typeof(FentaniaUrlManager),
                                                     null,
                                                     ".ctor",
                                                     typeof(void),
                                                     new System.Type[0]);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for Instance property.
        /// </summary>
        /// <value>
        /// If set, it will cause the getter method to be intercepted using a delegate of type
        /// Func&lt;FentaniaUrlManager&gt;.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaUrlManager> InstanceGet {
            // 24 is Public | Static (16 + 8), matching a static getter rather than an instance
            // one.
            [ShimMethodAttribute("get_Instance", 24)]
            set {
                // The delegate is passed without Uncurrify because a static member has no receiver
                // to prepend.
                ShimRuntime.SetShimPublicStatic(value,
                                                typeof(FentaniaUrlManager),
                                                "get_Instance",
                                                typeof(FentaniaUrlManager),
                                                new System.Type[0]);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for SetInstance method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action&lt;FentaniaUrlManager&gt;.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaUrlManager> SetInstanceFentaniaUrlManager {
            // Intercepting SetInstance lets a test swap or capture the shared instance without
            // changing the real static state.
            [ShimMethodAttribute("SetInstance", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value,
                                                typeof(FentaniaUrlManager),
                                                "SetInstance",
                                                typeof(void),
                                                new System.Type[] {
                                                        typeof(FentaniaUrlManager)});
            }
        }
        /// <summary>
        /// Gets or sets the method stub for ValueManagerInstance property.
        /// </summary>
        /// <value>
        /// If set, it will cause the getter method to be intercepted using a delegate of type
        /// Func&lt;IValueManager&lt;FentaniaUrlManager&gt;&gt;.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Persistent.Base.IValueManager<FentaniaUrlManager>> ValueManagerInstanceGet {
            // 40 is NonPublic | Static (32 + 8); the getter is private or internal, so a public
            // lookup would not find it.
            [ShimMethodAttribute("get_ValueManagerInstance", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value,
                                                   typeof(FentaniaUrlManager),
                                                   "get_ValueManagerInstance",
                                                   typeof(DevExpress.Persistent.Base.IValueManager<FentaniaUrlManager>),
                                                   new System.Type[0]);
            }
        }
        /// <summary>
        /// Provides instance versions of the shimmed methods.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Gets or sets the method stub for Application property.
            /// </summary>
            /// <value>
            /// If set, it will cause the getter method to be intercepted using a delegate of type
            /// Func&lt;FentaniaUrlManager, XafApplication&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaUrlManager, DevExpress.ExpressApp.XafApplication> ApplicationGet {
                // With null as the instance, the detour applies to every FentaniaUrlManager; the
                // delegate gets the receiver explicitly as its first argument.
                [ShimMethodAttribute("get_Application", 20)]
                set {
                    // No Uncurrify here because the delegate already takes the receiver first.
                    ShimRuntime.SetShimPublicInstance(value,
                                                      typeof(FentaniaUrlManager),
                                                      null,
                                                      "get_Application",
                                                      typeof(DevExpress.ExpressApp.XafApplication),
                                                      new System.Type[0]);
                }
            }
            /// <summary>
            /// Gets or sets the method stub for BuildUrlCore method.
            /// </summary>
            /// <value>
            /// If set, it will cause the method to be intercepted using a delegate of type
            /// Func&lt;FentaniaUrlManager, ViewShortcut, string&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaUrlManager, DevExpress.ExpressApp.ViewShortcut, string> BuildUrlCoreViewShortcut {
                // Applies to every instance; an instance-level shim set on one object through the
                // outer class then decides for that object alone.
                [ShimMethodAttribute("BuildUrlCore", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value,
                                                         typeof(FentaniaUrlManager),
                                                         null,
                                                         "BuildUrlCore",
                                                         typeof(string),
                                                         new System.Type[] {
                                                                 typeof(DevExpress.ExpressApp.ViewShortcut)});
                }
            }
            /// <summary>
            /// Gets or sets the method stub for BuildUrl method.
            /// </summary>
            /// <value>
            /// If set, it will cause the method to be intercepted using a delegate of type
            /// Func&lt;FentaniaUrlManager, ViewShortcut, string&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaUrlManager, DevExpress.ExpressApp.ViewShortcut, string> BuildUrlViewShortcut {
                // The first delegate argument is the object BuildUrl was called on, so the
                // delegate can still tell instances apart.
                [ShimMethodAttribute("BuildUrl", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value,
                                                      typeof(FentaniaUrlManager),
                                                      null,
                                                      "BuildUrl",
                                                      typeof(string),
                                                      new System.Type[] {
                                                              typeof(DevExpress.ExpressApp.ViewShortcut)});
                }
            }
        }
    }
}
