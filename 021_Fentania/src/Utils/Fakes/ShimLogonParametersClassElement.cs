/*
 * Lets tests detour the constructor and two property getters of LogonParametersClassElement
 * through the Microsoft Fakes shim runtime. Per-instance properties pass the wrapped Instance, so
 * they affect one object, while AllInstances and Constructor pass null, so they affect every
 * object of the type. Behavior sets what happens for members without a delegate.
 */
#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Shim class for Fentania.Utils.LogonParametersClassElement</summary>
    [System.Diagnostics.DebuggerDisplay("Shim von LogonParametersClassElement"), System.Diagnostics.DebuggerNonUserCode(), Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(Fentania.Utils.LogonParametersClassElement))]
    public class ShimLogonParametersClassElement : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.Utils.LogonParametersClassElement>
    {
        /// <summary>Shim constructor for Fentania.Utils.LogonParametersClassElement</summary>
        public ShimLogonParametersClassElement()
        {
        }
        
        /// <summary>Shim constructor for Fentania.Utils.LogonParametersClassElement</summary>
        public ShimLogonParametersClassElement(Fentania.Utils.LogonParametersClassElement instance) : 
                base(instance)
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // Unshimmed members of LogonParametersClassElement keep running their real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members throw instead of running, so calls a test did not expect show up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the fallback to the whole type, not to any single wrapped instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Utils.LogonParametersClassElement), value);
            }
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Utils.LogonParametersClassElement> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Detours the parameterless constructor for every new object; the delegate gets
                // the object being built.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.LogonParametersClassElement), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PropertiesCollection> InitializedPropertiesGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitializedProperties", 20)]
            set
            {
                // Uncurrify adds the leading instance parameter the runtime expects, and passing
                // this.Instance limits the detour to the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.LogonParametersClassElement, PropertiesCollection>(), typeof(Fentania.Utils.LogonParametersClassElement), this.Instance, "get_InitializedProperties", typeof(PropertiesCollection), new System.Type[0]);
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TypeNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeName", 20)]
            set
            {
                // Same pattern for the TypeName getter, returning whatever string the delegate
                // supplies.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.LogonParametersClassElement, string>(), typeof(Fentania.Utils.LogonParametersClassElement), this.Instance, "get_TypeName", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>Shim type for Fentania.Utils.LogonParametersClassElement</summary>
        public static class AllInstances
        {
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.LogonParametersClassElement, PropertiesCollection> InitializedPropertiesGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InitializedProperties", 20)]
                set
                {
                    // The delegate receives the element being queried and is registered with a
                    // null instance, so it serves every element.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.LogonParametersClassElement), null, "get_InitializedProperties", typeof(PropertiesCollection), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.LogonParametersClassElement, string> TypeNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeName", 20)]
                set
                {
                    // TypeName for every element comes from this delegate.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.LogonParametersClassElement), null, "get_TypeName", typeof(string), new System.Type[0]);
                }
            }
        }
    }
}
