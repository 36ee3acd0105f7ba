/*
 * Supplies a test double for IClassProperty whose read-only Name and Value properties each return
 * the result of an assignable delegate (NameGet or ValueGet). Each getter first reports the access
 * to the observer inherited from StubBase<IClassProperty>, then runs its delegate, or asks the
 * inherited stub behavior when no delegate is set. There is no CallBase path, because an interface
 * has no implementation to fall back on.
 */
#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    using System;
    using System.Diagnostics;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Utils.IClassProperty </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(IClassProperty))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of IClassProperty")]
    public class StubIClassProperty : StubBase<IClassProperty>, IClassProperty
    {
        
        
        #region Stub Constructors
        /// <summary>
        /// Nothing is set up here, so until a test assigns NameGet or ValueGet, reading either
        /// property goes to the stub behavior.
        /// </summary>
        public StubIClassProperty()
        {
        }
        #endregion
        
        /// <summary>Gets the value of IClassProperty.Name</summary>
        string Fentania.Utils.IClassProperty.Name
        {
            [DebuggerHidden()]
            get
            {
                // Gets the observer through IStubObservable. When it is null, the property read
                // goes unrecorded.
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // StubRuntime.BindProperty builds a delegate for the Name getter, which is
                    // what the observer records for this access.
                    observer.Enter(typeof(IClassProperty), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(IClassProperty), "Name", true, typeof(string))));
                }
                // Copied into a local before the null check, so reassigning the field on another
                // thread cannot cause a call through null.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.NameGet;
                if ((func != null))
                {
                    string result = func();
                    return result;
                }
                else
                {
                    // The fallback key is the explicit-implementation getter name
                    // "Fentania.Utils.IClassProperty.get_Name", not just "Name".
                    return ((IStub)(this)).InstanceBehavior.Result<StubIClassProperty, string>(this, "Fentania.Utils.IClassProperty.get_Name");
                }
            }
        }
        
        /// <summary>Sets the stub of IClassProperty.get_Name()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;
        
        /// <summary>Gets the value of IClassProperty.Value</summary>
        string Fentania.Utils.IClassProperty.Value
        {
            [DebuggerHidden()]
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // Same recording as for Name, except that the bound getter is Value's.
                    observer.Enter(typeof(IClassProperty), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(IClassProperty), "Value", true, typeof(string))));
                }
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.ValueGet;
                if ((func != null))
                {
                    string result = func();
                    return result;
                }
                else
                {
                    // Fallback keyed by "Fentania.Utils.IClassProperty.get_Value". Example: if
                    // NameGet is set but ValueGet is not, Name returns the delegate's string while
                    // Value goes to the behavior.
                    return ((IStub)(this)).InstanceBehavior.Result<StubIClassProperty, string>(this, "Fentania.Utils.IClassProperty.get_Value");
                }
            }
        }
        
        /// <summary>Sets the stub of IClassProperty.get_Value()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ValueGet;
    }
}
