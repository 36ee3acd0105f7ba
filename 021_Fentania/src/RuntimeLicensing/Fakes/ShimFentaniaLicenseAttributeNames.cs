namespace Fentania.RuntimeLicensing.Fakes {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;
    
    /// <summary>Shim-Klasse für <see cref="Fentania.RuntimeLicensing.FentaniaLicenseAttributeNames" />.Diese Klasse ist für das Isolieren von Code in Unittests vorgesehen.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaLicenseAttributeNames")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.RuntimeLicensing.FentaniaLicenseAttributeNames))]
    public sealed class ShimFentaniaLicenseAttributeNames : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        /// <summary>
        /// The shimmed type has no shimmable members here, so only the type-wide behavior can be
        /// set.
        /// </summary>
        private ShimFentaniaLicenseAttributeNames() : 
                base(typeof(global::Fentania.RuntimeLicensing.FentaniaLicenseAttributeNames)) {
        }
        /// <summary>Weist allen Methoden des Shim-Typs das Verhalten CurrentProxy zu.</summary>
        public static void BehaveAsCurrent() {
            // Members of FentaniaLicenseAttributeNames run their real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Weist allen Methoden des Shim-Typs das Verhalten NotImplemented zu.</summary>
        public static void BehaveAsNotImplemented() {
            // Any member reached through this type throws instead of running real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Applies to the whole type, so it affects every use of these attribute names
                // while shims are active.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.RuntimeLicensing.FentaniaLicenseAttributeNames), value);
            }
        }
    }
}
