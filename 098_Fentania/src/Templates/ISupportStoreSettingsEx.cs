/*
 * Adds a SettingsSaved event to the store-settings template contract.
 */
using System;
using DevExpress.ExpressApp.Templates;

namespace Fentania.Templates {
    public interface ISupportStoreSettingsEx : ISupportStoreSettings {
        event EventHandler SettingsSaved;
    }
}
