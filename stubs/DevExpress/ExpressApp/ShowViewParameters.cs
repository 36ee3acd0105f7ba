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
        public NewWindowTarget NewWindowTarget { get; set; }
        public TemplateContext Context { get; set; }
        public List<Controller> Controllers { get; private set; }
        public bool CreateAllControllers { get; set; }
        // Takes over the other parameters' view, target, context and controllers.
        public void Assign(ShowViewParameters source) {
            CreatedView = source.CreatedView;
            TargetWindow = source.TargetWindow;
            NewWindowTarget = source.NewWindowTarget;
            Context = source.Context;
            CreateAllControllers = source.CreateAllControllers;
            Controllers.Clear();
            Controllers.AddRange(source.Controllers);
        }
    }

    public class ShowViewSource {
        public ShowViewSource(Frame sourceFrame, ActionBase sourceAction) {
            SourceFrame = sourceFrame;
            SourceAction = sourceAction;
        }
        public Frame SourceFrame { get; private set; }
        public ActionBase SourceAction { get; private set; }
        public View SourceView {
            get { return SourceFrame != null ? SourceFrame.View : null; }
        }
    }
}
