using System;
using DevExpress.ExpressApp;

namespace Fentania.Docflow.DC.Tasks {
    public partial class DocflowStandardActionExecutor {
        /// <summary>
        /// Refreshes the main window once the task's view closes, so it shows what the task changed.
        /// </summary>
        private void DetailViewClosed(object sender, EventArgs e) {
            ((DetailView)sender).Closed -= DetailViewClosed;
            if (Application.MainWindow.View != null)
                Application.MainWindow.View.ObjectSpace.Refresh();
        }
    }
}
