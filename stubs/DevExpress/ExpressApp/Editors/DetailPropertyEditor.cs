// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // Shows the member's object in a detail view of its own, inside a nested frame.
    public class DetailPropertyEditor : PropertyEditor, IComplexViewItem, IFrameContainer, ISupportViewEditMode {
        private XafApplication application;
        private NestedFrame frame;
        private IObjectSpace objectSpace;
        private bool templateGiven;
        private ViewEditMode viewEditMode;

        public DetailPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public NestedFrame Frame {
            get { return frame; }
            private set { frame = value; }
        }
        Frame IFrameContainer.Frame {
            get { return Frame; }
        }
        void IFrameContainer.InitializeFrame() {
            InitializeFrame();
        }
        // Makes the nested frame (unless code set one already) and its template.
        private void InitializeFrame() {
            if (application == null) return;
            if (Frame == null) Frame = application.CreateNestedFrame(this, TemplateContext.NestedFrame);
            if (Frame.Template == null) Frame.CreateTemplate();
        }
        public DetailView DetailView { get; private set; }
        public ViewEditMode ViewEditMode {
            get { return viewEditMode; }
            set {
                viewEditMode = value;
                if (DetailView != null) DetailView.ViewEditMode = value;
            }
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
            this.application = application;
        }
        // The detail view is the one the model names, else the default one of the member's type.
        protected override object CreateControlCore() {
            if (application == null) return base.CreateControlCore();
            InitializeFrame();
            if (DetailView == null) {
                string viewId = Model.View != null ? Model.View.Id : MemberInfo != null ? application.FindDetailViewId(MemberInfo.MemberType) : null;
                if (viewId != null) SetDetailView(application.CreateDetailView(objectSpace, viewId, false));
            }
            else {
                Frame.SetView(DetailView);
            }
            templateGiven = true;
            return Frame.Template;
        }
        private void SetDetailView(DetailView detailView) {
            DetailView = detailView;
            if (detailView != null) {
                detailView.ViewEditMode = viewEditMode;
                detailView.CurrentObject = PropertyValue;
            }
            if (Frame != null) Frame.SetView(detailView);
        }
        protected override void ReadValueCore() {
            if (DetailView != null) DetailView.CurrentObject = PropertyValue;
        }
        // The nested view reads its values again too (e.g. after the master's Cancel or Save: the object may be the same one).
        public override void Refresh() {
            base.Refresh();
            if (DetailView != null) DetailView.Refresh();
        }
        protected override void SaveModelCore() {
            if (DetailView != null) DetailView.SaveModel();
        }
        // Controls made anew get a new template too (the old one stays with the page it was on).
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (DetailView != null) DetailView.BreakLinksToControls();
            if (!unwireEventsOnly && templateGiven && Frame != null) Frame.SetTemplate(application.CreateTemplate(Frame.Context));
            base.BreakLinksToControl(unwireEventsOnly);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && Frame != null) {
                Frame.Dispose();
                Frame = null;
                DetailView = null;
            }
            base.Dispose(disposing);
        }
    }
}
