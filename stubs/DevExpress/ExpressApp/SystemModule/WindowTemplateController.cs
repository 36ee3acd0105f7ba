// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.SystemModule {
    // Keeps a window's template caption in step with its view.
    public class WindowTemplateController : WindowController {
        public void UpdateWindowCaption() {
            IWindowTemplate template = Frame != null ? Frame.Template as IWindowTemplate : null;
            if (template != null) template.SetCaption(Frame.View != null ? Frame.View.Caption : Application.Title);
        }
        // The plain templates here have no status bar.
        public void UpdateWindowStatusMessage() {
        }
    }
}
