/*
 * Makes the window hosting a ConfirmationMessage detail view non-resizable when the view is
 * activated.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Classifiers;

namespace Fentania.Northwind.DC.BusinessOperations
{
    public class ConfirmationMessageViewController : ViewController<DetailView>
    {
        public ConfirmationMessageViewController()
        {
            TargetObjectType = typeof(ConfirmationMessage);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // If the frame is not a Window or has no template yet, the window is left as it is.
            var window = Frame as Window;
            if (window != null && window.Template != null)
            {
                window.Template.IsSizeable = false;
            }
        }
    }
}
