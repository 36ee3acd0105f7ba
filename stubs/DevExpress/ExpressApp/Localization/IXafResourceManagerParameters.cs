// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;

namespace DevExpress.ExpressApp.Localization {
    /// <summary>
    /// Names a resource by base name, key prefix and assembly within a localization group; the
    /// class only stores them.
    /// </summary>
    public interface IXafResourceManagerParameters {
        string LocalizationGroupName { get; }
        string BaseName { get; }
        string KeyPrefix { get; }
        Assembly Assembly { get; }
    }

    public class XafResourceManagerParameters : IXafResourceManagerParameters {
        public XafResourceManagerParameters(string localizationGroupName, string baseName, string keyPrefix, Assembly assembly) {
            LocalizationGroupName = localizationGroupName;
            BaseName = baseName;
            KeyPrefix = keyPrefix;
            Assembly = assembly;
        }
        public string LocalizationGroupName { get; private set; }
        public string BaseName { get; private set; }
        public string KeyPrefix { get; private set; }
        public Assembly Assembly { get; private set; }
    }
}
