namespace Fentania.Base.Fakes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Xml;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Fentania.Base;
    
    
    /// <summary>
/// Shim type for Fentania.Base.CustomizeNodeInfoArgs{TContext}
/// </summary>
    [ShimClass(typeof(global::Fentania.Base.CustomizeNodeInfoArgs<>))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von CustomizeNodeInfoArgs`1")]
    public class ShimCustomizeNodeInfoArgs<TContext> : ShimBase<CustomizeNodeInfoArgs<TContext>>
    {
        /// <summary>
/// Initializes a new instance of the <see cref="ShimCustomizeNodeInfoArgs{TContext}"/> class.
/// </summary>
        public ShimCustomizeNodeInfoArgs() : 
        base()
        {
        }
        
        /// <summary>
/// Initializes a new instance of the <see cref="ShimCustomizeNodeInfoArgs{TContext}"/> class.
/// </summary>
        public ShimCustomizeNodeInfoArgs(global::Fentania.Base.CustomizeNodeInfoArgs<TContext> instance) : 
        base(instance)
        {
        }
        
        /// <summary>
/// Sets the shim behavior of the type to call the original implementation.
/// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes constructor and static calls on this closed generic type to the real
            // implementation, so each TContext keeps its own behavior setting.
            ShimCustomizeNodeInfoArgs<TContext>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
/// Sets the shim behavior of the type to report every call as not implemented.
/// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any constructor or static member of the closed type that has no detour
            // throws instead of running the real code.
            ShimCustomizeNodeInfoArgs<TContext>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
/// Sets the shim behavior for constructing instances and for calling static methods.
/// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behavior is attached to the closed generic type, so setting it for one
                // TContext leaves every other TContext unchanged.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), value);
            }
        }

        /// <summary>
        /// Specifies the constructor to call instead of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.CustomizeNodeInfoArgs(XmlNode, TContext)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, global::System.Xml.XmlNode, TContext> ConstructorXmlNodeT0
        {
            // The delegate gets the uninitialized instance first, then the node and context
            // arguments; the real constructor body does not run while it is set.
            [ShimMethod(".ctor", 20)]set 
            {
                // A null instance argument makes this detour apply to every construction with this
                // signature, not to one object.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), null, ".ctor", typeof(void), typeof(global::System.Xml.XmlNode), typeof(TContext));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Context"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TContext> ContextGet
        {
            [ShimMethod("get_Context", 20)]set 
            {
                // Uncurrify turns the parameterless delegate into one that takes the instance, so
                // the detour fires only for the instance this shim wraps.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, TContext>(value), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), this.Instance, "get_Context", typeof(TContext));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Context"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TContext> ContextSetT0
        {
            // The flag differs from the getter because this setter is not public, so it is
            // registered through the non-public path.
            [ShimMethod("set_Context", 36)]set 
            {
                // The setter must be registered as non-public; registering it as public would not
                // match the real accessor.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, TContext>(value), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), this.Instance, "set_Context", typeof(void), typeof(TContext));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Node"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlNode> NodeGet
        {
            [ShimMethod("get_Node", 20)]set 
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), this.Instance, "get_Node", typeof(global::System.Xml.XmlNode));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Node"/>.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlNode> NodeSetXmlNode
        {
            [ShimMethod("set_Node", 36)]set 
            {
                // Non-public like the Context setter; the matching getter is public, so the two
                // are registered through different calls.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), this.Instance, "set_Node", typeof(void), typeof(global::System.Xml.XmlNode));
            }
        }
        
        /// <summary>
/// Provides the ability to define shim instance behavior for all <see cref="ShimCustomizeNodeInfoArgs{TContext}"/> instances.
/// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Context"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, TContext> ContextGet
            {
                // Detours set here apply to every instance, and the delegate gets the instance as
                // its first argument.
                [ShimMethod("get_Context", 20)]set 
                {
                    // A null instance makes this detour global for the type; a per-instance
                    // ContextGet set on a shim is registered separately for that one object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), null, "get_Context", typeof(TContext));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Context"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, TContext> ContextSetT0
            {
                [ShimMethod("set_Context", 36)]set 
                {
                    // Non-public registration, matching the per-instance ContextSetT0 detour.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), null, "set_Context", typeof(void), typeof(TContext));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Node"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, global::System.Xml.XmlNode> NodeGet
            {
                [ShimMethod("get_Node", 20)]set 
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), null, "get_Node", typeof(global::System.Xml.XmlNode));
                }
            }
            
            /// <summary>
            /// Specifies the implementation of <see cref="CustomizeNodeInfoArgs&lt;TContext&gt;.Node"/>.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<TContext>, global::System.Xml.XmlNode> NodeSetXmlNode
            {
                [ShimMethod("set_Node", 36)]set 
                {
                    // Non-public registration, matching the per-instance NodeSetXmlNode detour.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Base.CustomizeNodeInfoArgs<TContext>), null, "set_Node", typeof(void), typeof(global::System.Xml.XmlNode));
                }
            }
        }
    }
}
