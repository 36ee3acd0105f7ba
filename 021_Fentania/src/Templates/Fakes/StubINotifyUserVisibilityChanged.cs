/*
 * Test double for the user-visibility interface. Each member first reports the call to an optional
 * instance observer. It then runs a delegate the test has assigned to a public field, and
 * otherwise asks the instance behavior for a result. The UserVisible property can also act as a
 * plain stored value: both accessors call AttachBackingFieldToUserVisible first, which links the
 * getter and setter fields to one shared holder when the test has set neither. The event keeps its
 * subscribers in a public field, so a test raises it by invoking that field.
 */
using System;
using System.Runtime.ExceptionServices;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Fentania.Templates.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Templates.INotifyUserVisibilityChanged
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Templates.INotifyUserVisibilityChanged))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of INotifyUserVisibilityChanged")]
    public class StubINotifyUserVisibilityChanged : StubBase<global::Fentania.Templates.INotifyUserVisibilityChanged>, global::Fentania.Templates.INotifyUserVisibilityChanged
    {
        /// <summary>
        /// Sets the stub of INotifyUserVisibilityChanged.UserVisibilityChanged()
        /// </summary>
        public EventHandler UserVisibilityChangedEvent;
        /// <summary>
        /// Sets the stub of INotifyUserVisibilityChanged.get_UserVisible()
        /// </summary>
        public FakesDelegates.Func<bool> UserVisibleGet;
        /// <summary>
        /// Sets the stub of INotifyUserVisibilityChanged.set_UserVisible(Boolean value)
        /// </summary>
        public FakesDelegates.Action<bool> UserVisibleSetBoolean;        

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubINotifyUserVisibilityChanged()
        {
        }
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Templates.INotifyUserVisibilityChanged.UserVisible" />
        /// with a backing field.
        /// </summary>        
        public void AttachBackingFieldToUserVisible()
        {
            IStubBehavior behavior = ((IStub)this).InstanceBehavior;
            bool RetVal_UserVisibleGet;
            // Attaches only if neither accessor delegate is set and the behavior can supply a
            // starting value. A getter or setter the test assigned is never replaced. After one
            // attach both fields are non-null, so later accessor calls skip this block.
            if (UserVisibleSetBoolean == null && this.UserVisibleGet == null && behavior.TryGetValue(this, out RetVal_UserVisibleGet))
            {
                // Getter and setter share this one holder. If the starting value is false, setting
                // true through the property and then reading it returns true.
                var backingField = new StubValueHolder<bool>(RetVal_UserVisibleGet);
                this.UserVisibleGet = backingField.GetGetter();
                this.UserVisibleSetBoolean = backingField.GetSetter();
            }
        }

        event global::System.EventHandler global::Fentania.Templates.INotifyUserVisibilityChanged.UserVisibilityChanged
        {
            add
            {
                // Subscribers go straight into the public field, and adding to a null field
                // creates the delegate. A test fires the event by invoking
                // UserVisibilityChangedEvent.
                UserVisibilityChangedEvent += value;
            }
            remove
            {
                UserVisibilityChangedEvent -= value;
            }
        }

        bool global::Fentania.Templates.INotifyUserVisibilityChanged.UserVisible
        {
            get
            {
                // Runs before the observer and delegate steps, so even the first read can already
                // use the backing field if the behavior allows it.
                this.AttachBackingFieldToUserVisible();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The true argument binds the getter of UserVisible, so the observer records
                    // the read accessor.
                    FakesDelegates.Func<bool> inst_GetterDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::Fentania.Templates.INotifyUserVisibilityChanged), "UserVisible", true, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Templates.INotifyUserVisibilityChanged), inst_GetterDelegate);
                }
                // Reading the field into a local once means the null check and the call use the
                // same delegate.
                FakesDelegates.Func<bool> get_Method = this.UserVisibleGet;
                if (get_Method != null)
                    return get_Method();
                // With no getter delegate, the instance behavior supplies the value, identified by
                // the getter's full member name.
                return ((IStub) this).InstanceBehavior.Result<StubINotifyUserVisibilityChanged, bool>((StubINotifyUserVisibilityChanged) this, "Fentania.Templates.INotifyUserVisibilityChanged.get_UserVisible");
            }
            set
            {
                this.AttachBackingFieldToUserVisible();
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    FakesDelegates.Action<bool> inst_SetterDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(global::Fentania.Templates.INotifyUserVisibilityChanged), "UserVisible", false, typeof(bool));
                    // The false argument binds the setter, and the value being assigned is
                    // recorded alongside it.
                    observer.Enter(typeof(global::Fentania.Templates.INotifyUserVisibilityChanged), inst_SetterDelegate, value);
                }
                FakesDelegates.Action<bool> set_Method = this.UserVisibleSetBoolean;
                // With no setter delegate, the behavior decides what the assignment does, keyed by
                // the setter's full name.
                if (set_Method != null)
                    set_Method(value);
                else
                    ((IStub)this).InstanceBehavior.VoidResult<StubINotifyUserVisibilityChanged>((StubINotifyUserVisibilityChanged)this, "Fentania.Templates.INotifyUserVisibilityChanged.set_UserVisible");
            }
        }
    }
}
