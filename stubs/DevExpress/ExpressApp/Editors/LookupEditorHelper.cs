// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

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
        // The objects that the member's DataSourceProperty path gives on the editing object, as a criteria; while the path
        // gives null, none with SelectNothing, else (and without a path) null: all objects of the lookup type.
        public static CriteriaOperator GetDataSourcePropertyCriteria(IModelMemberViewItem model, object editingObject) {
            if (model == null || string.IsNullOrEmpty(model.DataSourceProperty) || editingObject == null) return null;
            IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(editingObject.GetType()).FindMember(model.DataSourceProperty);
            IEnumerable objects = member == null ? null : member.GetValue(editingObject) as IEnumerable;
            if (objects != null) return new InOperator("This", objects);
            return model.DataSourcePropertyIsNullMode == DataSourcePropertyIsNullMode.SelectNothing ? CollectionSourceBase.EmptyCollectionCriteria : null;
        }
        public CollectionSourceBase CreateCollectionSource() {
            return Application.CreateCollectionSource(ObjectSpace, LookupObjectTypeInfo.Type, LookupView != null ? LookupView.Id : null);
        }
    }
}
