/*
 * Makes a test double of LicenseProviderXtraEditors whose overridden members each run the same
 * chain: report the call to the instance observer if there is one, then return from the matching
 * public delegate field if a test set it, else call the real base member when CallBase is true,
 * else ask the instance behavior for a result. The delegate fields, CallBase, InstanceBehavior and
 * InstanceObserver are per-object state a test sets before exercising the stub, so each stub
 * instance can be configured independently.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using System.ComponentModel;
using Fentania.DeveloperLicense;

namespace Fentania.LicenseProvider.Fakes
{

    /// <summary>A Stub type of Fentania.LicenseProvider.LicenseProviderXtraEditors</summary>
    [global::System.Diagnostics.DebuggerDisplay("Stub of LicenseProviderXtraEditors")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.LicenseProvider.LicenseProviderXtraEditors))]
    public class StubLicenseProviderXtraEditors : LicenseProviderXtraEditors, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<LicenseProviderXtraEditors>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Read by each override only after its delegate field is null, so a set delegate wins even
        /// when this is true.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null means no per-instance choice was made, and the InstanceBehavior getter then falls
        /// back to the currently active stub behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null here likewise defers to the current observer, which may also be null, so
        /// observation is skipped.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaLicenseType, FentaniaUserData, bool, string> EncodeKeyFentaniaLicenseTypeFentaniaUserDataBoolean;
        /// <summary>
        /// Setting this delegate makes GetLicense return its result directly, bypassing both the
        /// base provider and the behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.LicenseContext, global::System.Type, object, bool, global::System.ComponentModel.License> GetLicenseLicenseContextTypeObjectBoolean;
        /// <summary>
        /// KindGet and KindsGet back the two protected property overrides; a test sets them to
        /// control what product kind the base provider sees.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind> KindGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind[]> KindsGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<string, global::System.DateTime, global::Fentania.DeveloperLicense.FentaniaLicenseType> ParseKeyStringDateTimeOut;
        public StubLicenseProviderXtraEditors()
        {
            // The body is empty, so a new stub starts with every delegate null, CallBase false and
            // no per-instance behavior or observer.
            this.InitializeStub();
        }
        /// <summary>
        /// Defaults to false, so an unhooked member goes to the behavior rather than to the real
        /// license code.
        /// </summary>
        public bool CallBase
        {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        /// <summary>
        /// For example, with no hook set and CallBase false, the call reaches
        /// InstanceBehavior.Result under the name "GetLicense"; with CallBase true it runs the real
        /// base.GetLicense with the same four arguments.
        /// </summary>
        public override global::System.ComponentModel.License GetLicense(global::System.ComponentModel.LicenseContext context, global::System.Type type, object instance, bool allowExceptions)
        {
            // The observer is notified before the hook runs, so a call is recorded even when the
            // hook later throws.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            // The base method is passed as a delegate so an observer can see which real method the
            // call stands for; the entry is reported under FentaniaLicenseProvider.
            if (observer != null)
                observer.Enter(typeof(FentaniaLicenseProvider), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.LicenseContext, global::System.Type, object, bool, global::System.ComponentModel.License>(base.GetLicense), context, type, instance, allowExceptions);
            // Copying the field to a local means a change to the field during the call cannot make
            // the null check and the invocation disagree.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.LicenseContext, global::System.Type, object, bool, global::System.ComponentModel.License> hook = this.GetLicenseLicenseContextTypeObjectBoolean;
            if (hook != null)
                return hook(context, type, instance, allowExceptions);
            if (___callBase)
                return base.GetLicense(context, type, instance, allowExceptions);
            else
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubLicenseProviderXtraEditors, global::System.ComponentModel.License>(this, "GetLicense");
        }
        private void InitializeStub()
        {
        }
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // The getter never returns the raw null field; it always resolves to some behavior,
            // which the unhooked, non-CallBase paths depend on.
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get { return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver); }
            set { this.___instanceObserver = value; }
        }

        /// <summary>
        /// The same hook, CallBase, behavior order as GetLicense, applied to a protected getter, so
        /// only the base class and this stub can read the value the test supplies.
        /// </summary>
        protected override FentaniaProductKind Kind
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // A property has no method group to pass, so BindProperty builds a getter delegate
                // for the observer from the property name and type.
                if (observer != null)
                    observer.Enter(typeof(LicenseProviderXtraEditors), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind>), this, typeof(LicenseProviderXtraEditors), "Kind", true, typeof(FentaniaProductKind)));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind> hook = this.KindGet;
                if (hook != null)
                    return hook();
                // With CallBase true and no KindGet, the real base.Kind value is returned
                // unchanged.
                if (___callBase)
                    return base.Kind;
                else
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubLicenseProviderXtraEditors, global::Fentania.DeveloperLicense.FentaniaProductKind>(this, "get_Kind");
            }
        }
        /// <summary>
        /// This follows the same hook, CallBase, behavior order as Kind, but is reported under
        /// FentaniaLicenseProvider rather than LicenseProviderXtraEditors.
        /// </summary>
        protected override FentaniaProductKind[] Kinds
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(FentaniaLicenseProvider), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaProductKind[]>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind[]>), this, typeof(FentaniaLicenseProvider), "Kinds", true, typeof(FentaniaProductKind[])));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind[]> hook = this.KindsGet;
                if (hook != null)
                    return hook();
                if (___callBase)
                    return base.Kinds;
                else
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubLicenseProviderXtraEditors, global::Fentania.DeveloperLicense.FentaniaProductKind[]>(this, "get_Kinds");
            }
        }
    }
}
