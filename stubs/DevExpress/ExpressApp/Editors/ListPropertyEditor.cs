// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // Shows the member's collection in a nested list view, inside a nested frame.
    public class ListPropertyEditor : PropertyEditor, IComplexViewItem {
        private XafApplication application;
        private IObjectSpace objectSpace;

        public ListPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public NestedFrame Frame { get; private set; }
        public ListView ListView { get; private set; }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
            this.application = application;
        }
        protected override object CreateControlCore() {
            if (application == null || MemberInfo == null) return base.CreateControlCore();
            Frame = application.CreateNestedFrame(this, TemplateContext.NestedFrame);
            Frame.CreateTemplate();
            string listViewId = Model.View != null ? Model.View.Id : application.FindListViewId(MemberInfo.ListElementType);
            CollectionSourceBase collectionSource = application.CreatePropertyCollectionSource(objectSpace, ObjectType, CurrentObject, MemberInfo, listViewId, false, CollectionSourceMode.Normal);
            ListView = application.CreateListView(listViewId, collectionSource, false);
            Frame.SetView(ListView);
            return Frame.Template;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && Frame != null) {
                Frame.Dispose();
                Frame = null;
                ListView = null;
            }
            base.Dispose(disposing);
        }
    }
}
