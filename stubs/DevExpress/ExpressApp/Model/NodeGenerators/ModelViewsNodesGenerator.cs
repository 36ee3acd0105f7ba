// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A ListView, a LookupListView and a DetailView for every class of BOModel, named
    // <Class>_ListView, <Class>_LookupListView and <Class>_DetailView (the full name, with '_' for
    // '.', when two classes share a name), and <Class>_<Collection>_ListView for its collections.
    public class ModelViewsNodesGenerator : ModelNodesGeneratorBase {
        public const string ListViewSuffix = "_ListView";
        public const string LookupListViewSuffix = "_LookupListView";
        public const string DetailViewSuffix = "_DetailView";

        public static string GetViewId(IModelClass modelClass, string suffix) {
            string shortName = modelClass.ShortName;
            IEnumerable<Type> types = ((IModelSources)modelClass.Application).BOModelTypes ?? Enumerable.Empty<Type>();
            return (types.Count(t => t.Name == shortName) > 1 ? modelClass.Name.Replace('.', '_') : shortName) + suffix;
        }
        protected override void GenerateNodesCore(ModelNode node) {
            IModelViews views = (IModelViews)node;
            foreach (IModelClass modelClass in node.Application.BOModel) {
                string listViewId = GetViewId(modelClass, ListViewSuffix);
                if (views[listViewId] == null) {
                    views.AddNode<IModelListView>(listViewId).ModelClass = modelClass;
                }
                string lookupListViewId = GetViewId(modelClass, LookupListViewSuffix);
                if (views[lookupListViewId] == null) {
                    IModelListView lookupListView = views.AddNode<IModelListView>(lookupListViewId);
                    lookupListView.ModelClass = modelClass;
                    lookupListView.SetValue("IsLookupView", true);
                }
                string detailViewId = GetViewId(modelClass, DetailViewSuffix);
                if (views[detailViewId] == null) {
                    views.AddNode<IModelDetailView>(detailViewId).ModelClass = modelClass;
                }
                foreach (IModelMember member in modelClass.OwnMembers) {
                    IModelClass elementClass = member.MemberInfo != null && member.MemberInfo.IsList ? node.Application.BOModel.GetClass(member.MemberInfo.ListElementType) : null;
                    string nestedListViewId = GetViewId(modelClass, "_" + member.Name + ListViewSuffix);
                    if (elementClass != null && views[nestedListViewId] == null) {
                        views.AddNode<IModelListView>(nestedListViewId).ModelClass = elementClass;
                    }
                }
            }
        }
    }
}
