// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Utils {
    // A detail view model for a type made at run time, which the business model did not list:
    // its class node is added to the model on first use, and a "<Type>_TempDetailView<n>" node at each call.
    // Both are the running program's own: no layer records them (a saved user layer would name a class that
    // does not exist at the next start), nor what callers change in them.
    public static class TempDetailViewHelper {
        public static IModelDetailView CreateTempDetailViewModel(IModelApplication model, Type objectType) {
            ModelApplicationBase application = (ModelApplicationBase)ModelNode.GetReal(model);
            application.SuspendRecording();
            try {
                IModelClass modelClass = model.BOModel.GetClass(objectType);
                if (modelClass == null) {
                    modelClass = model.BOModel.AddNode<IModelClass>(objectType.FullName);
                    ModelNode.GetReal(modelClass).NotRecorded = true;
                }
                string id = objectType.Name + "_TempDetailView";
                // A new node at each call (callers add items of their own to it); views made before keep theirs.
                string free = id;
                for (int i = 1; model.Views[free] != null; i++) free = id + i;
                IModelDetailView view = model.Views.AddNode<IModelDetailView>(free);
                ModelNode.GetReal(view).NotRecorded = true;
                view.ModelClass = modelClass;
                return view;
            }
            finally {
                application.ResumeRecording();
            }
        }
    }
}
