/*
 * Acts as a Microsoft Fakes stub for IModelMemberViewItemFentania, backing three properties with
 * public delegate fields: Caption and CaptionCalculator have a getter and a setter field each, and
 * FullCaption has only a getter field. Caption and CaptionCalculator each have an attach method
 * that, on every access, may bind both of their delegates to one shared value holder when the
 * instance behavior supplies a default. Each accessor then notifies the instance observer, if any,
 * and calls its delegate, falling back to the instance behavior when the delegate is null.
 * FullCaption has no attach step and no setter, so its value comes only from FullCaptionGet or
 * from the behavior. Each property keeps its own delegates and holder, so configuring Caption does
 * not affect CaptionCalculator.
 */
using Fentania.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelMemberViewItemFentania </summary>
    [DebuggerDisplay("Stub of IModelMemberViewItemFentania")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelMemberViewItemFentania))]
    public class StubIModelMemberViewItemFentania : StubBase<global::Fentania.Model.IModelMemberViewItemFentania>, global::Fentania.Model.IModelMemberViewItemFentania 
    {
        /// <summary>Stub for Caption</summary>
        public FakesDelegates.Func<string> CaptionGet;
        /// <summary>Stub for Caption</summary>
        public FakesDelegates.Action<string> CaptionSetString;
        /// <summary>Stub for CaptionCalculator</summary>
        public FakesDelegates.Func<CaptionCalculator> CaptionCalculatorGet;
        /// <summary>Stub for CaptionCalculator</summary>
        public FakesDelegates.Action<CaptionCalculator> CaptionCalculatorSetCaptionCalculator;
        /// <summary>Stub for FullCaption</summary>
        public FakesDelegates.Func<string> FullCaptionGet;
        /// <summary>
        /// Runs only while both Caption delegates are null and TryGetValue yields a string default,
        /// then backs them with one holder; once both are set, later calls change nothing.
        /// </summary>
        public void AttachBackingFieldToCaption()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            string default_Caption;
            if (CaptionSetString == null && CaptionGet == null && instance.TryGetValue(this, out default_Caption))
            {
          // The holder starts from whatever string the behavior returned, and later sets through
          // CaptionSetString replace it for subsequent gets.
          var valueHolder = new StubValueHolder<string>(default_Caption);
                this.CaptionGet = valueHolder.GetGetter();
                this.CaptionSetString = valueHolder.GetSetter();
            }
        }
        /// <summary>
        /// Same lazy attach rule as for Caption, but with its own holder, so the two properties
        /// never share stored values.
        /// </summary>
        public void AttachBackingFieldToCaptionCalculator()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            CaptionCalculator default_CaptionCalculator;
            if (CaptionCalculatorSetCaptionCalculator == null && CaptionCalculatorGet == null && instance.TryGetValue(this, out default_CaptionCalculator))
            {
          // Getter and setter of CaptionCalculator read and write this one stored reference.
          var valueHolder = new StubValueHolder<CaptionCalculator>(default_CaptionCalculator);
                this.CaptionCalculatorGet = valueHolder.GetGetter();
                this.CaptionCalculatorSetCaptionCalculator = valueHolder.GetSetter();
            }
        }
  
        string global::Fentania.Model.IModelMemberViewItemFentania.Caption
        {
            get
            {
                // Attaching on each access lets a behavior that supplies defaults take effect on
                // the first real use of the property.
                this.AttachBackingFieldToCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The get side of Caption (true) is bound and passed to the observer before
                    // any delegate runs.
                    FakesDelegates.Func<string> enter = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelMemberViewItemFentania), "Caption", true, typeof(string));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberViewItemFentania), enter);
                }
                // Reading the field into a local ensures the delegate that was null-checked is the
                // one called.
                FakesDelegates.Func<string> func = CaptionGet;
                if (func != null)
                    return func();
                // With no getter delegate, the behavior is asked for a result under the name
                // get_Caption.
                return ((IStub)this).InstanceBehavior.Result<StubIModelMemberViewItemFentania, string>(this, "Fentania.Model.IModelMemberViewItemFentania.get_Caption");
            }
            set
            {
                this.AttachBackingFieldToCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The false argument selects the set accessor, and the assigned string is
                    // given to the observer with it.
                    FakesDelegates.Action<string> enter = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), (object)this, typeof(global::Fentania.Model.IModelMemberViewItemFentania), "Caption", false, typeof(string));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberViewItemFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<string> action = CaptionSetString;
                if (action != null)
                {
                    action(value);
                    // An assigned setter handles the write by itself; the behavior fallback below
                    // is skipped.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelMemberViewItemFentania>(this, "Fentania.Model.IModelMemberViewItemFentania.set_Caption");
            }
        }
        CaptionCalculator global::Fentania.Model.IModelMemberViewItemFentania.CaptionCalculator
        {
            get
            {
                // Ensures the shared holder exists, if the behavior offers a default, before the
                // getter delegate is looked up.
                this.AttachBackingFieldToCaptionCalculator();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<CaptionCalculator> enter = (FakesDelegates.Func<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<CaptionCalculator>), this, typeof(global::Fentania.Model.IModelMemberViewItemFentania), "CaptionCalculator", true, typeof(CaptionCalculator));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberViewItemFentania), enter);
                }
                FakesDelegates.Func<CaptionCalculator> func = CaptionCalculatorGet;
                if (func != null)
                    return func();
                // Fallback for a missing getter, keyed by get_CaptionCalculator.
                return ((IStub)this).InstanceBehavior.Result<StubIModelMemberViewItemFentania, CaptionCalculator>(this, "Fentania.Model.IModelMemberViewItemFentania.get_CaptionCalculator");
            }
            set
            {
                this.AttachBackingFieldToCaptionCalculator();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The assigned CaptionCalculator is reported to the observer along with the
                    // setter description.
                    FakesDelegates.Action<CaptionCalculator> enter = (FakesDelegates.Action<CaptionCalculator>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<CaptionCalculator>), (object)this, typeof(global::Fentania.Model.IModelMemberViewItemFentania), "CaptionCalculator", false, typeof(CaptionCalculator));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberViewItemFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<CaptionCalculator> action = CaptionCalculatorSetCaptionCalculator;
                if (action != null)
                {
                    action(value);
                    // Skips the behavior's VoidResult once the delegate has handled the value.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelMemberViewItemFentania>(this, "Fentania.Model.IModelMemberViewItemFentania.set_CaptionCalculator");
            }
        }
        string global::Fentania.Model.IModelMemberViewItemFentania.FullCaption
        {
            get
            {
                // No attach call here: FullCaption has no setter and no holder, so only
                // FullCaptionGet or the behavior can supply its value.
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<string> enter = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelMemberViewItemFentania), "FullCaption", true, typeof(string));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberViewItemFentania), enter);
                }
                FakesDelegates.Func<string> func = FullCaptionGet;
                if (func != null)
                    return func();
                // Reached when FullCaptionGet is null; the behavior answers for get_FullCaption.
                return ((IStub)this).InstanceBehavior.Result<StubIModelMemberViewItemFentania, string>(this, "Fentania.Model.IModelMemberViewItemFentania.get_FullCaption");
            }
        }
    }
}
