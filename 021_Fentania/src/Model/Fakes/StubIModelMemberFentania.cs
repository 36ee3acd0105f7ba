/*
 * Implements IModelMemberFentania as a Microsoft Fakes stub whose
 * UseByListViewCriteriaObjectCreating property is driven by two assignable delegate fields. The
 * accessors share one order of work: AttachBackingFieldToUseByListViewCriteriaObjectCreating may
 * bind both delegates to a common stored value, the instance observer, if any, is notified, and
 * then the delegate runs. When the delegate is null, the instance behavior's Result or VoidResult
 * is used instead. Any state shared between reads and writes lives only in the value holder
 * created during attaching; without it, a write through the fallback path leaves nothing for a
 * later read to return.
 */
using Fentania.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelMemberFentania </summary>
    [DebuggerDisplay("Stub of IModelMemberFentania")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelMemberFentania))]
    public class StubIModelMemberFentania : StubBase<global::Fentania.Model.IModelMemberFentania>, global::Fentania.Model.IModelMemberFentania 
    {
        /// <summary>Stub for UseByListViewCriteriaObjectCreating</summary>
        public FakesDelegates.Func<bool> UseByListViewCriteriaObjectCreatingGet;
        /// <summary>Stub for UseByListViewCriteriaObjectCreating</summary>
        public FakesDelegates.Action<bool> UseByListViewCriteriaObjectCreatingSetBoolean;
        /// <summary>
        /// Gives the property a working store on demand. The store is created only while both
        /// delegate fields are null and the behavior produces a default through TryGetValue, so a
        /// hand-assigned delegate is never overwritten.
        /// </summary>
        public void AttachBackingFieldToUseByListViewCriteriaObjectCreating()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            bool default_UseByListViewCriteriaObjectCreating;
            if (UseByListViewCriteriaObjectCreatingSetBoolean == null && UseByListViewCriteriaObjectCreatingGet == null && instance.TryGetValue(this, out default_UseByListViewCriteriaObjectCreating))
            {
          // Both delegates close over this single holder: writing false through the setter makes
          // the next get return false.
          var valueHolder = new StubValueHolder<bool>(default_UseByListViewCriteriaObjectCreating);
                this.UseByListViewCriteriaObjectCreatingGet = valueHolder.GetGetter();
                this.UseByListViewCriteriaObjectCreatingSetBoolean = valueHolder.GetSetter();
            }
        }
  
        bool global::Fentania.Model.IModelMemberFentania.UseByListViewCriteriaObjectCreating
        {
            get
            {
                // Attaching precedes observation, so even the first observed read already sees the
                // attached getter.
                this.AttachBackingFieldToUseByListViewCriteriaObjectCreating();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // true selects the get accessor when binding the delegate that is passed to
                    // the observer.
                    FakesDelegates.Func<bool> enter = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelMemberFentania), "UseByListViewCriteriaObjectCreating", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberFentania), enter);
                }
                // The delegate is read into a local once, so the checked instance is the one
                // invoked.
                FakesDelegates.Func<bool> func = UseByListViewCriteriaObjectCreatingGet;
                if (func != null)
                    return func();
                // Used only when no getter is assigned or attached; what comes back, a value or an
                // exception, is up to the behavior.
                return ((IStub)this).InstanceBehavior.Result<StubIModelMemberFentania, bool>(this, "Fentania.Model.IModelMemberFentania.get_UseByListViewCriteriaObjectCreating");
            }
            set
            {
                this.AttachBackingFieldToUseByListViewCriteriaObjectCreating();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The same binding with false describes the set accessor; the new value is
                    // reported to the observer as the call's argument.
                    FakesDelegates.Action<bool> enter = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), (object)this, typeof(global::Fentania.Model.IModelMemberFentania), "UseByListViewCriteriaObjectCreating", false, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelMemberFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<bool> action = UseByListViewCriteriaObjectCreatingSetBoolean;
                if (action != null)
                {
                    action(value);
                    // An assigned setter ends the call here, bypassing the behavior entirely.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelMemberFentania>(this, "Fentania.Model.IModelMemberFentania.set_UseByListViewCriteriaObjectCreating");
            }
        }
    }
}
