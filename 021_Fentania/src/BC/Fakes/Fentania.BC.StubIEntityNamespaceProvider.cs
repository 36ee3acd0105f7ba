/*
 * Gives tests a controllable IEntityNamespaceProvider. Reading EntityNamespace returns whatever
 * the EntityNamespaceGet delegate returns, or, when no delegate is set, the result of the stub's
 * configured instance behavior.
 */
namespace Fentania.BC.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub-Klasse für IEntityNamespaceProvider</summary>
    [StubClass(typeof(global::Fentania.BC.IEntityNamespaceProvider))]
    [DebuggerDisplay("Stub of IEntityNamespaceProvider")]
    [DebuggerNonUserCode]
    public class StubIEntityNamespaceProvider : StubBase<global::Fentania.BC.IEntityNamespaceProvider>, global::Fentania.BC.IEntityNamespaceProvider
    {
        
        /// <summary>Beschreibt das Stub und initialisiert ein neues Exemplar.</summary>
        public StubIEntityNamespaceProvider()
        {
        }
        
        #region [global::Fentania.BC.IEntityNamespaceProvider] public/protected
        #region Property[System.String EntityNamespace {get;}]
        /// <summary>
        /// A public field that tests assign a lambda to directly. Leaving it null selects the
        /// fallback in the getter.
        /// </summary>
        public FakesDelegates.Func<System.String> EntityNamespaceGet;
        System.String global::Fentania.BC.IEntityNamespaceProvider.EntityNamespace
        {
            get
            {
                // The observer is checked first, so every read is reported, including reads that
                // end in the fallback.
                IStubObserver _observer1 = ((IStubObservable)(this)).InstanceObserver;
                if ((_observer1 != null))
                {
                    FakesDelegates.Func<global::System.String> _property1 = ((FakesDelegates.Func<global::System.String>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.String>), this, typeof(global::Fentania.BC.IEntityNamespaceProvider), "EntityNamespace", true, typeof(global::System.String))));
                    _observer1.Enter(typeof(global::Fentania.BC.IEntityNamespaceProvider), _property1);
                }
                // Copying the field into a local means the null check and the call use the same
                // delegate, even if the field is reassigned in between.
                FakesDelegates.Func<System.String> _handler1 = this.EntityNamespaceGet;
                if ((_handler1 != null))
                {
                    return _handler1();
                }
                else
                {
                    return base.InstanceBehavior.Result<StubIEntityNamespaceProvider, System.String>(this, "Fentania.BC.IEntityNamespaceProvider.get_EntityNamespace");
                }
            }
        }
        #endregion
        #endregion
    }
}
