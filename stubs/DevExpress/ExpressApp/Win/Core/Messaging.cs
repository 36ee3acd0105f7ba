// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Core {
    // Shows messages and questions to the user in message boxes.
    public class Messaging {
        public static Messaging GetMessaging(XafApplication application) {
            return WinApplication.Messaging;
        }
        public virtual DialogResult Show(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(message, caption, buttons, icon);
        }
        public void Show(string caption, Exception exception) {
            Show(exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Raised after each question (a confirmation) was answered.
        public static event EventHandler<ConfirmationDialogClosedEventArgs> ConfirmationDialogClosed;
        public DialogResult GetUserChoice(string message, string caption, MessageBoxButtons buttons) {
            DialogResult result = Show(message, caption, buttons, MessageBoxIcon.Question);
            if (ConfirmationDialogClosed != null) ConfirmationDialogClosed(this, new ConfirmationDialogClosedEventArgs(result));
            return result;
        }
    }

    public class ConfirmationDialogClosedEventArgs : EventArgs {
        public ConfirmationDialogClosedEventArgs(DialogResult dialogResult) {
            DialogResult = dialogResult;
        }
        public DialogResult DialogResult { get; private set; }
    }
}
