/*
 * A test stub for IDataServerSecurityProvider whose DataServerSecurity getter is driven by the
 * public DataServerSecurityGet delegate. Each read reports itself to the instance observer, if one
 * is present, before producing a value. An assigned delegate wins; without one, the instance
 * behavior decides what the getter returns. The getter works the same way as other getter stubs in
 * this namespace, so tests can configure it in the same manner.
 */
namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Security.ClientServer;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.IDataServerSecurityProvider </summary>
    [StubClassAttribute(typeof(IDataServerSecurityProvider))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IDataServerSecurityProvider")]
    public class StubIDataServerSecurityProvider : StubBase<IDataServerSecurityProvider>, IDataServerSecurityProvider {
        /// <summary>Sets the stub of IDataServerSecurityProvider.DataServerSecurity</summary>
        public FakesDelegates.Func<IDataServerSecurity> DataServerSecurityGet;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubIDataServerSecurityProvider"/> class.</summary>
        public StubIDataServerSecurityProvider() {
        }
        
        /// <summary>Gets the data server security.</summary>
        IDataServerSecurity Fentania.Security.IDataServerSecurityProvider.DataServerSecurity {
            get {
                IStubObserver stubObserver = ((IStubObservable)(this)).InstanceObserver;
                if ((stubObserver != null)) {
                    // BindProperty builds a Func bound to this stub's DataServerSecurity getter,
                    // which the observer receives with the declaring interface type.
                    FakesDelegates.Func<IDataServerSecurity> call = ((FakesDelegates.Func<IDataServerSecurity>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<IDataServerSecurity>), this, typeof(IDataServerSecurityProvider), "DataServerSecurity", true, typeof(IDataServerSecurity))));
                    stubObserver.Enter(typeof(IDataServerSecurityProvider), call);
                }
                // Assigning DataServerSecurityGet overrides the getter entirely; copying it to a
                // local keeps the checked value the one invoked.
                FakesDelegates.Func<IDataServerSecurity> property = this.DataServerSecurityGet;
                if ((property != null)) {
                    return property();
                }
                // Fallback when no delegate is set: the result comes from InstanceBehavior,
                // identified by the full explicit getter name.
                return ((IStub)(this)).InstanceBehavior.Result<StubIDataServerSecurityProvider, IDataServerSecurity>(this, "Fentania.Security.IDataServerSecurityProvider.get_DataServerSecurity");
            }
        }
    }
}
