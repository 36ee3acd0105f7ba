/*
 * Implements IGetLocalizedString for tests: each call is first reported to the instance observer
 * if one is set, then answered by the GetLocalizedStringObject delegate, or by the instance
 * behavior when that delegate is unset.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Localization.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Localization.IGetLocalizedString
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Localization.IGetLocalizedString))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IGetLocalizedString")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIGetLocalizedString : StubBase<global::Fentania.Localization.IGetLocalizedString>, global::Fentania.Localization.IGetLocalizedString
    {
        
        /// <summary>
        /// Initializes a new instance of type <see cref="StubIGetLocalizedString"/>.
        /// </summary>
        public StubIGetLocalizedString()
        {
        }
        
        /// <summary>
        /// Sets the stub of IGetLocalizedString.GetLocalizedString(Object categoryId)
        /// </summary>
        string global::Fentania.Localization.IGetLocalizedString.GetLocalizedString(object categoryId)
        {
            // A null observer skips recording entirely.
            IStubObserver __observer__ = ((IStubObservable)(this)).InstanceObserver;
            if ((__observer__ != null))
            {
                FakesDelegates.Func<object, string> firstArg = new FakesDelegates.Func<object, string>(((global::Fentania.Localization.IGetLocalizedString)(this)).GetLocalizedString);
                // The call is logged with categoryId before any handler runs, so it is recorded
                // even if the handler throws.
                __observer__.Enter(typeof(global::Fentania.Localization.IGetLocalizedString), firstArg, categoryId);
            }
            // Reading the field once means a delegate cleared between the null test and the call
            // cannot cause a NullReferenceException.
            FakesDelegates.Func<object, string> handler = this.GetLocalizedStringObject;
            if ((handler != null))
            {
                // Example: GetLocalizedStringObject = id => "Cat" + id returns "Cat5" for
                // categoryId 5; a null categoryId is passed on as is.
                return handler(categoryId);
            }
            else
            {
                // With no delegate, the instance behavior decides the result, keyed by the
                // method's full interface-qualified name.
                return ((IStub)(this)).InstanceBehavior.Result<StubIGetLocalizedString, string>(this, "Fentania.Localization.IGetLocalizedString.GetLocalizedString");
            }
        }
        
        /// <summary>
        /// Sets the stub of IGetLocalizedString.GetLocalizedString(Object categoryId)
        /// </summary>
        public FakesDelegates.Func<object, string> GetLocalizedStringObject;
    }
}
