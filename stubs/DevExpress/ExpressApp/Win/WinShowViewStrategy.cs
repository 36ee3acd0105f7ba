// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win {
    // Once WinApplication.Start runs, shows each window in the form its template is (a template that
    // is only a control gets a form around it): a modal window with ShowDialog, others with Show; the
    // main window's form is run by Start. Closing a form closes its window, and closing a window the
    // form made around its control. Before Start (an application set up by code), windows stay
    // frames with no form.
    public class WinShowViewStrategy : ShowViewStrategyBase {
        private readonly HashSet<Window> closing = new HashSet<Window>();

        public WinShowViewStrategy(XafApplication application) : base(application) {
        }
        protected override void ShowWindow(Window window, bool modal) {
            WinApplication application = Application as WinApplication;
            if (application == null || !application.Started) return;
            window.CreateTemplate();

            Form form = GetForm(window);
            if (form == null) return;
            window.Closing += delegate { closing.Add(window); };
            window.Disposed += delegate { closing.Remove(window); };
            form.FormClosed += delegate {
                if (!window.IsDisposed && !closing.Contains(window)) window.Close();
            };
            // A form made around a template that is only a control closes with its window.
            if (form != ((Frame)window).Template) window.Closed += delegate { if (!form.IsDisposed) form.Close(); };
            IObjectSpace objectSpace = window.View != null ? window.View.ObjectSpace : null;
            if (objectSpace != null) objectSpace.Committed += delegate { RefreshLists(objectSpace); };
            if (window.IsMain) return;
            Form owner = MainWindow != null ? GetForm(MainWindow) : null;
            // Code that drives the application without Start() never gets here (see Started); the
            // logon window is modal before the main window's message loop runs.
            if (modal) {
                form.ShowDialog(owner != null && owner.Visible ? owner : null);
                // Windows Forms disposes no form shown modally: once it closed (what it hands back was read while its
                // window was open), it is freed with the view's controls in it, its windows leaving the display.
                form.Dispose();
            }
            else form.Show();
        }
        // What one window saved shows in the root lists of the others (those with unsaved changes
        // of their own are left as they are).
        private void RefreshLists(IObjectSpace committed) {
            foreach (Window other in Windows) {
                ListView listView = other.View as ListView;
                if (listView != null && listView.IsRoot && listView.ObjectSpace != committed && !listView.ObjectSpace.IsDisposed && !listView.ObjectSpace.IsModified) listView.ObjectSpace.Refresh();
            }
        }
        // A new main window (at start, or after all windows closed), shown in its form.
        public void ShowStartupWindow() {
            ShowMainWindow(Application.CreateWindow(TemplateContext.ApplicationWindow, null, true));
        }
        // The form a window's template is or is hosted in.

        public static Form GetForm(Window window) {
            object template = ((Frame)window).Template;
            Form form = template as Form;
            Control control = template as Control;
            if (form != null || control == null) return form;
            if (control.Parent is Form) return (Form)control.Parent;
            form = new Form { Size = new System.Drawing.Size(640, 480), StartPosition = FormStartPosition.CenterScreen };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            return form;
        }
    }

}
