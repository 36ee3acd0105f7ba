// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Win.SystemModule {
    // The model editor's own settings, kept in the model (SystemWindowsFormsModule registers it).
    public interface IModelApplicationModelEditor {
        IModelModelEditorSettings ModelEditorSettings { get; }
    }
    public interface IModelModelEditorSettings : IModelNode {
    }
}

namespace DevExpress.ExpressApp.Utils {
    // Options kept as values of a model node ("path\name").
    public class SettingsStorageOnModel : SettingsStorage {
        private readonly IModelNode node;
        public SettingsStorageOnModel(IModelNode node) {
            this.node = node;
        }
        public override string LoadOption(string optionPath, string optionName) {
            return node.GetValue<string>(optionPath + "\\" + optionName);
        }
        public override void SaveOption(string optionPath, string optionName, string optionValue) {
            node.SetValue(optionPath + "\\" + optionName, optionValue);
        }
    }
}
