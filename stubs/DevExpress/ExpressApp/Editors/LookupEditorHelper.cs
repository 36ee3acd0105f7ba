// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    // What a lookup editor needs to list the objects it offers.
    public class LookupEditorHelper {
        private IModelListView lookupView;

        public LookupEditorHelper(XafApplication application, IObjectSpace objectSpace, ITypeInfo lookupObjectTypeInfo, IModelMemberViewItem model) {
            Application = application;
            ObjectSpace = objectSpace;
            LookupObjectTypeInfo = lookupObjectTypeInfo;
            Model = model;
        }
        public XafApplication Application { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public ITypeInfo LookupObjectTypeInfo { get; private set; }
        public IModelMemberViewItem Model { get; private set; }
        public IModelListView LookupView {
            get {
                if (lookupView == null && Application != null && Application.Model != null && LookupObjectTypeInfo != null) {
                    lookupView = Application.Model.Views[Application.FindLookupListViewId(LookupObjectTypeInfo.Type)] as IModelListView;
                }
                return lookupView;
            }
            set { lookupView = value; }
        }
        public CollectionSourceBase CreateCollectionSource() {
            return Application.CreateCollectionSource(ObjectSpace, LookupObjectTypeInfo.Type, LookupView != null ? LookupView.Id : null);
        }
    }
}
