// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // Shows the member's collection in a nested list view, inside a nested frame.
    public class ListPropertyEditor : PropertyEditor, IComplexViewItem, IFrameContainer {
        private XafApplication application;
        private NestedFrame frame;
        private IObjectSpace objectSpace;
        private bool templateGiven;

        public ListPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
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
        // Controls made anew get a new template too (the old one stays with the page it was on).
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (!unwireEventsOnly && templateGiven && Frame != null) Frame.SetTemplate(application.CreateTemplate(Frame.Context));
            base.BreakLinksToControl(unwireEventsOnly);
        }
        // The link/unlink actions of the nested list are the frame's controllers' (nothing more to set up here).
        private void SetupLinkUnlinkController() {
        }
        public ListView ListView { get; private set; }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
            this.application = application;
        }
        protected override object CreateControlCore() {
            if (application == null || MemberInfo == null) return base.CreateControlCore();
            InitializeFrame();
            // The list (and its editor's selection) is made once; controls made anew show the same list.
            if (ListView == null) {
                string listViewId = Model.View != null ? Model.View.Id : application.FindListViewId(MemberInfo.ListElementType);
                CollectionSourceBase collectionSource = application.CreatePropertyCollectionSource(objectSpace, ObjectType, CurrentObject, MemberInfo, listViewId, false, CollectionSourceMode.Normal);
                ListView = application.CreateListView(listViewId, collectionSource, false);
                if (View != null) View.AllowEdit.ResultValueChanged += View_AllowEditChanged;
                OnAllowEditChanged();
            }
            Frame.SetView(ListView);
            templateGiven = true;
            return Frame.Template;
        }
        // The nested list takes new, deleted, linked and unlinked objects only while the editor and its view are editable.
        private void View_AllowEditChanged(object sender, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs e) {
            OnAllowEditChanged();
        }
        protected override void OnAllowEditChanged() {
            base.OnAllowEditChanged();
            if (ListView == null) return;
            bool allowEdit = AllowEdit && (View == null || View.AllowEdit);
            ListView.AllowEdit["MasterAllowEdit"] = allowEdit;
            ListView.AllowNew["MasterAllowEdit"] = allowEdit;
            ListView.AllowDelete["MasterAllowEdit"] = allowEdit;
        }
        // The list is read again with the view's values (e.g. after the master's Cancel).
        public override void Refresh() {
            base.Refresh();
            if (ListView != null) ListView.Refresh();
        }
        // The list follows the detail view's current object.
        protected override void OnCurrentObjectChanged() {
            base.OnCurrentObjectChanged();
            PropertyCollectionSource collectionSource = ListView != null ? ListView.CollectionSource as PropertyCollectionSource : null;
            if (collectionSource != null) collectionSource.SetMasterObject(CurrentObject);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && View != null) View.AllowEdit.ResultValueChanged -= View_AllowEditChanged;
            if (disposing && Frame != null) {
                Frame.Dispose();
                Frame = null;
                ListView = null;
            }
            base.Dispose(disposing);
        }
    }
}
