/*
 * Provides a Microsoft Fakes stub for IModelObjectViewFentania whose CaptionCalculator property is
 * routed through a getter delegate field and a setter delegate field. On each access,
 * AttachBackingFieldToCaptionCalculator first may bind both fields to one StubValueHolder seeded
 * from the instance behavior. The instance observer, if present, is then notified, and the
 * assigned delegate runs. Without a delegate, the instance behavior's Result or VoidResult handles
 * the call. Reads and writes share state only through that holder, so a test that leaves both
 * fields null and uses a behavior without defaults gets no stored value across calls.
 */
using Fentania.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelObjectViewFentania </summary>
    [DebuggerDisplay("Stub of IModelObjectViewFentania")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelObjectViewFentania))]
    public class StubIModelObjectViewFentania : StubBase<global::Fentania.Model.IModelObjectViewFentania>, global::Fentania.Model.IModelObjectViewFentania 
    {
        /// <summary>Stub for CaptionCalculator</summary>
        public FakesDelegates.Func<CaptionCalculator> CaptionCalculatorGet;
        /// <summary>Stub for CaptionCalculator</summary>
        public FakesDelegates.Action<CaptionCalculator> CaptionCalculatorSetCaptionCalculator;
        /// <summary>
        /// Attaches only while neither delegate is assigned and TryGetValue produces a default; a
        /// delegate assigned by the test is therefore never replaced.
        /// </summary>
        public void AttachBackingFieldToCaptionCalculator()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            CaptionCalculator default_CaptionCalculator;
            if (CaptionCalculatorSetCaptionCalculator == null && CaptionCalculatorGet == null && instance.TryGetValue(this, out default_CaptionCalculator))
            {
          // Both delegates wrap this holder, so a reference written through the setter is returned
          // by the next get.
          var valueHolder = new StubValueHolder<CaptionCalculator>(default_CaptionCalculator);
                this.CaptionCalculatorGet = valueHolder.GetGetter();
                this.CaptionCalculatorSetCaptionCalculator = valueHolder.GetSetter();
            }
        }
  
        CaptionCalculator global::Fentania.Model.IModelObjectViewFentania.CaptionCalculator
        {
            get
            {
                // Called before the field is read so that a holder attached on this first access
                // is already in place for the lookup below.
                this.AttachBackingFieldToCaptionCalculator();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // Describes the get accessor (true) to the observer, which is told of the call
                    // before any delegate runs.
                    FakesDelegates.Func<CaptionCalculator> enter = (FakesDelegates.Func<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<CaptionCalculator>), this, typeof(global::Fentania.Model.IModelObjectViewFentania), "CaptionCalculator", true, typeof(CaptionCalculator));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelObjectViewFentania), enter);
                }
                // A single read of the field keeps the checked delegate and the invoked delegate
                // the same.
                FakesDelegates.Func<CaptionCalculator> func = CaptionCalculatorGet;
                if (func != null)
                    return func();
                // Only when no getter is assigned or attached does the behavior decide the result,
                // identified by get_CaptionCalculator.
                return ((IStub)this).InstanceBehavior.Result<StubIModelObjectViewFentania, CaptionCalculator>(this, "Fentania.Model.IModelObjectViewFentania.get_CaptionCalculator");
            }
            set
            {
                this.AttachBackingFieldToCaptionCalculator();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // false binds the set accessor, and the assigned value travels to the observer
                    // as the call's argument.
                    FakesDelegates.Action<CaptionCalculator> enter = (FakesDelegates.Action<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<CaptionCalculator>), (object)this, typeof(global::Fentania.Model.IModelObjectViewFentania), "CaptionCalculator", false, typeof(CaptionCalculator));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelObjectViewFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<CaptionCalculator> action = CaptionCalculatorSetCaptionCalculator;
                if (action != null)
                {
                    action(value);
                    // After the setter delegate runs, the behavior fallback is bypassed.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelObjectViewFentania>(this, "Fentania.Model.IModelObjectViewFentania.set_CaptionCalculator");
            }
        }
    }
}
