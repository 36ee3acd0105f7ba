namespace Fentania.Actions.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Shim type for Fentania.Actions.FentaniaActionUrl</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von FentaniaActionUrl")]
    [ShimClass(typeof(global::Fentania.Actions.FentaniaActionUrl))]
    public class ShimFentaniaActionUrl : ShimBase<global::Fentania.Actions.FentaniaActionUrl>
    {
        /// <summary>Initializes a new shim type.</summary>
        public ShimFentaniaActionUrl()
        {
        }

        /// <summary>Initializes a new shim for the given instance.</summary>
        public ShimFentaniaActionUrl(global::Fentania.Actions.FentaniaActionUrl instance)
            : base(instance)
        {
        }

        /// <summary>Configures the shim to use the "current" implementation behavior.</summary>
        public static void BehaveAsCurrent()
        {
            // Attaches CurrentProxy to the whole FentaniaActionUrl type, not to one shim instance,
            // so every instance of the type follows it until another behavior is attached.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Configures the shim to "throw-not-implemented" behavior.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Attaches NotImplemented to the whole type, so every instance of FentaniaActionUrl
            // follows this behavior, not only the bound one.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Instance behavior of the shim. It meant to be set only on the rare occasions when a given shim instance cannot used automatic binding, e.g. when the instance is created during instantiation of a parent shimmed object.</summary>
        public ShimFentaniaActionUrl Bind(System.IDisposable target)
        {
            // The null check runs before any binding, so a failed call leaves nothing bound.
            if ((object)target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Routes this instance's IDisposable members through target. The method returns this
            // so that calls for several interfaces can be chained.
            ShimRuntime.Bind<global::Fentania.Actions.FentaniaActionUrl, ShimFentaniaActionUrl, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Instance behavior of the shim. It meant to be set only on the rare occasions when a given shim instance cannot used automatic binding, e.g. when the instance is created during instantiation of a parent shimmed object.</summary>
        public ShimFentaniaActionUrl Bind(System.ComponentModel.IComponent target)
        {
            if ((object)target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Covers only the IComponent members. The other interfaces need their own Bind call.
            ShimRuntime.Bind<global::Fentania.Actions.FentaniaActionUrl, ShimFentaniaActionUrl, System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>Instance behavior of the shim. It meant to be set only on the rare occasions when a given shim instance cannot used automatic binding, e.g. when the instance is created during instantiation of a parent shimmed object.</summary>
        public ShimFentaniaActionUrl Bind(DevExpress.ExpressApp.Actions.ISupportClientScripts target)
        {
            if ((object)target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            ShimRuntime.Bind<global::Fentania.Actions.FentaniaActionUrl, ShimFentaniaActionUrl, DevExpress.ExpressApp.Actions.ISupportClientScripts>(this, target);
            return this;
        }

        /// <summary>Instance behavior of the shim. It meant to be set only on the rare occasions when a given shim instance cannot used automatic binding, e.g. when the instance is created during instantiation of a parent shimmed object.</summary>
        public ShimFentaniaActionUrl Bind(DevExpress.ExpressApp.ISupportUpdate target)
        {
            if ((object)target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            ShimRuntime.Bind<global::Fentania.Actions.FentaniaActionUrl, ShimFentaniaActionUrl, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }

            /// <summary>Sets the static behavior of the shim.</summary>
            public static IShimBehavior Behavior
            {
                set
                {
                    // There is no getter, so the behavior attached to the type cannot be read back
                    // through this property.
                    ShimBehaviors.AttachToType(typeof(global::Fentania.Actions.FentaniaActionUrl), value);
                }
            }

            /// <summary>Gets or sets the implementation of .ctor.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl, DevExpress.ExpressApp.Controller, string, DevExpress.Persistent.Base.PredefinedCategory> ConstructorControllerStringPredefinedCategory {
                [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // This constructor is non-public, so it goes through the non-public
                    // registration. The instance is null, so the replacement covers every
                    // construction through this overload. The parameter types must match the
                    // constructor's signature in count and order, or no constructor is matched.
                    ShimRuntime.SetShimNonPublicInstance(value, /* def.DeclaringType */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance */ null, /* def.Name       */ ".ctor", /* def.ReturnType */ typeof(void), new Type[] {
                              typeof(DevExpress.ExpressApp.Controller), 
                              typeof(string), 
                              typeof(DevExpress.Persistent.Base.PredefinedCategory)});
                }
            }

            /// <summary>Gets or sets the implementation of .ctor.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl, DevExpress.ExpressApp.Controller, string, string> ConstructorControllerStringString {
                [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The instance is null, so the replacement covers every construction through
                    // the (Controller, string, string) overload. The overload that takes a
                    // PredefinedCategory is registered separately and is not affected.
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance */ null, /* def.Name       */ ".ctor", /* def.ReturnType */ typeof(void), new Type[] {
                              typeof(DevExpress.ExpressApp.Controller), 
                              typeof(string), 
                              typeof(string)});
                }
            }

            /// <summary>Gets or sets the implementation of .ctor.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl, System.ComponentModel.IContainer> ConstructorIContainer {
                [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The type list holds only IContainer, so only the container overload is
                    // replaced. Constructions through the other overloads run as before.
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance */ null, /* def.Name       */ ".ctor", /* def.ReturnType */ typeof(void), new Type[] {
                              typeof(System.ComponentModel.IContainer)});
                }
            }


            /// <summary>
            /// Gets or sets the implementation of Target in the fake instance.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetGet
            {
                [ShimMethod("get_Target", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Uncurrify turns the parameterless delegate into one that takes the instance.
                    // Passing this.Instance limits the replacement to the object this shim wraps,
                    // and other instances keep their getter.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Actions.FentaniaActionUrl, string>(), /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ this.Instance, /* def.PropertyName            */ "get_Target", /* def.ReturnType              */ typeof (string), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of UrlReport in the fake instance.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Uri> UrlReportGet
            {
                [ShimMethod("get_UrlReport", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Actions.FentaniaActionUrl, System.Uri>(), /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ this.Instance, /* def.PropertyName            */ "get_UrlReport", /* def.ReturnType              */ typeof (System.Uri), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of OnActivated in the fake instance.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
            {
                [ShimMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // OnActivated is non-public, so it goes through the non-public registration.
                    // It is still restricted to this.Instance, so other instances are not
                    // affected.
                    ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Actions.FentaniaActionUrl>(), /* def.DeclaringType        */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance              */ this.Instance, /* def.MethodName          */ "OnActivated", /* def.ReturnType          */ typeof(void), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of Target in the fake instance.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TargetSetString
            {
                [ShimMethod("set_Target", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The setter is registered apart from the getter under "set_Target". Shimming
                    // one accessor leaves the other running as before.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Actions.FentaniaActionUrl, string>(), /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ this.Instance, /* def.PropertyName            */ "set_Target", /* def.ReturnType              */ typeof(void), new Type[] {
                              typeof(string)});
                }
            }

            /// <summary>
            /// Gets or sets the implementation of UrlReport in the fake instance.
            /// </summary>
            public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Uri> UrlReportSetUri
            {
                [ShimMethod("set_UrlReport", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The name "set_UrlReport" and the single Uri parameter type must match the
                    // accessor's signature, or no member is matched.
                    ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Actions.FentaniaActionUrl, System.Uri>(), /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ this.Instance, /* def.PropertyName            */ "set_UrlReport", /* def.ReturnType              */ typeof(void), new Type[] {
                              typeof(System.Uri)});
                }
            }

        /// <summary>Defines shims for the instance members of all instances.</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Gets or sets the implementation of Target in the fake instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Actions.FentaniaActionUrl, string> TargetGet
            {
                [ShimMethod("get_Target", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The instance is null, so this applies to every instance of the type. The
                    // delegate receives the instance as its first argument instead of capturing
                    // it.
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ null, /* def.PropertyName            */ "get_Target", /* def.ReturnType              */ typeof (string), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of UrlReport in the fake instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Actions.FentaniaActionUrl, System.Uri> UrlReportGet
            {
                [ShimMethod("get_UrlReport", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ null, /* def.PropertyName            */ "get_UrlReport", /* def.ReturnType              */ typeof (System.Uri), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of OnActivated in the fake instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl> OnActivated
            {
                [ShimMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // This is non-public and applies to every instance. A per-instance OnActivated
                    // set through a shim is a separate registration under the same member name.
                    ShimRuntime.SetShimNonPublicInstance(value, /* def.DeclaringType        */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance              */ null, /* def.MethodName          */ "OnActivated", /* def.ReturnType          */ typeof(void), new Type[] { });
                }
            }

            /// <summary>
            /// Gets or sets the implementation of Target in the fake instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl, string> TargetSetString
            {
                [ShimMethod("set_Target", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ null, /* def.PropertyName            */ "set_Target", /* def.ReturnType              */ typeof(void), new Type[] {
                              typeof(string)});
                }
            }

            /// <summary>
            /// Gets or sets the implementation of UrlReport in the fake instance.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.FentaniaActionUrl, System.Uri> UrlReportSetUri
            {
                [ShimMethod("set_UrlReport", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, /* def.DeclaringType              */ typeof(global::Fentania.Actions.FentaniaActionUrl), /* instance                    */ null, /* def.PropertyName            */ "set_UrlReport", /* def.ReturnType              */ typeof(void), new Type[] {
                              typeof(System.Uri)});
                }
            }
        }
    }
}
