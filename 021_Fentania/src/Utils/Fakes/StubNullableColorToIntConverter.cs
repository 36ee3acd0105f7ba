/*
 * Stands in for NullableColorToIntConverter in tests by overriding its StorageType getter and its
 * two conversion methods with one shared pattern. Each member first reports the call to an
 * observer, if one is set. It then returns a result from a delegate field the test assigned;
 * otherwise from the base converter when CallBase is true; otherwise from the instance behavior.
 * The three private fields hold these per-instance settings for all members, so tests assign
 * delegates or CallBase after construction and before calling the converter.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System.Xml.Serialization;
using Fentania.Utils;
using System.Diagnostics;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Persistent.Base;

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.NullableColorToIntConverter</summary>
    [DebuggerDisplay("Stub of NullableColorToIntConverter")]
    [DebuggerNonUserCode]
    [StubClass(typeof(NullableColorToIntConverter))]
    public class StubNullableColorToIntConverter : NullableColorToIntConverter, IStub<NullableColorToIntConverter>, IStub, IStubObservable, IPartialStub 
    {
        
        /// <summary>Gets or sets a value indicating whether the CallBase should be used.</summary>
        public bool CallBase
        {
            get { return this.___callBase; }
            set { this.___callBase = value; }
        }
        #region Stubs
        
        /// <inheritdoc />
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            // When no behavior was assigned to this instance, GetValueOrCurrent falls back to the
            // currently configured default behavior.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            set { this.___instanceBehavior = value; }
        }
        
        /// <inheritdoc />
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            // Every overridden member reads this before producing a result and skips reporting
            // when it yields null.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { this.___instanceObserver = value; }
        }
        #region StorageType
        
        /// <summary>Sets the stub of NullableColorToIntConverter.get_StorageType()</summary>
        public override Type StorageType
        {
            get {
                // The observer is told of the access before any result is chosen, so the call is
                // recorded even if the delegate or base getter then throws.
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                    instanceObserver.Enter(typeof (NullableColorToIntConverter), (global::System.Delegate) ( 
                        (FakesDelegates.Func<global::System.Type>)StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(NullableColorToIntConverter), "StorageType", true, typeof(global::System.Type))));
                // Copying the field to a local means the null check and the invocation use the
                // same delegate even if the field is reassigned in between.
                var returnIfProvided =  StorageTypeGet;
                if (returnIfProvided != null)
                    return returnIfProvided();
                // Reached only when no delegate was set; with StorageTypeGet null and CallBase
                // true, the real converter's StorageType is returned.
                if (CallBase)
                    return base.StorageType;
                // With neither a delegate nor CallBase, the behavior decides the result,
                // identified by the getter name get_StorageType.
                return ((IStub)this).InstanceBehavior.Result<StubNullableColorToIntConverter, global::System.Type>(this, "get_StorageType");
            }
        }
        
        /// <summary>Sets the stub of NullableColorToIntConverter.get_StorageType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> StorageTypeGet;
        #endregion
        
        #region ConvertFromStorageType
        
        /// <summary>Sets the stub of NullableColorToIntConverter.ConvertFromStorageType(Object value)</summary>
        public override Object ConvertFromStorageType(Object value)
        {Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
                instanceObserver.Enter(typeof (NullableColorToIntConverter), (global::System.Delegate)new FakesDelegates.Func<Object, Object>(this.ConvertFromStorageType), value);
            // Same precedence as StorageType: an assigned ConvertFromStorageTypeObject wins even
            // when CallBase is true, and the argument is handed to the behavior inside an array so
            // it can see the input.
            return ConvertFromStorageTypeObject != null ? ConvertFromStorageTypeObject(value) : CallBase ? base.ConvertFromStorageType(value) : (Object)((IStub)this).InstanceBehavior.Result<StubNullableColorToIntConverter, Object>(this, "ConvertFromStorageType", new object[] { value });
        }
        
        /// <summary>Sets the stub of NullableColorToIntConverter.ConvertFromStorageType(Object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object, Object> ConvertFromStorageTypeObject;
        #endregion
        
        #region ConvertToStorageType
        
        /// <summary>Sets the stub of NullableColorToIntConverter.ConvertToStorageType(Object value)</summary>
        public override Object ConvertToStorageType(Object value)
        {Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
                instanceObserver.Enter(typeof (NullableColorToIntConverter), (global::System.Delegate)new FakesDelegates.Func<Object, Object>(this.ConvertToStorageType), value);
            // Assigning ConvertToStorageTypeObject lets a test decide the stored value for a given
            // input, for instance returning 0 for a null color, without running the base
            // conversion.
            return ConvertToStorageTypeObject != null ? ConvertToStorageTypeObject(value) : CallBase ? base.ConvertToStorageType(value) : (Object)((IStub)this).InstanceBehavior.Result<StubNullableColorToIntConverter, Object>(this, "ConvertToStorageType", new object[] { value });
        }
        
        /// <summary>Sets the stub of NullableColorToIntConverter.ConvertToStorageType(Object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Object, Object> ConvertToStorageTypeObject;
        #endregion
        #endregion
        /// <summary>Initializes a new instance</summary>
        public StubNullableColorToIntConverter()
        {
            this.InitializeStub();
        }
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        /// <summary>
        /// Defaults to false, so an unconfigured stub never reaches the base converter and falls
        /// through to the instance behavior instead.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null until assigned; InstanceBehavior then substitutes the current default behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null until assigned; while null, no call is reported to an observer.
        /// </summary>
        private IStubObserver ___instanceObserver;
    }
}
