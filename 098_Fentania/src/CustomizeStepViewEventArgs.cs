/*
 * Event data exposing a settable detail-view model for a wizard step.
 */
using System;
using DevExpress.ExpressApp.Model;

namespace Fentania
{
    public class CustomizeStepViewEventArgs : EventArgs
    {
        public IModelDetailView ModelDetailView { get; set; }
    }
}
