// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Win {
    // The WinForms application: Start sets the application up when needed and shows the main window.
    public class WinApplication : XafApplication {
        public Window MainWindow { get; private set; }

        public void Start() {
            if (!IsSetup) Setup();
            MainWindow = CreateWindow(TemplateContext.ApplicationWindow, null, true);
            ShowViewStrategy.ShowMainWindow(MainWindow);
            using (Form form = new Form()) {
                form.Text = Title ?? ApplicationName;
                form.FormClosed += delegate { Exit(); };
                System.Windows.Forms.Application.Run(form);
            }
        }
        public void HandleException(Exception e) {
            Tracing.Tracer.LogError(e);
            MessageBox.Show(e.Message, Title ?? ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
