using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Message
{
    public class MessagedNavigationController : WindowController
    {
        public MessagedNavigationController()
        {
        }

        /// <summary>
        /// Any other shortcut returns untouched, leaving it to normal processing.
        /// </summary>
        private void Application_CustomProcessShortcut(object sender, CustomProcessShortcutEventArgs e)
        {
            if (e.Shortcut.ViewId != "MessageObjectFeature_DetailView")
                return;

            // A fresh object space and a new MessageObjectFeature are built on each call; passing
            // true makes the view a root view, and Handled marks the shortcut as handled.
            e.View = Application.CreateDetailView(Application.CreateObjectSpace(), new MessageObjectFeature(), true);
            e.Handled = true;
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
        }
    }
}
