/*
 * Extends the list view member model with a Band string, combining member, view item and tooltip
 * model nodes.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;
using DevExpress.XtraGrid.Views.Base;

namespace Fentania.Editors.Win.Model {
    public interface IModelAdvancedBandedMember : IModelMember, IModelCommonMemberViewItem, IModelToolTip {
        string Band { get; set; }
    }
}
