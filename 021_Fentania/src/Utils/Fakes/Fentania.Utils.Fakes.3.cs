namespace Fentania.Utils.Fakes {
    /// <summary>Shim type for <see cref="T:Fentania.Utils.AuthenctiationClassElement" /></summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute(@"Shim von AuthenctiationClassElement")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Utils.AuthenctiationClassElement))]
    public class ShimAuthenctiationClassElement : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.Utils.AuthenctiationClassElement> {
        public ShimAuthenctiationClassElement() {
        }
        
        /// <summary>
        /// This binds the shim to an existing element. Only instance-level setters such as
        /// TypeNameGet use it.
        /// </summary>
        public ShimAuthenctiationClassElement(Fentania.Utils.AuthenctiationClassElement instance) : base(instance) {
        }
        
        /// <summary>Allows the shim behavior to fall through to the original type or shimmed type hierarchy (depending on the context).</summary>
        public static void BehaveAsCurrent() {
            // With CurrentProxy, calls that have no shim run the real code instead of failing.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Always throw <see cref="T:System.NotImplementedException" /> from all shim methods.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, a call with no shim throws, which shows a path the test did not
            // set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Gets or sets the behavior of all methods for every shim instance associated<para>with the shimmed type.</para></summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Attaching the behavior to the type decides what unshimmed members of every instance
            // do. The setting stays in force until it is changed again.
            set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.AuthenctiationClassElement), value); }
        }

        /// <summary>Sets the shim for all constructors of type <see cref="T:Fentania.Utils.AuthenctiationClassElement" /></summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Utils.AuthenctiationClassElement> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Passing null as the instance with an empty parameter list detours only the
                // parameterless constructor, for every new element. The delegate gets the object
                // under construction.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.AuthenctiationClassElement), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim for the Fentania.Utils.AuthenctiationClassElement.TypeName property getter.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TypeNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeName", 20)]
            set {
                // Uncurrify turns this parameterless getter into one that takes the instance, and
                // passing Instance limits the detour to the object this shim wraps. A shim made
                // with the parameterless constructor has no instance here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.AuthenctiationClassElement, string>(value), typeof(global::Fentania.Utils.AuthenctiationClassElement), Instance, "get_TypeName", typeof(string), new System.Type[0]);
            }
        }

        /// <summary>Sets the shim for the Fentania.Utils.AuthenctiationClassElement.InitializedProperties property getter.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertiesCollection> InitializedPropertiesGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitializedProperties", 20)]
            set {
                // This works like TypeNameGet and affects only the wrapped instance. The returned
                // PropertiesCollection replaces whatever the real getter would build.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Utils.AuthenctiationClassElement, global::Fentania.Utils.PropertiesCollection>(value), typeof(global::Fentania.Utils.AuthenctiationClassElement), Instance, "get_InitializedProperties", typeof(global::Fentania.Utils.PropertiesCollection), new System.Type[0]);
            }
        }
        
        /// <summary>Defines shims for all instances of type <see cref="T:Fentania.Utils.AuthenctiationClassElement" /></summary>
        public static class AllInstances {
            /// <summary>Sets the shim for the Fentania.Utils.AuthenctiationClassElement.InitializedProperties property getter.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.AuthenctiationClassElement, global::Fentania.Utils.PropertiesCollection> InitializedPropertiesGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitializedProperties", 20)]
                set {
                    // Passing null as the instance makes this detour apply to every
                    // AuthenctiationClassElement. The delegate already receives the element as its
                    // first argument, so it is not uncurrified.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.AuthenctiationClassElement), null, "get_InitializedProperties", typeof(global::Fentania.Utils.PropertiesCollection), new System.Type[0]);
                }
            }

            /// <summary>Sets the shim for the Fentania.Utils.AuthenctiationClassElement.TypeName property getter.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.AuthenctiationClassElement, string> TypeNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeName", 20)]
                set {
                    // This applies to all instances. A test that needs one value for one element
                    // and another value elsewhere should use the instance-level TypeNameGet
                    // instead.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.AuthenctiationClassElement), null, "get_TypeName", typeof(string), new System.Type[0]);
                }
            }
        }
    }
}
