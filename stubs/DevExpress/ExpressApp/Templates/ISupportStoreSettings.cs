// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Templates {
    // A template that keeps its layout settings in the application model.
    public interface ISupportStoreSettings {
        void SetSettings(DevExpress.ExpressApp.Model.IModelTemplate modelTemplate);
        void ReloadSettings();
        void SaveSettings();
        event EventHandler SettingsReloaded;
    }
}
