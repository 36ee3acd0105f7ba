/*
 * Implements IActiveProvider for tests, so the Active getter can be controlled without a real
 * provider. A read of Active first reports the call to the instance observer, if one is present.
 * It then returns the result of ActiveGet when that delegate is set, and otherwise asks the
 * InstanceBehavior for a BoolList.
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
    [StubClass(typeof(IActiveProvider))]
    [DebuggerDisplay("Stub of IActiveProvider")]
    public class StubIActiveProvider : StubBase<IActiveProvider>, IActiveProvider {

        /// <summary>
        ///     Stub delegate zum Delegieren der <see cref="IActiveProvider.Active" /> Eigenschaft.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.BoolList> ActiveGet;

        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="StubIActiveProvider" />-Klasse.
        /// </summary>
        public StubIActiveProvider() {
        }

        /// <summary>
        ///     Default-Stub von <see cref="IActiveProvider.Active" />.
        /// </summary>
        /// <value>
        ///     Eine Instanz von DevExpress.ExpressApp.Utils.BoolList.
        /// </value>
        DevExpress.ExpressApp.Utils.BoolList IActiveProvider.Active {
            get {
                IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
                if ((observer != null)) {
                    // The observer receives a delegate bound to the Active property getter of
                    // IActiveProvider, so the recorded call refers to that member; without an
                    // observer this step is skipped.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.BoolList> @base = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.BoolList>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.BoolList>), this, typeof(IActiveProvider), "Active", true, typeof(global::DevExpress.ExpressApp.Utils.BoolList))));
                    observer.Enter(typeof(IActiveProvider), @base);
                }
                // Copying the field to a local before the null check means a delegate cleared by
                // another thread between the check and the call cannot cause a
                // NullReferenceException.
                FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.BoolList> fCopy = this.ActiveGet;
                if ((fCopy != null)) {
                    return fCopy();
                }
                // There is no CallBase fallback, because an interface has no base implementation;
                // the name passed is the explicit interface getter name, which is how the behavior
                // identifies the call.
                return this.InstanceBehavior.Result<StubIActiveProvider, global::DevExpress.ExpressApp.Utils.BoolList>(this, "Fentania.Base.IActiveProvider.get_Active");
            }
        }
    }
}
