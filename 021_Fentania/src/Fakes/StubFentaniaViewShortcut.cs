/*
 * Lets tests control equality, hashing and text output of a FentaniaViewShortcut by subclassing it
 * and overriding Equals, GetHashCode and ToString. Each override reports the call to the instance
 * observer and then chooses in a fixed order: the matching delegate field if it is set, else the
 * real FentaniaViewShortcut code when CallBase is true, else the instance behavior. The
 * constructors mirror the base ones, so a stub can be built from the same view id, object key,
 * criteria, object class or scroll position arguments. CallBase starts false, so an override with
 * no delegate falls straight to the behavior.
 */
using System;

namespace Fentania.Fakes
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using DevExpress.Data.Filtering;
    using Microsoft.QualityTools.Testing.Fakes;


    /// <summary>Stub for <see cref="Fentania.FentaniaViewShortcut" />.</summary>
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(FentaniaViewShortcut))]
    [DebuggerDisplay("Stub of FentaniaViewShortcut")]
    public class StubFentaniaViewShortcut : Fentania.FentaniaViewShortcut, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Fentania.FentaniaViewShortcut>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetValueTypeDefault01;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ListChangedType, string, string, string> OnChangedListChangedTypeStringStringString;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.ComponentModel.ListChangedType, string, string, string> OnChangingListChangedTypeStringStringString;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>
        /// Defaults to false. Unless a test sets CallBase to true, the overrides never reach the
        /// base implementations when their delegate is missing.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Stays null until assigned, in which case the InstanceBehavior getter falls back to the
        /// current default behavior.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Stays null until assigned, in which case the InstanceObserver getter falls back to the
        /// current default observer.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut()
        {
            // InitializeStub is empty, so construction leaves no state beyond what the base
            // constructor set.
            this.InitializeStub();
        }
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut(global::System.String viewId, global::DevExpress.Data.Filtering.CriteriaOperator collectionSourceCriteria)
            : base(viewId, collectionSourceCriteria)
        {
            // The base constructor runs first with the same arguments. If it calls Equals,
            // GetHashCode or ToString, no delegate can have been set yet and CallBase is still
            // false, so that call goes to the instance behavior.
            this.InitializeStub();
        }
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut(global::System.String viewId, global::System.String objectKey)
            : base(viewId, objectKey)
        {
            this.InitializeStub();
        }
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut(global::System.Type objectClass, global::DevExpress.Data.Filtering.CriteriaOperator collectionSourceCriteria, global::System.String viewId)
            : base(objectClass, collectionSourceCriteria, viewId)
        {
            this.InitializeStub();
        }
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut(global::System.Type objectClass, global::System.String objectKey, global::System.String viewId)
            : base(objectClass, objectKey, viewId)
        {
            this.InitializeStub();
        }
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaViewShortcut(global::System.Type objectClass, global::System.String objectKey, global::System.String viewId, global::System.Drawing.Point scrollPosition)
            : base(objectClass, objectKey, viewId, scrollPosition)
        {
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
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
        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // The observer is fetched through IStubObservable, which resolves to this stub's own
            // InstanceObserver property.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> callInstance = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(this.Equals);
                // The observer is entered with ViewShortcut, the type that declares the overridden
                // Equals, and receives obj so the recorded call keeps its argument.
                observer.Enter(typeof(global::DevExpress.ExpressApp.ViewShortcut), callInstance, obj);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> call = this.EqualsObject;
            if ((call != null))
            {
                return call(obj);
            }
            else
            {
                // This branch runs only when EqualsObject is null. For example, with CallBase true
                // and no delegate, stub.Equals(other) returns whatever FentaniaViewShortcut's own
                // Equals returns for other.
                if (this.___callBase)
                {
                    return base.Equals(obj);
                }
                else
                {
                    // With neither a delegate nor CallBase, the behavior decides. This also
                    // applies when a dictionary or hash set compares the stub as a key.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.Fakes.StubFentaniaViewShortcut, bool>(this, "Equals");
                }
            }
        }
        /// <inheritdoc />
        public override int GetHashCode()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callInstance = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.GetHashCode);
                observer.Enter(typeof(global::DevExpress.ExpressApp.ViewShortcut), callInstance);
            }
            // Dictionaries and hash sets call GetHashCode and then Equals on their keys. A stub
            // used as a key needs GetHashCode01 and EqualsObject, or CallBase true, to behave like
            // a real shortcut.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> call = this.GetHashCode01;
            if ((call != null))
            {
                return call();
            }
            else
            {
                if (this.___callBase)
                {
                    // With CallBase true, the real hash comes from FentaniaViewShortcut. Keep it
                    // consistent with Equals if only one of the two delegates is set.
                    return base.GetHashCode();
                }
                else
                {
                    // The fallback result for an int comes from the behavior, so two stubs without
                    // delegates need not hash the way real shortcuts would.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.Fakes.StubFentaniaViewShortcut, int>(this, "GetHashCode");
                }
            }
        }
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        /// <summary>The instance behavior for this instance</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // GetValueOrCurrent returns the stored behavior or, when none was assigned, the
                // current default, so this getter never depends on the field being set.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>The instance observer for this instance</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // The same fallback as InstanceBehavior. Assigning null restores use of the
                // current default observer.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        /// <inheritdoc />
        public override string ToString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callInstance = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                observer.Enter(typeof(global::DevExpress.ExpressApp.ViewShortcut), callInstance);
            }
            // String concatenation, interpolation and formatting call ToString, so a stub that
            // gets printed needs ToString01 or CallBase to produce real text.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = this.ToString01;
            if ((call != null))
            {
                return call();
            }
            else
            {
                if (this.___callBase)
                {
                    return base.ToString();
                }
                else
                {
                    // Without ToString01 or CallBase, the text comes from the behavior for a
                    // string result, identified by the name ToString.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.Fakes.StubFentaniaViewShortcut, string>(this, "ToString");
                }
            }
        }
    }
}
