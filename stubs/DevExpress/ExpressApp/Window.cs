// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp {
    public class Window : Frame {
        public Window(XafApplication application, TemplateContext context, ICollection<Controller> controllers, bool isMain, bool activateControllersImmediately)
            : base(application, context, null) {
            IsMain = isMain;
            if (controllers != null) RegisterControllers(controllers);
        }
        public event EventHandler<CancelEventArgs> Closing;
        public event EventHandler Closed;

        public bool IsMain { get; private set; }
        // The windows the application makes are disposed when they close; a window that code makes itself
        // (new Window) stays for its maker, who may show another view in it (e.g. a popup container's window).
        internal bool DisposeOnClose { get; set; }
        // A window closes with its view (e.g. Save and Close), the main window excepted.
        public override void SetView(View view, bool updateControllers, Frame sourceFrame) {
            if (View != null) View.Closed -= View_Closed;
            base.SetView(view, updateControllers, sourceFrame);
            viewClosed = false;
            if (View != null) View.Closed += View_Closed;
        }
        private bool viewClosed;
        private void View_Closed(object sender, EventArgs e) {
            if (sender != View) return;
            OnViewClosed();
        }
        // What the window does when its view closes: it closes too; the main window stays (the program runs on) with no view.
        protected virtual void OnViewClosed() {
            if (IsMain) {
                SetView(null);
                return;
            }
            viewClosed = true;
            Close();
        }

        public new IWindowTemplate Template {
            get { return base.Template as IWindowTemplate; }
        }
        public bool Close(bool isForceRetry) {
            return Close();
        }
        public bool Close() {
            if (IsDisposed) return true;
            CancelEventArgs args = new CancelEventArgs();
            if (Closing != null) Closing(this, args);
            if (args.Cancel) return false;
            // The view closes with its window (its Closing and Closed are raised once).
            if (View != null && !viewClosed) {
                viewClosed = true;
                View.Closed -= View_Closed;
                View.Close();
            }
            if (Template != null) Template.Close();
            if (DisposeOnClose) Dispose();
            if (Closed != null) Closed(this, EventArgs.Empty);
            return true;
        }
    }
}
