// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp {
    public class WindowController : Controller {
        [DefaultValue(WindowType.Any)]
        public WindowType TargetWindowType { get; set; }
        public Window Window {
            get { return Frame as Window; }
        }
        // Called once the controller's frame is set to a window, before FrameAssigned is raised.
        protected virtual void OnWindowChanging(Window window) {
        }
        protected override void OnFrameAssigned() {
            if (Window != null) OnWindowChanging(Window);
            base.OnFrameAssigned();
        }
        protected internal override bool CanActivate() {
            Window window = Window;
            if (!base.CanActivate() || window == null) return false;
            return TargetWindowType == WindowType.Any || (TargetWindowType == WindowType.Main) == window.IsMain;
        }
    }
}
