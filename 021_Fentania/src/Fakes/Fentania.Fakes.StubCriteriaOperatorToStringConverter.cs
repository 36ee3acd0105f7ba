/*
 * Replaces the converter's StorageType getter with one a test can control while keeping the
 * converter's type. A test can assign StorageTypeGet to supply the value, or set CallBase to reach
 * the converter's own getter. If it does neither, InstanceBehavior answers. When an
 * InstanceObserver is present, it is told of each read before any of these run. The three private
 * fields hold per-instance state, exposed through the CallBase, InstanceBehavior and
 * InstanceObserver properties.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.CriteriaOperatorToStringConverter </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.CriteriaOperatorToStringConverter))]
    [System.Diagnostics.DebuggerDisplay("Stub of CriteriaOperatorToStringConverter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubCriteriaOperatorToStringConverter : global::Fentania.CriteriaOperatorToStringConverter, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.CriteriaOperatorToStringConverter>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ConvertFromStorageTypeObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> ConvertToStorageTypeObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> StorageTypeGet;
        /// <summary>
        /// Defaults to false, so an unconfigured stub never reaches the base getter.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Stays null until a test assigns a behavior; the InstanceBehavior getter then falls back
        /// to the shared current behavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCriteriaOperatorToStringConverter()
        {
            // InitializeStub has an empty body, so a new stub starts with StorageTypeGet null and
            // CallBase false.
            this.InitializeStub();
        }

        /// <summary>Gets or sets the value of CallBase</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        #region Partial methods
        
        
        #endregion
        
        /// <summary> Initializes the stub. </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary> Gets or sets the behavior of the stub </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary> Gets or sets an observer for the stub context </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // When this yields null, StorageType skips the recording step entirely.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        public override System.Type StorageType
        {
            get
            {
                // The observer is told of the read before the value is chosen, so the read is
                // recorded even if the hook or behavior then throws.
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.CriteriaOperatorToStringConverter), "StorageType", true, typeof(global::System.Type))));
                    stubContext.Enter(typeof(global::Fentania.CriteriaOperatorToStringConverter), property);
                }
                // Precedence is hook, then base, then behavior. With StorageTypeGet = () =>
                // typeof(string), the getter returns typeof(string) even when CallBase is true.
                var hook = this.StorageTypeGet;
                if (hook != null)
                {
                    return hook();
                }
                // Reached only when no hook is set; CallBase true defers to the converter's real
                // StorageType.
                if ((this.___callBase == true))
                {
                    return base.StorageType;
                }
                else
                {
                    // With no hook and CallBase false, the behavior decides the result, keyed by
                    // the accessor name get_StorageType.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubCriteriaOperatorToStringConverter, global::System.Type>(this, "get_StorageType");
                }
            }
        }
    }
}
