/*
 * Serves as a test double for IModelListViewFentania in Microsoft Fakes, routing the
 * TopReturnedObjectsChangingEnabled property through a public getter delegate and a public setter
 * delegate. Every get or set runs the same three steps in order: attach a shared backing value if
 * the behavior offers one, notify the instance observer if one is attached, then call the matching
 * delegate. If that delegate is null, the instance behavior answers instead. Because attaching
 * happens on first access and only while both delegates are unassigned, a test that sets either
 * delegate before touching the property keeps full control over both directions.
 */
using Fentania.Model;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelListViewFentania </summary>
    [DebuggerDisplay("Stub of IModelListViewFentania")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Model.IModelListViewFentania))]
    public class StubIModelListViewFentania : StubBase<global::Fentania.Model.IModelListViewFentania>, global::Fentania.Model.IModelListViewFentania 
    {
        /// <summary>Stub for TopReturnedObjectsChangingEnabled</summary>
        public FakesDelegates.Func<bool> TopReturnedObjectsChangingEnabledGet;
        /// <summary>Stub for TopReturnedObjectsChangingEnabled</summary>
        public FakesDelegates.Action<bool> TopReturnedObjectsChangingEnabledSetBoolean;
        /// <summary>
        /// Lazily wires both delegates to one StubValueHolder. This happens only if neither
        /// delegate is assigned and the behavior's TryGetValue succeeds; otherwise both fields are
        /// left as they are.
        /// </summary>
        public void AttachBackingFieldToTopReturnedObjectsChangingEnabled()
        {
            IStubBehavior instance = ((IStub)this).InstanceBehavior;
      
            bool default_TopReturnedObjectsChangingEnabled;
            if (TopReturnedObjectsChangingEnabledSetBoolean == null && TopReturnedObjectsChangingEnabledGet == null && instance.TryGetValue(this, out default_TopReturnedObjectsChangingEnabled))
            {
          // The getter and setter produced here read and write the same stored bool, starting from
          // the default the behavior returned.
          var valueHolder = new StubValueHolder<bool>(default_TopReturnedObjectsChangingEnabled);
                this.TopReturnedObjectsChangingEnabledGet = valueHolder.GetGetter();
                this.TopReturnedObjectsChangingEnabledSetBoolean = valueHolder.GetSetter();
            }
        }
  
        bool global::Fentania.Model.IModelListViewFentania.TopReturnedObjectsChangingEnabled
        {
            get
            {
                // Called on every access, not once at construction, so a behavior or delegate
                // change made after the stub is created is still honoured on the next read.
                this.AttachBackingFieldToTopReturnedObjectsChangingEnabled();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The bound delegate describes the getter to the observer (true means get),
                    // letting the observer record which member was entered.
                    FakesDelegates.Func<bool> enter = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelListViewFentania), "TopReturnedObjectsChangingEnabled", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelListViewFentania), enter);
                }
                // The local copy keeps the null check and the invocation on the same delegate
                // instance.
                FakesDelegates.Func<bool> func = TopReturnedObjectsChangingEnabledGet;
                if (func != null)
                    return func();
                // Fallback when no getter exists: the behavior is asked for a result under the
                // accessor name get_TopReturnedObjectsChangingEnabled.
                return ((IStub)this).InstanceBehavior.Result<StubIModelListViewFentania, bool>(this, "Fentania.Model.IModelListViewFentania.get_TopReturnedObjectsChangingEnabled");
            }
            set
            {
                this.AttachBackingFieldToTopReturnedObjectsChangingEnabled();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    FakesDelegates.Action<bool> enter = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), (object)this, typeof(global::Fentania.Model.IModelListViewFentania), "TopReturnedObjectsChangingEnabled", false, typeof(bool));
                    // The value being assigned is passed to the observer along with the setter
                    // description, so the observer sees the argument too.
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelListViewFentania), (Delegate)enter, (object)value);
                }
                FakesDelegates.Action<bool> action = TopReturnedObjectsChangingEnabledSetBoolean;
                if (action != null)
                {
                    action(value);
                    // Once the setter delegate has run, the behavior's VoidResult is never
                    // consulted.
                    return;
                }
                ((IStub)this).InstanceBehavior.VoidResult<StubIModelListViewFentania>(this, "Fentania.Model.IModelListViewFentania.set_TopReturnedObjectsChangingEnabled");
            }
        }
    }
}
