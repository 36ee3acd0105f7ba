/*
 * Registers the percentage progress bar's repository item with the XtraEditors registry once, from
 * the static constructor. The registration pairs the item with PercentageProgressBarControl and
 * reuses the stock progress bar's view info, painter and accessibility object. EditorTypeName
 * returns the same name, which is how the item is matched to its registration entry.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Fentania.Editors.Win {
    /// <summary>
    /// Settings of the percentage progress bar, registered under the editor name the bar control
    /// reports.
    /// </summary>
    public class RepositoryItemPercentageProgress : RepositoryItemProgressBar {
        public const string PercentageProgressEditorName = "PercentageProgressEditor";

        static RepositoryItemPercentageProgress() {
            RepositoryItemPercentageProgressRegister();
        }

        public override string EditorTypeName => PercentageProgressEditorName;

        public static void RepositoryItemPercentageProgressRegister() {
            // The Contains check means repeated calls add no second entry.
            if (!EditorRegistrationInfo.Default.Editors.Contains(PercentageProgressEditorName))
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(PercentageProgressEditorName, typeof(PercentageProgressBarControl), typeof(RepositoryItemPercentageProgress),
                    typeof(ProgressBarViewInfo), new ProgressBarPainter(), true, EditImageIndexes.ProgressBarControl, typeof(ProgressBarAccessible)));
        }
    }
}
