/*
 * Lets tests running under Microsoft Fakes replace what WeakListAttribute does: its
 * BackReferenceProperty accessors and its two constructors. Each setter registers a delegate with
 * ShimRuntime.SetShimPublicInstance by type, member name, return type and parameter types.
 * Instance-level setters limit the detour to the object in this.Instance, while Constructor,
 * ConstructorString and AllInstances pass null and so apply to every object. Behavior and its
 * helpers govern members with no delegate, and CS1591 warnings for missing XML comments are
 * switched off.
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
    /// Shim type of Fentania.DC.WeakListAttribute
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.DC.WeakListAttribute))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von WeakListAttribute")]
    public class ShimWeakListAttribute : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.DC.WeakListAttribute>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimWeakListAttribute"/> class
        /// </summary>
        public ShimWeakListAttribute()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimWeakListAttribute"/> class
        /// </summary>
        /// <param name="instance">The instance the shim should expect as its 'this' parameter</param>
        public ShimWeakListAttribute(global::Fentania.DC.WeakListAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: binds the behavior to the WeakListAttribute type, so it holds for every
            // object of that type where a member has no delegate.
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(WeakListAttribute), value);
            }
        }
        
        /// <summary>
        /// Sets the shim to behave as current implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy leaves members without a delegate running their real code.
            ShimWeakListAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim to behave as NotImplemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented turns any call to a member without a delegate into an exception, so
            // unplanned calls fail instead of running real code.
            ShimWeakListAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Detours the BackReferenceProperty getter for the wrapped object only; the delegate takes
        /// no argument because this.Instance fixes the object.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> BackReferencePropertyGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BackReferenceProperty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify adds the attribute as the leading argument; the string return type and
                // empty parameter array identify get_BackReferenceProperty.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakListAttribute, string>(value), typeof(global::Fentania.DC.WeakListAttribute), this.Instance, "get_BackReferenceProperty", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the BackReferenceProperty setter for this object, handing the delegate the
        /// assigned string.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> BackReferencePropertySetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BackReferenceProperty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // One string parameter and a void return type describe set_BackReferenceProperty.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.WeakListAttribute, string>(value), typeof(global::Fentania.DC.WeakListAttribute), this.Instance, "set_BackReferenceProperty", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Exposes the default constructor of the type ShimWeakListAttribute
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakListAttribute> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Both constructors share the name .ctor, so only the parameter array tells them
                // apart; the empty array here selects the parameterless one, for every object
                // because the instance is null.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(WeakListAttribute), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Exposes the string constructor of the type ShimWeakListAttribute
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakListAttribute, string> ConstructorString
        {
            // Detours the constructor that takes a string; the delegate gets the object being
            // built and the string passed to it.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The one-element array with string is what points this detour at the string
                // constructor rather than the parameterless one.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(WeakListAttribute), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Exposes all instances of the type ShimWeakListAttribute
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Takes the attribute as its first argument and is registered with a null instance, so
            /// it serves get_BackReferenceProperty for every object without Uncurrify.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.WeakListAttribute, string> BackReferencePropertyGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_BackReferenceProperty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakListAttribute), null, "get_BackReferenceProperty", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Covers set_BackReferenceProperty on every object; the arguments are the attribute
            /// and then the assigned string.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.WeakListAttribute, string> BackReferencePropertySetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_BackReferenceProperty", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.WeakListAttribute), null, "set_BackReferenceProperty", typeof(void), new global::System.Type[] {
                                typeof(string)});
                }
            }
        }
    }
}
