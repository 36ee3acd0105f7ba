// Stand-in for the DevExpress framework, which is not available here.
using System;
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
        // The objects a lookup offers on the editing object: those that the member's DataSourceProperty path gives, stored or not
        // (while it gives null, none with SelectNothing, else all of the lookup type), without a path all of the lookup type in the
        // object space (the application's collection source where one is given); of them, those that fit the member's
        // DataSourceCriteria, each '@This.<member>' in it read from the editing object.
        public static CollectionSourceBase CreateCollectionSource(XafApplication application, IObjectSpace objectSpace, Type lookupObjectType, string listViewId, IModelMemberViewItem model, object editingObject) {
            IMemberInfo member = model == null || string.IsNullOrEmpty(model.DataSourceProperty) || editingObject == null ? null : XafTypesInfo.Instance.FindTypeInfo(editingObject.GetType()).FindMember(model.DataSourceProperty);
            bool pathGivesObjects = member != null && member.GetValue(editingObject) is IEnumerable;
            CollectionSourceBase source = pathGivesObjects ? new PropertyCollectionSource(objectSpace, editingObject.GetType(), editingObject, member)
                : application != null ? application.CreateCollectionSource(objectSpace, lookupObjectType, listViewId) : new CollectionSource(objectSpace, lookupObjectType);
            if (member != null && !pathGivesObjects && model.DataSourcePropertyIsNullMode == DataSourcePropertyIsNullMode.SelectNothing) source.Criteria["DataSourceProperty"] = CollectionSourceBase.EmptyCollectionCriteria;
            if (model != null && !string.IsNullOrEmpty(model.DataSourceCriteria)) source.Criteria["DataSourceCriteria"] = CriteriaWrapper.ParseCriteriaWithReadOnlyParameters(model.DataSourceCriteria, lookupObjectType, editingObject);
            return source;
        }
        public CollectionSourceBase CreateCollectionSource() {
            return Application.CreateCollectionSource(ObjectSpace, LookupObjectTypeInfo.Type, LookupView != null ? LookupView.Id : null);
        }
    }
}
