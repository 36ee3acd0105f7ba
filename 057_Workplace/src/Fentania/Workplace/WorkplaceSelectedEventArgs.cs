/*
 * Carries the workplace that WorkplaceManager applied, possibly null, to WorkplaceSelected
 * handlers.
 */
using System;

namespace Fentania.Workplace {
    public class WorkplaceSelectedEventArgs : EventArgs {
        public WorkplaceSelectedEventArgs(WorkplaceDescriptor selectedWorkplace) {
            SelectedWorkplace = selectedWorkplace;
        }

        public WorkplaceDescriptor SelectedWorkplace { get; private set; }
    }
}
