using DevExpress.ExpressApp;

namespace Fentania.DatabaseUserSettings {
    /// <summary>
    /// Named by the demo applications, which only add it; no code of the tree says how user
    /// settings would be kept in the database, so the user's model differences stay in the user's
    /// model file (WinApplication.UserModelDifferenceFilePath).
    /// </summary>
    public sealed class DatabaseUserSettingsModule : ModuleBase {
    }
}
