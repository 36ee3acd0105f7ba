namespace Fentania.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.NotAuditedAttribute" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.NotAuditedAttribute))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von NotAuditedAttribute")]
    public class ShimNotAuditedAttribute : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.NotAuditedAttribute> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimNotAuditedAttribute" />.</summary>
        public ShimNotAuditedAttribute()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimNotAuditedAttribute" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimNotAuditedAttribute(global::Fentania.NotAuditedAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // Falls back to the real attribute code for anything not shimmed.
            ShimNotAuditedAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Throws for any NotAuditedAttribute member that has no shim.
            ShimNotAuditedAttribute.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only and type-wide.
            set
            {
                // Attached by type, so it reaches attribute instances created through reflection
                // as well.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.NotAuditedAttribute), value);
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.NotAuditedAttribute.#ctor" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.NotAuditedAttribute> Constructor
        {
            // Only the parameterless constructor is shimmable here, and the replacement is always
            // type-wide.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance and no argument list select the parameterless constructor for
                // all instances.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.NotAuditedAttribute), null, ".ctor", typeof(void));
            }
        }
    }
}
