/*
 * Stands in for IApplicationProvider in tests and returns whatever XafApplication the test
 * chooses. The explicitly implemented Application getter first notifies the observer, then prefers
 * the ApplicationGet delegate. Only when that delegate is null does it fall back to the stub
 * behavior, so setting ApplicationGet = () => app makes every read return app.
 */
namespace Fentania.Base.Fakes {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    
    [DebuggerNonUserCode()]
    [StubClass(typeof(IApplicationProvider))]
    [DebuggerDisplay("Stub of IApplicationProvider")]
    public class StubIApplicationProvider : StubBase<IApplicationProvider>, IApplicationProvider {

        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="IApplicationProvider.Application" /> Eigenschaft.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication> ApplicationGet;

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubIApplicationProvider" />-Klasse.
        /// </summary>
        public StubIApplicationProvider() {
        }

        /// <summary>
        ///     Default-Stub von <see cref="IApplicationProvider.Application" />.
        /// </summary>
        /// <value>
        ///     Eine Instanz von DevExpress.ExpressApp.XafApplication.
        /// </value>
        DevExpress.ExpressApp.XafApplication IApplicationProvider.Application {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // StubRuntime.BindProperty builds a Func bound to this stub's Application
                    // getter, and the observer receives it with IApplicationProvider as the
                    // declaring type.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication> @base = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication>), this, typeof(IApplicationProvider), "Application", true, typeof(global::DevExpress.ExpressApp.XafApplication))));
                    observer.Enter(typeof(IApplicationProvider), @base);
                }
                // The delegate is read once into a local, so the same value is both checked and
                // invoked even if the field changes concurrently.
                FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication> fCopy = this.ApplicationGet;
                if ((fCopy != null)) {
                    return fCopy();
                }
                // This is reached only when ApplicationGet is null. Whether a value is returned or
                // an exception is thrown depends on the InstanceBehavior in effect, and the name
                // passed is the explicit getter name.
                return this.InstanceBehavior.Result<StubIApplicationProvider, global::DevExpress.ExpressApp.XafApplication>(this, "Fentania.Base.IApplicationProvider.get_Application");
            }
        }
    }
}
