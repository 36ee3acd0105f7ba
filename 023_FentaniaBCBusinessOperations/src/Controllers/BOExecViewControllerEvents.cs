/*
 * Exposes five business operation events whose handlers are stored in a shared EventSet, not in
 * fields of this object. Each event's key is its name followed by the operation id, so several
 * instances over the same EventSet share one store but keep separate handler lists per operation.
 * Handlers are added and removed through the event accessors, and only code in this assembly can
 * fire them, through the internal Raise methods.
 */
using System;

namespace Fentania.BC.BusinessOperations.Controllers
{
    public class BOExecViewControllerEvents
    {
        /// <summary>
        /// Protected so the indexer subclass can hand the same EventSet to the per-operation
        /// instances it creates.
        /// </summary>
        protected readonly Fentania.EventSet UnderlyingEventSet;
        /// <summary>
        /// Fixed at construction, which keeps the cached keys below valid for the object's
        /// lifetime.
        /// </summary>
        private readonly string _businessOperationId;

        internal BOExecViewControllerEvents(EventSet eventSet, string businessOperationId)
        {
            UnderlyingEventSet = eventSet;
            _businessOperationId = businessOperationId;
        }

        #region Event ContextPropertyInitializing

        private string _contextPropertyInitializingEventKey;

        /// <summary>
        /// Built on first use and then cached. Id "Foo" gives "ContextPropertyInitializingFoo"; an
        /// empty id gives just "ContextPropertyInitializing".
        /// </summary>
        private string ContextPropertyInitializingEventKey
        {
            get { return _contextPropertyInitializingEventKey ?? (_contextPropertyInitializingEventKey = "ContextPropertyInitializing" + _businessOperationId); }
        }

        public event EventHandler<ContextPropertyInitializingEventArgs> ContextPropertyInitializing
        {
            // A handler subscribed here fires only when Raise uses the same key, which means an
            // instance over the same EventSet with the same operation id.
            add { UnderlyingEventSet.Add(ContextPropertyInitializingEventKey, value); }
            remove { UnderlyingEventSet.Remove(ContextPropertyInitializingEventKey, value); }
        }

        internal void RaiseContextPropertyInitializing(object sender, ContextPropertyInitializingEventArgs e)
        {
            UnderlyingEventSet.Raise(ContextPropertyInitializingEventKey, sender, e);
        }

        #endregion

        #region Event BusinessOperationExecuting
        private string _businessOperationExecutingEventKey;

        /// <summary>
        /// Same lazy key pattern: id "Foo" gives "BusinessOperationExecutingFoo".
        /// </summary>
        private string BusinessOperationExecutingEventKey
        {
            get { return _businessOperationExecutingEventKey ?? (_businessOperationExecutingEventKey = "BusinessOperationExecuting" + _businessOperationId); }
        }

        /// <summary>
        /// Handlers receive CancelEventArgs-based data, so they can set Cancel and fill
        /// ShowViewParameters before the operation runs.
        /// </summary>
        public event EventHandler<BusinessOperationExecutingEventArgs> BusinessOperationExecuting
        {
            add { UnderlyingEventSet.Add(BusinessOperationExecutingEventKey, value); }
            remove { UnderlyingEventSet.Remove(BusinessOperationExecutingEventKey, value); }
        }

        internal void RaiseBusinessOperationExecuting(object sender, BusinessOperationExecutingEventArgs e)
        {
            UnderlyingEventSet.Raise(BusinessOperationExecutingEventKey, sender, e);
        }

        #endregion

        #region Event BusinessOperationCustomExecute
        private string _businessOperationCustomExecuteEventKey;

        private string BusinessOperationCustomExecuteEventKey
        {
            get { return _businessOperationCustomExecuteEventKey ?? (_businessOperationCustomExecuteEventKey = "BusinessOperationCustomExecute" + _businessOperationId); }
        }

        public event EventHandler<BusinessOperationExecuteEventArgs> BusinessOperationCustomExecute
        {
            add { UnderlyingEventSet.Add(BusinessOperationCustomExecuteEventKey, value); }
            remove { UnderlyingEventSet.Remove(BusinessOperationCustomExecuteEventKey, value); }
        }

        internal void RaiseBusinessOperationCustomExecute(object sender, BusinessOperationExecuteEventArgs e)
        {
            UnderlyingEventSet.Raise(BusinessOperationCustomExecuteEventKey, sender, e);
        }
        #endregion

        #region Event CustomizeResultViewParameters
        private string _customizeResultViewParametersEventKey;

        private string CustomizeResultViewParametersEventKey
        {
            get { return _customizeResultViewParametersEventKey ?? (_customizeResultViewParametersEventKey = "CustomizeResultViewParameters" + _businessOperationId); }
        }

        public event EventHandler<CustomizeResultViewParametersEventArgs> CustomizeResultViewParameters
        {
            add { UnderlyingEventSet.Add(CustomizeResultViewParametersEventKey, value); }
            remove { UnderlyingEventSet.Remove(CustomizeResultViewParametersEventKey, value); }
        }

        internal void RaiseCustomizeResultViewParameters(object sender, CustomizeResultViewParametersEventArgs e)
        {
            UnderlyingEventSet.Raise(CustomizeResultViewParametersEventKey, sender, e);
        }
        #endregion

        #region Event CreateCustomBusinessOperationInstance
        private string _createCustomBusinessOperationInstanceEventKey;

        private string CreateCustomBusinessOperationInstanceEventKey
        {
            get { return _createCustomBusinessOperationInstanceEventKey ?? (_createCustomBusinessOperationInstanceEventKey = "CreateCustomBusinessOperationInstance" + _businessOperationId); }
        }

        public event EventHandler<CreateCustomBusinessOperationInstanceEventArgs> CreateCustomBusinessOperationInstance
        {
            add { UnderlyingEventSet.Add(CreateCustomBusinessOperationInstanceEventKey, value); }
            remove { UnderlyingEventSet.Remove(CreateCustomBusinessOperationInstanceEventKey, value); }
        }

        internal void RaiseCreateCustomBusinessOperationInstance(object sender, CreateCustomBusinessOperationInstanceEventArgs e)
        {
            UnderlyingEventSet.Raise(CreateCustomBusinessOperationInstanceEventKey, sender, e);
        }
        #endregion
    }
}
