/*
 * Lets tests running under Microsoft Fakes replace what WeakAssociationAttribute does: its
 * AssociationName and DetailsMemberInfo accessors and its parameterless constructor. Every setter
 * registers a delegate with ShimRuntime.SetShimPublicInstance, naming the target type, the
 * accessor, its return type and its parameter types so the runtime can find the real member.
 * Instance-level setters tie the detour to the object held in this.Instance, and Constructor and
 * the AllInstances setters pass null so the detour reaches every object of the type. Behavior,
 * BehaveAsCurrent and BehaveAsNotImplemented set what members without a delegate do. CS1591
 * warnings about missing XML comments are turned off.
 */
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
    /// Shim type of Fentania.DC.WeakAssociationAttribute
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.DC.WeakAssociationAttribute))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von WeakAssociationAttribute")]
    public class ShimWeakAssociationAttribute : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.DC.WeakAssociationAttribute>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimWeakAssociationAttribute"/> class
        /// </summary>
        public ShimWeakAssociationAttribute()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimWeakAssociationAttribute"/> class
        /// </summary>
        /// <param name="instance">The instance the shim should expect as its 'this' parameter</param>
        public ShimWeakAssociationAttribute(global::Fentania.DC.WeakAssociationAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is bound to the WeakAssociationAttribute type, so it
            // affects every object of that type wherever a member has no delegate.
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(WeakAssociationAttribute), value);
            }
        }
        
        /// <summary>
        /// Sets the shim to behave as current implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a delegate run their real code, so only the
            // accessors a test replaces are redirected.
            ShimWeakAssociationAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim to behave as NotImplemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes calls to members without a delegate throw, which shows where
            // code touches members the test did not set up.
            ShimWeakAssociationAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Detours the AssociationName getter for the wrapped object only; the argument-free
        /// delegate relies on this.Instance to know which object it serves.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> AssociationNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AssociationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify adds the attribute as a leading argument so the delegate fits the form
                // the runtime calls; the empty parameter array and string return type identify
                // get_AssociationName.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakAssociationAttribute, string>(value), typeof(global::Fentania.DC.WeakAssociationAttribute), this.Instance, "get_AssociationName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the AssociationName setter for this object; the delegate receives the assigned
        /// string.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> AssociationNameSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_AssociationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // A void return type and one string parameter describe set_AssociationName.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakAssociationAttribute, string>(value), typeof(global::Fentania.DC.WeakAssociationAttribute), this.Instance, "set_AssociationName", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Detours the DetailsMemberInfo getter for this object; the delegate supplies the
        /// XPMemberInfo, the XPO metadata type, that callers read.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<XPMemberInfo> DetailsMemberInfoGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DetailsMemberInfo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // XPMemberInfo is given as the return type, so a delegate returning any other type
                // could not be registered for this accessor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakAssociationAttribute, XPMemberInfo>(value), typeof(global::Fentania.DC.WeakAssociationAttribute), this.Instance, "get_DetailsMemberInfo", typeof(XPMemberInfo), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the DetailsMemberInfo setter for this object; the delegate receives the
        /// XPMemberInfo being assigned.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<XPMemberInfo> DetailsMemberInfoSetXPMemberInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DetailsMemberInfo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The single XPMemberInfo parameter and void return type are what set this
                // accessor apart from the getter with the same property name.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakAssociationAttribute, XPMemberInfo>(value), typeof(global::Fentania.DC.WeakAssociationAttribute), this.Instance, "set_DetailsMemberInfo", typeof(void), new global::System.Type[] {
                            typeof(XPMemberInfo)});
            }
        }
        
        /// <summary>
        /// Exposes the constructor of the type ShimWeakAssociationAttribute
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakAssociationAttribute> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // With a null instance this detour covers the construction of every
                // WeakAssociationAttribute; the delegate receives the new object, and the empty
                // parameter array selects the parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(WeakAssociationAttribute), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Exposes all instances of the type ShimWeakAssociationAttribute
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Takes the attribute as its first argument and is registered with a null instance, so
            /// it answers get_AssociationName for every object without needing Uncurrify.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.WeakAssociationAttribute, string> AssociationNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AssociationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakAssociationAttribute), null, "get_AssociationName", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_AssociationName on every object; the arguments are the attribute and then
            /// the assigned string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakAssociationAttribute, string> AssociationNameSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_AssociationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakAssociationAttribute), null, "set_AssociationName", typeof(void), new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Covers get_DetailsMemberInfo on every object; the delegate can return a different
            /// XPMemberInfo for each attribute it is given.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.WeakAssociationAttribute, XPMemberInfo> DetailsMemberInfoGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DetailsMemberInfo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakAssociationAttribute), null, "get_DetailsMemberInfo", typeof(XPMemberInfo), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_DetailsMemberInfo on every object, with the attribute and the new
            /// XPMemberInfo as arguments.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakAssociationAttribute, XPMemberInfo> DetailsMemberInfoSetXPMemberInfo
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DetailsMemberInfo", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakAssociationAttribute), null, "set_DetailsMemberInfo", typeof(void), new global::System.Type[] {
                                typeof(XPMemberInfo)});
                }
            }
        }
    }
}
