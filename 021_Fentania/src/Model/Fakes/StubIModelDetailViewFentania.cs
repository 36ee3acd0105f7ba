/*
 * Stands in for IModelDetailViewFentania in Microsoft Fakes tests, exposing the UseDefaultValue
 * property through two public delegate fields a test can assign. Each accessor first calls
 * AttachBackingFieldToUseDefaultValue, which may fill both fields from one shared value holder. It
 * then reports the call to any attached observer, runs the assigned delegate, and falls back to
 * the instance behavior when no delegate is set. Getter and setter share state only through those
 * two fields, so assigning either field by hand stops the automatic holder from being attached.
 */
using Fentania.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelDetailViewFentania </summary>
    [DebuggerDisplay("Stub of IModelDetailViewFentania")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelDetailViewFentania))]
    public class StubIModelDetailViewFentania : StubBase<global::Fentania.Model.IModelDetailViewFentania>, global::Fentania.Model.IModelDetailViewFentania 
    {
        /// <summary>Stub for UseDefaultValue</summary>
        public FakesDelegates.Func<bool> UseDefaultValueGet;
        /// <summary>Stub for UseDefaultValue</summary>
        public FakesDelegates.Action<bool> UseDefaultValueSetBoolean;
        /// <summary>
        /// Attaches only when both delegates are still null and the instance behavior yields a
        /// value through TryGetValue. After one successful attach both fields are non-null, so
        /// later calls do nothing.
        /// </summary>
        public void AttachBackingFieldToUseDefaultValue()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            bool default_UseDefaultValue;
            if (UseDefaultValueSetBoolean == null && UseDefaultValueGet == null && instance.TryGetValue(this, out default_UseDefaultValue))
            {
          // One holder backs both delegates, so a value written through the setter is what the
          // getter returns afterwards: set true, then get gives true.
          var valueHolder = new StubValueHolder<bool>(default_UseDefaultValue);
                this.UseDefaultValueGet = valueHolder.GetGetter();
                this.UseDefaultValueSetBoolean = valueHolder.GetSetter();
            }
        }
  
        bool global::Fentania.Model.IModelDetailViewFentania.UseDefaultValue
        {
            get
            {
                this.AttachBackingFieldToUseDefaultValue();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                // When an observer is present it is told about the call before the delegate runs;
                // the true argument marks the getter side of the property.
                if (instanceObserver != null)
                {
                    FakesDelegates.Func<bool> enter = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelDetailViewFentania), "UseDefaultValue", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelDetailViewFentania), enter);
                }
                // The field is read once into a local, so the null test and the call always see
                // the same delegate even if the field is reassigned meanwhile.
                FakesDelegates.Func<bool> func = UseDefaultValueGet;
                if (func != null)
                    return func();
                // Reached only when no getter delegate is set and none was attached; the behavior
                // decides the outcome, keyed by the accessor's full name.
                return ((IStub)this).InstanceBehavior.Result<StubIModelDetailViewFentania, bool>(this, "Fentania.Model.IModelDetailViewFentania.get_UseDefaultValue");
            }
            set
            {
                this.AttachBackingFieldToUseDefaultValue();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The false argument selects the setter side, and the incoming value is handed
                    // to the observer with it.
                    FakesDelegates.Action<bool> enter = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), (object)this, typeof(global::Fentania.Model.IModelDetailViewFentania), "UseDefaultValue", false, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelDetailViewFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<bool> action = UseDefaultValueSetBoolean;
                if (action != null)
                {
                    action(value);
                    // Returning here skips the behavior fallback, so an assigned setter fully
                    // replaces it.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelDetailViewFentania>(this, "Fentania.Model.IModelDetailViewFentania.set_UseDefaultValue");
            }
        }
    }
}
