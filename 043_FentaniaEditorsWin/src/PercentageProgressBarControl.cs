/*
 * Progress bar control whose static constructor registers the percentage-progress repository item
 * before first use, and whose Properties exposes that item type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace Fentania.Editors.Win {
    public class PercentageProgressBarControl : ProgressBarControl {
        static PercentageProgressBarControl() {
            RepositoryItemPercentageProgress.RepositoryItemPercentageProgressRegister();
        }

        public override string EditorTypeName => "PercentageProgressEditor";

        public new RepositoryItemPercentageProgress Properties
            => ((RepositoryItemPercentageProgress) base.Properties);

    }
}
