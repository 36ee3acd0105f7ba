/*
 * Implements IRuntimeLicenseInfo for tests. GetLicenseAttribute first reports the call to the
 * observer if one is present, then runs GetLicenseAttributeString if a test assigned it, and
 * otherwise asks the instance behavior for a result. The observer and the behavior both come from
 * StubBase.
 */
namespace Fentania.RuntimeLicensing.Fakes {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;
    
    
    /// <summary>Stub-Klasse von <see cref="Fentania.RuntimeLicensing.IRuntimeLicenseInfo" />.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of IRuntimeLicenseInfo")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo))]
    public class StubIRuntimeLicenseInfo : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo>, global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo {
        /// <summary>
        /// A public field that tests assign. For example, name =&gt; name == "A" ? "1" : null makes
        /// GetLicenseAttribute("A") return "1" and every other name return null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetLicenseAttributeString;
        
        /// <summary>Initialisiert eine Instanz von <see cref="StubIRuntimeLicenseInfo" />.</summary>
        public StubIRuntimeLicenseInfo() {
        }
        /// <summary>
        /// An explicit implementation, so the stub answers only when it is called through an
        /// IRuntimeLicenseInfo reference.
        /// </summary>
        string global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo.GetLicenseAttribute(string licenseAttributeName) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer0 = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> del0;
            if ((observer0 != null)) {
                // The observer receives a delegate bound to this same method, together with the
                // argument, so it can record which member was called and with what.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> d0 = ((global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo)this).GetLicenseAttribute;
                observer0.Enter(typeof(global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo), d0, licenseAttributeName);
            }
            del0 = this.GetLicenseAttributeString;
            if ((del0 != null)) {
                return del0(licenseAttributeName);
            }
            // With no delegate, the result depends entirely on InstanceBehavior, and the string
            // names the member being resolved.
            return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIRuntimeLicenseInfo, string>(this, @"Fentania.RuntimeLicensing.IRuntimeLicenseInfo.GetLicenseAttribute");
        }
    }
}
