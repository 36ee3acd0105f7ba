// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Utils {
    // A detail view model for a type made at run time, which the business model did not list:
    // its class node and a "<Type>_TempDetailView" node are added to the model on first use.
    public static class TempDetailViewHelper {
        public static IModelDetailView CreateTempDetailViewModel(IModelApplication model, Type objectType) {
            IModelClass modelClass = model.BOModel.GetClass(objectType) ?? model.BOModel.AddNode<IModelClass>(objectType.FullName);
            string id = objectType.Name + "_TempDetailView";
            IModelDetailView view = model.Views[id] as IModelDetailView;
            if (view == null) {
                view = model.Views.AddNode<IModelDetailView>(id);
                view.ModelClass = modelClass;
            }
            return view;
        }
    }
}
