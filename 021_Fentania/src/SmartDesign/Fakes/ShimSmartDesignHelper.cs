using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;


namespace Fentania.SmartDesign.Fakes
{
    /// <summary>
    /// Shim type for <see cref="Fentania.SmartDesign.SmartDesignHelper"/>.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.SmartDesign.SmartDesignHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von SmartDesignHelper")]
    public class ShimSmartDesignHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.SmartDesign.SmartDesignHelper>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSmartDesignHelper"/> class.
        /// </summary>
        public ShimSmartDesignHelper()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimSmartDesignHelper"/> class.
        /// </summary>
        /// <param name="instance">The instance on which to invoke sub methods.</param>
        public ShimSmartDesignHelper(global::Fentania.SmartDesign.SmartDesignHelper instance) : base(instance) {}
        /// <summary>
        /// Sets the shim behavior of the type to the current proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Applies to every SmartDesignHelper instance, since the behavior is attached to the
            // type, not one object.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Sets the shim behavior of the type to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, shimmed members with no delegate set throw instead of running a
            // fallback.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        /// <value>The shim behavior.</value>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is stored by the runtime per type, so there is no field to
            // read back.
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.SmartDesign.SmartDesignHelper), value); 
            }
        }
        /// <summary>
        /// Sets the shim for the .ctor method.
        /// </summary>
        /// <value>The shim.</value>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.SmartDesign.SmartDesignHelper> Constructor
        {
            // The number is the shim's member identifier and must stay in step with the runtime's
            // table.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The delegate replaces the public parameterless constructor for all instances; it
                // gets the new object as its argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.SmartDesign.SmartDesignHelper), (object) null, ".ctor", typeof(void),new global::System.Type[] {  });
            }
        }
        /// <summary>
        /// Sets the shim for the .cctor method.
        /// </summary>
        /// <value>The shim.</value>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Shimming the static constructor lets a test skip or replace static initialization of
            // the type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
            set
            {
                // The type initializer is non-public and static, so the non-public static
                // registration is used.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.SmartDesign.SmartDesignHelper), ".cctor", typeof(void), new global::System.Type[] {  });
            }
        }
    }
}
