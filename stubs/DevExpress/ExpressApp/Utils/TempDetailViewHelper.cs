// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Utils {
    // A detail view model for a type made at run time, which the business model did not list:
    // its class node is added to the model on first use, and a "<Type>_TempDetailView<n>" node at each call.
    public static class TempDetailViewHelper {
        public static IModelDetailView CreateTempDetailViewModel(IModelApplication model, Type objectType) {
            IModelClass modelClass = model.BOModel.GetClass(objectType) ?? model.BOModel.AddNode<IModelClass>(objectType.FullName);
            string id = objectType.Name + "_TempDetailView";
            // A new node at each call (callers add items of their own to it); views made before keep theirs.
            string free = id;
            for (int i = 1; model.Views[free] != null; i++) free = id + i;
            IModelDetailView view = model.Views.AddNode<IModelDetailView>(free);
            view.ModelClass = modelClass;
            return view;
        }
    }
}
