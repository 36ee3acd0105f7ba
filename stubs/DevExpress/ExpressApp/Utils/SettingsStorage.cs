// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Utils {
    // Named options under paths, as text.
    public abstract class SettingsStorage {
        public abstract string LoadOption(string optionPath, string optionName);
        public abstract void SaveOption(string optionPath, string optionName, string optionValue);
        public bool LoadBoolOption(string optionPath, string optionName, bool defaultValue) {
            bool result;
            return bool.TryParse(LoadOption(optionPath, optionName), out result) ? result : defaultValue;
        }
    }
}
