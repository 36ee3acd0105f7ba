#pragma warning disable 1591

namespace Fentania.DC.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Drawing.Design;
    using DevExpress.ExpressApp;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Utils;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.ExpressApp.Security;
    
    
    /// <summary>
    /// Shim type of Fentania.DC.RegisterEntityAttribute
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.DC.RegisterEntityAttribute))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von RegisterEntityAttribute")]
    public class ShimRegisterEntityAttribute : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.DC.RegisterEntityAttribute>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimRegisterEntityAttribute"/> class
        /// </summary>
        public ShimRegisterEntityAttribute()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimRegisterEntityAttribute"/> class
        /// </summary>
        /// <param name="instance">The instance the shim should expect as its 'this' parameter</param>
        public ShimRegisterEntityAttribute(global::Fentania.DC.RegisterEntityAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is attached to the RegisterEntityAttribute type as a whole
            // rather than to this shim, so it governs every object of that type for members that
            // have no delegate of their own.
            set
            {
                // The type is named directly here, so the choice applies to the real attribute
                // type, not to the shim class.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(RegisterEntityAttribute), value);
            }
        }
        
        /// <summary>
        /// Sets the shim to behave as current implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no delegate run their real code, so a test can
            // redirect only the accessors it cares about.
            ShimRegisterEntityAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim to behave as NotImplemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any call to a member left without a delegate throws, which
            // shows calls the test did not plan for instead of letting them run real code.
            ShimRegisterEntityAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Detours the BaseType getter for the one object this shim wraps; the delegate takes no
        /// argument because the object is already fixed by this.Instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> BaseTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BaseType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify turns the argument-free delegate into one that also takes the
                // attribute as its first argument, the form the runtime calls; typeof(Type) as
                // return type and the empty Type array together name the parameterless getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, global::System.Type>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "get_BaseType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the BaseType setter for this object only; the delegate receives the Type value
        /// that the caller assigns.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> BaseTypeSetType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BaseType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The void return type and the single Type parameter listed here must match
                // set_BaseType, because these, with the name, are what identify the accessor to
                // redirect.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, global::System.Type>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "set_BaseType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        /// Detours the EntityName getter for this object only, so other RegisterEntityAttribute
        /// objects keep their own behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> EntityNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Same steps as BaseTypeGet, with string as both the delegate's result and the
                // declared return type of get_EntityName.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, string>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "get_EntityName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the EntityName setter for this object; the delegate is handed the assigned
        /// string.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> EntityNameSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // One string parameter and a void return describe set_EntityName; Uncurrify again
                // adds the attribute as the leading argument.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, string>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "set_EntityName", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Detours the Namespace getter for this object only; the delegate's string result becomes
        /// what callers read.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NamespaceGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Namespace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The empty parameter array marks this as the getter; the matching setter below
                // differs only in name and signature.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, string>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "get_Namespace", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the Namespace setter for this object; the delegate receives the new string
        /// value.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NamespaceSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Namespace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Lists string as the only parameter of set_Namespace, paired with a void return
                // type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.RegisterEntityAttribute, string>(value), typeof(global::Fentania.DC.RegisterEntityAttribute), this.Instance, "set_Namespace", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Exposes the constructor of the type ShimRegisterEntityAttribute
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.RegisterEntityAttribute> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The null instance makes this detour cover the construction of every
                // RegisterEntityAttribute; the delegate gets the object being built, and the empty
                // parameter array selects the parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(RegisterEntityAttribute), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Exposes all instances of the type ShimRegisterEntityAttribute
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Unlike the instance-level BaseTypeGet, this delegate takes the attribute as its
            /// first argument itself and is registered with a null instance, so it needs no
            /// Uncurrify and answers for every object.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.RegisterEntityAttribute, global::System.Type> BaseTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BaseType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "get_BaseType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_BaseType on every object; the delegate receives the attribute first and
            /// then the assigned Type.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.RegisterEntityAttribute, global::System.Type> BaseTypeSetType
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BaseType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "set_BaseType", typeof(void), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }
            
            /// <summary>
            /// Covers get_EntityName on every object, letting the delegate choose its string from
            /// the attribute it is given.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.RegisterEntityAttribute, string> EntityNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "get_EntityName", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_EntityName on every object; the arguments are the attribute and then the
            /// new string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.RegisterEntityAttribute, string> EntityNameSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_EntityName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "set_EntityName", typeof(void), new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Covers get_Namespace on every object; the attribute argument lets the delegate
            /// answer differently per object.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.RegisterEntityAttribute, string> NamespaceGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Namespace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "get_Namespace", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_Namespace on every object, with the attribute and the assigned string as
            /// arguments.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.RegisterEntityAttribute, string> NamespaceSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Namespace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.RegisterEntityAttribute), null, "set_Namespace", typeof(void), new global::System.Type[] {
                                typeof(string)});
                }
            }
        }
    }
}
