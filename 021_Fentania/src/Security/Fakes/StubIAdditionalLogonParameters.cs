/*
 * A test stub for IAdditionalLogonParameters, whose AdditionalParameters getter a test can replace
 * by assigning a delegate to the public AdditionalParametersGet field. Each read of the property
 * first reports the call to the instance observer, if there is one. It then returns the delegate's
 * result when a delegate is assigned, and otherwise leaves the result to the instance behavior.
 */
namespace Fentania.Security.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.IAdditionalLogonParameters </summary>
    [StubClassAttribute(typeof(IAdditionalLogonParameters))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IAdditionalLogonParameters")]
    public class StubIAdditionalLogonParameters : StubBase<IAdditionalLogonParameters>, IAdditionalLogonParameters {
        /// <summary>Sets the stub of IAdditionalLogonParameters.AdditionalParameters()</summary>
        public FakesDelegates.Func<IDictionary<string, string>> AdditionalParametersGet;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubIAdditionalLogonParameters"/> class.</summary>
        public StubIAdditionalLogonParameters() {
        }
        
        /// <summary>Gets the additional parameters.</summary>
        IDictionary<string, string> Fentania.Security.IAdditionalLogonParameters.AdditionalParameters {
            get {
                IStubObserver stubObserver = ((IStubObservable)(this)).InstanceObserver;
                if ((stubObserver != null)) {
                    // The observer receives a delegate bound to this same property getter,
                    // together with the interface type that declares it.
                    FakesDelegates.Func<IDictionary<string, string>> call = ((FakesDelegates.Func<IDictionary<string, string>>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDictionary<string, string>>), this, typeof(IAdditionalLogonParameters), "AdditionalParameters", true, typeof(IDictionary<string, string>))));
                    stubObserver.Enter(typeof(IAdditionalLogonParameters), call);
                }
                // The field is copied to a local so the value checked for null is the same one
                // invoked, even if the field is reassigned meanwhile.
                FakesDelegates.Func<IDictionary<string, string>> property = this.AdditionalParametersGet;
                if ((property != null)) {
                    return property();
                }
                // With no delegate assigned, the instance behavior supplies the dictionary, keyed
                // by the full explicit getter name.
                return ((IStub)(this)).InstanceBehavior.Result<StubIAdditionalLogonParameters, IDictionary<string, string>>(this, "Fentania.Security.IAdditionalLogonParameters.get_AdditionalParameters");
            }
        }
    }
}
