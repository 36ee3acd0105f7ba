/*
 * Supplies computed model values for two extension interfaces: the columns a band column can
 * choose from, and a member's default band name.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using CustomAttribute = DevExpress.Xpo.CustomAttribute;

namespace Fentania.Editors.Win.Model {
    [DomainLogic(typeof(IModelListViewBandColumn))]
    public static class ModelAggregatedActionLogic {
        /// <summary>
        /// Climbs four levels from the band column node to its list view and copies each column of
        /// that view into a calculated list, so the choices follow the view's columns.
        /// </summary>
        public static CalculatedModelNodeList<IModelColumn> Get_ListViewColumns(IModelListViewBandColumn modelAction) {
            var columns = new CalculatedModelNodeList<IModelColumn>();
            foreach (var column in ((IModelListView)modelAction.Parent.Parent.Parent.Parent).Columns) {
                columns.Add(column);
            }
            return columns;
        }
    }
    [DomainLogic(typeof(IModelAdvancedBandedMember))]
    public class ModelMyModelExtension
    {
        /// <summary>
        /// The default band comes from an XPO Custom attribute named "Band" on the member; a member
        /// with no member info, or with no such attribute, gets null.
        /// </summary>
        public static string Get_Band(IModelAdvancedBandedMember instance)
        {
            if (instance.MemberInfo == null)
            {
                return null;
            }
            var res = instance.MemberInfo.FindAttribute<CustomAttribute>();
            if (res != null && res.Name == "Band")
            {
                return res.Value;
            }

            return null;
        }
    }
}
