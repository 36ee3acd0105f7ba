/*
 * Adds ShowArchive (off by default) and ShowDraft (on by default) list view options, shown in the
 * model editor only where IStatusSupportOnly allows.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model {
    public interface IModelListViewStatusFilter {
        #region Extended Model node prototype
        [DefaultValue(false)]
        [ModelBrowsable(typeof(IStatusSupportOnly))]
        bool ShowArchive { get; set; }

        [DefaultValue(true)]
        [ModelBrowsable(typeof(IStatusSupportOnly))]
        bool ShowDraft { get; set; }
        #endregion
    }
}
