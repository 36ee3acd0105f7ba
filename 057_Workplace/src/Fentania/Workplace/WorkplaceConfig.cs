/*
 * Reads the workplace settings from the application's appSettings, with a subclass-supplied
 * fallback for the folder that holds workplace model files.
 */
using System.Configuration;

namespace Fentania.Workplace {
    public abstract class WorkplaceConfig {
        public const string WorkplaceFilesPathKey = "WorkplaceFilesPath";
        public const string ShowWorkplaceSelectorOnStartKey = "ShowWorkplaceSelectorOnStart";

        public string WorkplaceFilesPath {
            get {
                var result = ConfigurationManager.AppSettings[WorkplaceFilesPathKey];
                if (string.IsNullOrEmpty(result)) {
                    result = GetModelDifferenceFilePath();
                }
                return result;
            }
        }

        protected abstract string GetModelDifferenceFilePath();

        public bool ShowWorkplaceSelectorOnStart {
            get {
                var strValue = ConfigurationManager.AppSettings[ShowWorkplaceSelectorOnStartKey];
                // A missing or empty key means true, so the selector shows by default; any other
                // text goes to bool.Parse, which throws on text that is not a boolean.
                return string.IsNullOrEmpty(strValue) || bool.Parse(strValue);
            }
        }
    }
}
