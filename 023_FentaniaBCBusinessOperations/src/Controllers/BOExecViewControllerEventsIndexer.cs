/*
 * Root of the per-operation event objects. Its own events use keys with an empty operation id, and
 * the indexers return a separate BOExecViewControllerEvents for each operation id, all over the
 * same EventSet. A null or empty id, or a null Type, returns the root itself;
 * BusinessOperationBase.GetId turns a Type into an id. Per-id instances are created on first
 * request and cached under a lock, so every later lookup of that id returns the same object.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Fentania.BC.BusinessOperations.Controllers
{
    public class BOExecViewControllerEventsIndexer : BOExecViewControllerEvents
    {
        private readonly Dictionary<string, BOExecViewControllerEvents> _controllerEvents =
            new Dictionary<string, BOExecViewControllerEvents>();

        internal BOExecViewControllerEventsIndexer(EventSet eventSet) : base(eventSet, string.Empty) {}

        public BOExecViewControllerEvents this[string businessOperationId]
        {
            get { return string.IsNullOrEmpty(businessOperationId) ? this : GetInstance(businessOperationId); }
        }

        public BOExecViewControllerEvents this[Type businessOperationType]
        {
            get
            {
                string boId = businessOperationType == null ? null : BusinessOperationBase.GetId(businessOperationType);
                return this[boId];
            }
        }

        private BOExecViewControllerEvents GetInstance(string businessOperationId)
        {
            Monitor.Enter(_controllerEvents);
            BOExecViewControllerEvents eventSet;
            _controllerEvents.TryGetValue(businessOperationId, out eventSet);

            if(eventSet == null)
            {
                eventSet = new BOExecViewControllerEvents(UnderlyingEventSet, businessOperationId);
                _controllerEvents[businessOperationId] = eventSet;
            }

            Monitor.Exit(_controllerEvents);

            return eventSet;
        }
    }
}
