/*
 * Gives domain logic bound to an instance of T three things: registration with the instance's
 * logic container, lifecycle hooks, and per-property change handlers keyed by property name. The
 * constructor registers the logic and, only when a subclass overrides AfterChange(), subscribes to
 * the instance's PropertyChanged. After that, every named change made outside store loading runs
 * the after-change handlers for that property. Both handler tables are built lazily on first
 * lookup, and that is when the AfterChange() and BeforeChange() overrides fill them. Before-change
 * handlers run only when RaiseBeforeChange is called, and the static overload passes the call on
 * to every DomainLogicBase2<T> in the container.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using System.Collections.Generic;
using DevExpress.Persistent.Base.General;
using Fentania.Utils;

namespace Fentania.DC
{
    public abstract class DomainLogicBase2<T> : DomainLogicBase<T>
        where T : class
    {
        protected DomainLogicBase2(T instance) : base(instance)
        {
            var domain = instance as IDomainLogicContainer;
            if (domain != null)
            {
                domain.RegisterDomainLogic(this);
                Tracing.Tracer.LogVerboseText("Register domain logic: {0}", GetType().FullName);
            }

            var raiseAfterChange = instance as INotifyPropertyChanged;
            if (raiseAfterChange != null)
            {
                // GetMethod with NonPublic finds the protected parameterless AfterChange(). Its
                // DeclaringType differs from this base only when a subclass overrides it, so only
                // logic that declares after-change handlers subscribes to PropertyChanged.
                var method = GetType().GetMethod("AfterChange", BindingFlags.Instance | BindingFlags.NonPublic);
                if (method.DeclaringType != typeof (DomainLogicBase2<T>))
                    raiseAfterChange.PropertyChanged += notify_PropertyChanged;
            }
        }

        public override void Dispose()
        {
            var notify = Instance as INotifyPropertyChanged;
            if (notify != null)
            {
                // Detaching releases the instance's reference to this logic; removing a handler
                // that was never added has no effect.
                notify.PropertyChanged -= notify_PropertyChanged;
            }
            if (_afterChangeHandlers != null)
            {
                _afterChangeHandlers.Clear();
            }
            base.Dispose();
        }

        public virtual void AfterConstruction()
        {
        }

        /// <summary>
        /// True while the instance's session is loading objects from the store.
        /// </summary>
        protected bool IsLoading
        {
            get
            {
                var sessionProvider = Instance as DevExpress.Xpo.ISessionProvider;
                return sessionProvider != null && sessionProvider.Session.IsObjectsLoading;
            }
        }

        /// <summary>
        /// Each lifecycle hook routes its matching _On method through SafeOn, so subclasses add
        /// work by overriding _OnLoaded, _OnSaving or _OnSaved.
        /// </summary>
        public virtual void OnLoaded()
        {
            this.SafeOn(_OnLoaded);
        }

        public virtual void OnSaving()
        {
            this.SafeOn(_OnSaving);
        }

        public virtual void OnSaved()
        {
            this.SafeOn(_OnSaved);
        }

        public virtual void _OnLoaded()
        {
        }

        public virtual void _OnSaving()
        {
        }

        public virtual void _OnSaved()
        {
        }

        #region AfterChange

        private Dictionary<string, Action<string>> _afterChangeHandlers;
        private bool _afterChangeInitialized;

        private void notify_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null name reports a change to the whole object rather than to one property, so no
            // per-property handler applies.
            if (e.PropertyName == null)
            {
                return;
            }
            // Values set while the session loads objects from the store are ignored, so handlers
            // react only to later edits.
            if (IsLoading)
            {
                return;
            }

            RaiseAfterChange(e.PropertyName);
        }

        private void InitializeAfterChange()
        {
            if (_afterChangeInitialized)
            {
                return;
            }

            // The dictionary and flag are set before AfterChange() runs because the override
            // registers handlers through AfterChange(string, handler), which calls back here. With
            // the flag still false, that call would recurse without end.
            _afterChangeHandlers = new Dictionary<string, Action<string>>();
            _afterChangeInitialized = true;
            AfterChange();
        }

        /// <summary>
        /// Override this to register after-change handlers. It runs once, the first time any
        /// handler is looked up or added.
        /// </summary>
        protected virtual void AfterChange()
        {
        }

        protected void RaiseAfterChange(Expression<Func<T, object>> property)
        {
            RaiseAfterChange(MemberHelper.MemberName(property));
        }

        protected void RaiseAfterChange(string propertyName)
        {
            Tracing.Tracer.LogVerboseText("After Change: {0}, {1}", propertyName, GetType().FullName);
            var action = AfterChange(propertyName);
            // The is test is false for null, so a property without handlers does nothing.
            if (action is Action<string>)
            {
                action(propertyName);
            }
        }

        public Action<string> AfterChange(Expression<Func<T, object>> property, Action<string> handler = null)
        {
            return AfterChange(MemberHelper.MemberName(property), handler);
        }

        /// <summary>
        /// With no handler given, returns the current delegate for the name, or null. With one,
        /// combines it onto the existing delegate and stores the result. Example: adding h1 then h2
        /// for "Name" stores h1+h2, and raising "Name" calls h1 then h2; adding h1 twice makes it
        /// run twice.
        /// </summary>
        public Action<string> AfterChange(string propertyName, Action<string> handler = null)
        {
            if (propertyName == null)
            {
                return null;
            }

            InitializeAfterChange();
            Action<string> currentHandler;
            _afterChangeHandlers.TryGetValue(propertyName, out currentHandler);
            if (handler == null)
            {
                return currentHandler;
            }

            if (currentHandler == null)
            {
                currentHandler = handler;
                _afterChangeHandlers[propertyName] = currentHandler;
            }
            else
            {
                // Delegates are immutable, so += builds a new combined delegate, which has to be
                // written back to the dictionary below.
                currentHandler += handler;
            }

            _afterChangeHandlers[propertyName] = currentHandler;
            return currentHandler;
        }

        #endregion

        #region BeforeChange

        /// <summary>
        /// Values are typed as Delegate because each property's handler carries its own
        /// Action&lt;string, TValue&gt; type.
        /// </summary>
        private Dictionary<string, Delegate> _beforeChangeHandlers;
        private bool _beforeChangeInitialized;

        private void InitializeBeforeChange()
        {
            if (_beforeChangeInitialized)
            {
                return;
            }

            _beforeChangeHandlers = new Dictionary<string, Delegate>();
            _beforeChangeInitialized = true;
            BeforeChange();
        }

        /// <summary>
        /// Override this to register before-change handlers. It runs once, on the first lookup,
        /// registration or raise.
        /// </summary>
        protected virtual void BeforeChange()
        {
        }

        protected void RaiseBeforeChange<TValue>(Expression<Func<T, TValue>> property, TValue newValue)
        {
            RaiseBeforeChange(MemberHelper.MemberName(property), newValue);
        }

        protected static void RaiseBeforeChange<TValue>(T instance, Expression<Func<T, TValue>> property, TValue newValue)
        {
            RaiseBeforeChange(instance, MemberHelper.MemberName(property), newValue);
        }

        protected void RaiseBeforeChange<TValue>(string propertyName, TValue newValue)
        {
            Tracing.Tracer.LogVerboseText("Before Change: {0}, {1}", propertyName, GetType().FullName);
            // The typed null lets the compiler infer TValue, and it calls the method in lookup
            // mode, so nothing is registered.
            var action = BeforeChange(propertyName, (Action<string, TValue>) null);
            if (action != null)
            {
                action(propertyName, newValue);
            }
        }

        /// <summary>
        /// Raises on every DomainLogicBase2&lt;T&gt; registered in the instance's container,
        /// subclasses included. Logic registered for a different T is skipped, and an instance that
        /// is not a container does nothing.
        /// </summary>
        protected static void RaiseBeforeChange<TValue>(T instance, string propertyName, TValue newValue)
        {
            var domain = instance as IDomainLogicContainer;
            if (domain == null)
            {
                return;
            }

            foreach (var domainLogic in domain.Logics.OfType<DomainLogicBase2<T>>())
            {
                domainLogic.RaiseBeforeChange(propertyName, newValue);
            }
        }

        public Action<string, TValue> BeforeChange<TValue>(Expression<Func<T, TValue>> property, Action<string, TValue> handler = null)
        {
            return BeforeChange(MemberHelper.MemberName(property), handler);
        }

        public Action<string, TValue> BeforeChange<TValue>(string propertyName, Action<string, TValue> handler = null)
        {
            if (propertyName == null)
            {
                return null;
            }

            InitializeBeforeChange();
            Delegate currentHandler;
            _beforeChangeHandlers.TryGetValue(propertyName, out currentHandler);
            // The cast gives null when the stored delegate was registered with another TValue, so
            // registration and raise must use the same value type. For example, a handler added as
            // Action<string, int> is not found by a raise passing a long.
            var currentAction = currentHandler as Action<string, TValue>;
            if (handler == null)
            {
                return currentAction;
            }

            if (currentAction == null)
            {
                currentAction = handler;
                _beforeChangeHandlers[propertyName] = currentAction;
            }
            else
            {
                currentAction += handler;
            }

            _beforeChangeHandlers[propertyName] = currentAction;
            return currentAction;
        }

        #endregion
    }
}
