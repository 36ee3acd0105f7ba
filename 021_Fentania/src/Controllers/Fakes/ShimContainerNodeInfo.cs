namespace Fentania.Controllers.Fakes
{
    using DevExpress.ExpressApp.Templates;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>A Shim class for type <see cref="Fentania.Controllers.ContainerNodeInfo"/>.</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.ContainerNodeInfo))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von ContainerNodeInfo")]
    public class ShimContainerNodeInfo : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.ContainerNodeInfo>
    {
        
        /// <summary>Initializes a new instance of the <see cref="ShimContainerNodeInfo"/> class.</summary>
        public ShimContainerNodeInfo()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimContainerNodeInfo"/> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimContainerNodeInfo(global::Fentania.Controllers.ContainerNodeInfo instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the current behavior for the shim type to use the original the methods.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour fall through to the real ContainerNodeInfo code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the current behavior for the shim type to not implemented exceptions.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unreplaced members throw, which shows a test every call on the type it did not
            // replace.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only; the setting goes onto the type, not onto this shim object.
            set
            {
                // Every ContainerNodeInfo instance is affected, including instances created later.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.ContainerNodeInfo), value);
            }
        }
        
        /// <summary>Sets the constructor to a mock implementation defined by the assigned delegate.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ContainerNodeInfo, global::DevExpress.ExpressApp.Templates.IActionContainer, string> ConstructorIActionContainerString
        {
            // Only the constructor is shimmed for this type; the property name lists the parameter
            // types to tell it from other overloads.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // The parameter types must be IActionContainer then string in that order, or the
                // runtime will not find the constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ContainerNodeInfo), null, ".ctor", typeof(void), typeof(DevExpress.ExpressApp.Templates.IActionContainer), typeof(string));
            }
        }
    }
}
