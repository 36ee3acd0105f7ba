// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.SystemModule {
    // Keeps a window's template caption in step with its view.
    public class WindowTemplateController : WindowController {
        public void UpdateWindowCaption() {
            IWindowTemplate template = Frame != null ? Frame.Template as IWindowTemplate : null;
            if (template != null) template.SetCaption(Frame.View != null ? Frame.View.Caption : Application.Title);
        }
        public event System.EventHandler<CustomizeWindowStatusMessagesEventArgs> CustomizeWindowStatusMessages;
        // The plain templates here have no status bar: the messages the handlers give are kept in
        // StatusMessages.
        public void UpdateWindowStatusMessage() {
            CustomizeWindowStatusMessagesEventArgs args = new CustomizeWindowStatusMessagesEventArgs(new System.Collections.Generic.List<string>());
            if (CustomizeWindowStatusMessages != null) CustomizeWindowStatusMessages(this, args);
            StatusMessages = args.StatusMessages;
        }
        public System.Collections.Generic.IList<string> StatusMessages { get; private set; }
    }
}
