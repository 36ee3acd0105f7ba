// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelApplicationHelper {
        public static void AddLayer(ModelApplicationBase application, ModelApplicationBase layer) {
            application.AddLayer(layer);
        }
        public static void RemoveLayer(ModelApplicationBase application) {
            ((ModelApplicationBase)ModelNode.GetReal(application)).RemoveLastLayer();
        }
    }
}
