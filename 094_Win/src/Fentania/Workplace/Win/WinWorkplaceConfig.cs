/*
 * Points the base workplace configuration's model difference file path at the application folder.
 */
using DevExpress.Persistent.Base;

namespace Fentania.Workplace.Win {
    public class WinWorkplaceConfig : WorkplaceConfig {
        protected override string GetModelDifferenceFilePath() {
            return PathHelper.GetApplicationFolder();
        }
    }
}
