// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.SystemModule;

namespace DevExpress.ExpressApp.Win.Templates {
    // Finds the nodes of a template's model settings; none without a model.
    public class TemplatesHelper {
        public TemplatesHelper(IModelTemplateWin modelTemplate) {
            ModelTemplate = modelTemplate;
        }
        public IModelTemplateWin ModelTemplate { get; private set; }
        public IModelNode GetBarsCustomizationNode() {
            return ModelTemplate != null ? ModelTemplate.BarsCustomization : null;
        }
        public IModelFormState GetFormStateNode() {
            return ModelTemplate != null ? ModelTemplate.FormStates : null;
        }
    }
}
