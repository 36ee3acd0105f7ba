// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp {
    public class ShowViewParameters {
        public ShowViewParameters() {
            Controllers = new List<Controller>();
        }
        public ShowViewParameters(View view) : this() {
            CreatedView = view;
        }
        public View CreatedView { get; set; }
        public TargetWindow TargetWindow { get; set; }
        public TemplateContext Context { get; set; }
        public List<Controller> Controllers { get; private set; }
        public bool CreateAllControllers { get; set; }
    }

    public class ShowViewSource {
        public ShowViewSource(Frame sourceFrame, ActionBase sourceAction) {
            SourceFrame = sourceFrame;
            SourceAction = sourceAction;
        }
        public Frame SourceFrame { get; private set; }
        public ActionBase SourceAction { get; private set; }
    }
}
