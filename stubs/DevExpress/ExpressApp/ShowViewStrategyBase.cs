// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp {
    // Shows views in frames: the source frame for TargetWindow.Current (a window, or a frame that shows a
    // view; a frame made for the view and shown nowhere, as a lookup's popup frame, does not), otherwise
    // a new window that the platform displays through ShowWindow.
    public class ShowViewStrategyBase {
        private readonly List<Window> windows = new List<Window>();

        public ShowViewStrategyBase(XafApplication application) {
            Application = application;
        }
        public XafApplication Application { get; private set; }
        public Window MainWindow { get; private set; }
        public IList<Window> Windows {
            get { return windows.AsReadOnly(); }
        }
        // Views open in windows of their own here, so a view may always work in a nested object space.
        public virtual bool CanUseNestedObjectSpace() {
            return true;
        }
        public virtual void ShowView(ShowViewParameters parameters, ShowViewSource showViewSource) {
            View view = parameters.CreatedView;
            if (view == null) return;
            Frame sourceFrame = showViewSource != null ? showViewSource.SourceFrame : null;
            if (parameters.TargetWindow == TargetWindow.Current && sourceFrame != null && !sourceFrame.IsDisposed && (sourceFrame is Window || sourceFrame.View != null)) {
                sourceFrame.SetView(view, sourceFrame);
                return;
            }
            TemplateContext context = parameters.Context.Name != null ? parameters.Context : TemplateContext.View;
            Window window = Application.CreateWindow(context, parameters.Controllers, false, parameters.CreateAllControllers);
            window.SetView(view, sourceFrame);
            windows.Add(window);
            window.Disposed += delegate { windows.Remove(window); };
            ShowWindow(window, parameters.TargetWindow == TargetWindow.NewModalWindow);
        }
        public void ShowMainWindow(Window window) {
            MainWindow = window;
            windows.Add(window);
            ShowWindow(window, false);
        }
        // The platform's strategy puts the window on screen here.
        protected virtual void ShowWindow(Window window, bool modal) {
        }
        // False when a window refused to close.
        public bool CloseAllWindows() {
            bool closed = true;
            foreach (Window window in windows.ToList()) closed &= window.Close();
            return closed;
        }
    }
}
