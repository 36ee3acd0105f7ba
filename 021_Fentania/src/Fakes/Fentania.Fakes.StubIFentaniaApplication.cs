/*
 * Stands in for the application interface and its disposal contract, with one public delegate per
 * member for tests to fill. Each member follows the same path: it reports the call to
 * InstanceObserver if one exists, runs the matching delegate if set, and otherwise lets
 * InstanceBehavior answer under the member's qualified name. As an interface stub it has no base
 * code to call, so there is no CallBase branch. Both ApplicationHost accessors first call
 * AttachBackingFieldToApplicationHost. That step can turn the getter and setter into one shared
 * stored value, so the property acts like a plain read-write property.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.IFentaniaApplication </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.IFentaniaApplication))]
    [System.Diagnostics.DebuggerDisplay("Stub of IFentaniaApplication")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubIFentaniaApplication : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.IFentaniaApplication>, global::Fentania.IFentaniaApplication, global::DevExpress.ExpressApp.IDisposableExt, global::System.IDisposable
    {
        /// <summary>
        /// Read by the ApplicationHost getter. AttachBackingFieldToApplicationHost may fill it when
        /// both this and the setter delegate are null.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost> ApplicationHostGet;

        /// <summary>
        /// Receives each value passed to the setter. Assigning it, even alone, stops
        /// AttachBackingFieldToApplicationHost from wiring a stored value.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost> ApplicationHostSetFentaniaApplicationHost;

        global::Fentania.FentaniaApplicationHost global::Fentania.IFentaniaApplication.ApplicationHost
        {
            get
            {
                // Must run before the hook is read, because it may assign ApplicationHostGet on
                // this very access.
                this.AttachBackingFieldToApplicationHost();
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost>), this, typeof(global::Fentania.IFentaniaApplication), "ApplicationHost", true, typeof(global::Fentania.FentaniaApplicationHost))));
                    stubContext.Enter(typeof(global::Fentania.IFentaniaApplication), property);
                }
                var hook = this.ApplicationHostGet;
                if (hook != null)
                {
                    return hook();
                }
                else
                {
                    // Reached when ApplicationHostGet is still null after the attach step, for
                    // example when a test assigned only the setter delegate.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubIFentaniaApplication, global::Fentania.FentaniaApplicationHost>(this, "Fentania.IFentaniaApplication.get_ApplicationHost");
                }
            }
            set
            {
                // Same attach step as the getter, so a set made before any get still lands in the
                // shared stored value.
                this.AttachBackingFieldToApplicationHost();
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var method = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost>), this, typeof(global::Fentania.IFentaniaApplication), "ApplicationHost", false, typeof(global::Fentania.FentaniaApplicationHost))));
                    // The observer receives the new value along with the setter delegate.
                    stubContext.Enter(typeof(global::Fentania.IFentaniaApplication), method, value);
                }
                var hook = this.ApplicationHostSetFentaniaApplicationHost;
                if (hook != null)
                {
                    // Once the holder is attached, this stores value, and the next get returns it.
                    hook(value);
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Fakes.StubIFentaniaApplication>(this, "Fentania.IFentaniaApplication.set_ApplicationHost");
                }
            }
        }

        /// <summary>
        /// Acts only when neither ApplicationHost delegate is assigned and the behavior's
        /// TryGetValue reports a value for this stub. After it assigns both delegates, later calls
        /// find them non-null and do nothing. Example: the behavior yields host A. The first get
        /// attaches a holder and returns A; setting B stores B; the next get returns B.
        /// </summary>
        public void AttachBackingFieldToApplicationHost()
        {
            var behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::Fentania.FentaniaApplicationHost value;
            if (this.ApplicationHostSetFentaniaApplicationHost == null && this.ApplicationHostGet == null && behavior.TryGetValue(this, out value))
            {
                // The getter and setter share this one holder, which is what ties each set to the
                // next get.
                var valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Fentania.FentaniaApplicationHost>(value);
                this.ApplicationHostGet = valueHolder.GetGetter();
                this.ApplicationHostSetFentaniaApplicationHost = valueHolder.GetSetter();
            }
        }

        /// <summary>
        /// Answers IsDisposed when set; otherwise the behavior does, under
        /// DevExpress.ExpressApp.IDisposableExt.get_IsDisposed.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDisposedGet;
        bool global::DevExpress.ExpressApp.IDisposableExt.IsDisposed
        {
            get
            {
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.IDisposableExt), "IsDisposed", true, typeof(bool))));
                    stubContext.Enter(typeof(global::DevExpress.ExpressApp.IDisposableExt), property);
                }
                var hook = this.IsDisposedGet;
                if (hook != null)
                {
                    return hook();
                }
                else
                {
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubIFentaniaApplication, global::System.Boolean>(this, "DevExpress.ExpressApp.IDisposableExt.get_IsDisposed");
                }
            }
        }

        /// <summary>
        /// The @ form keeps the field named Dispose. Because IDisposable.Dispose is implemented
        /// explicitly, this.Dispose inside it refers to this field, not to the method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action @Dispose;
        void global::System.IDisposable.Dispose()
        {
            var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubContext != null)
            {
                // The cast to IDisposable is what reaches the explicit method, so the observer
                // gets a delegate naming the member actually called.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action method = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.IDisposable)(this)).Dispose);
                stubContext.Enter(typeof(global::System.IDisposable), method);
            }
            // With Dispose unset, the behavior's VoidResult decides what the call does, keyed by
            // System.IDisposable.Dispose.
            var hook = this.Dispose;
            if (hook != null)
            {
                hook();
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Fakes.StubIFentaniaApplication>(this, "System.IDisposable.Dispose");
            }
        }
        /// <summary>
        /// Receives connectionString and connection exactly as passed to GetDataStoreProvider.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderStringIDbConnection;
        global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider global::Fentania.IFentaniaApplication.GetDataStoreProvider(string connectionString, global::System.Data.IDbConnection connection)
        {
            var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (stubContext != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> method = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(((global::Fentania.IFentaniaApplication)(this)).GetDataStoreProvider);
                // Both arguments go to the observer unchanged, in declaration order.
                stubContext.Enter(typeof(global::Fentania.IFentaniaApplication), method, connectionString, connection);
            }
            var hook = this.GetDataStoreProviderStringIDbConnection;
            if (hook != null)
            {
                // Null or empty arguments reach the hook as they are; this stub checks nothing.
                return hook(connectionString, connection);
            }
            else
            {
                // With no hook, the provider comes from the behavior under
                // Fentania.IFentaniaApplication.GetDataStoreProvider.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubIFentaniaApplication, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(this, "Fentania.IFentaniaApplication.GetDataStoreProvider");
            }
        }
    }
}
