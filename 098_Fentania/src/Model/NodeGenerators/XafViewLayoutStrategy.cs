/*
 * Implements all three node-generation methods with empty bodies, so choosing this strategy leaves
 * the columns, items and layout nodes passed in exactly as they were.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model.NodeGenerators {
    public class XafViewLayoutStrategy : ViewLayoutStrategyBase {
        public override void ListViewColumnsNodeGenerate(ModelNode columnsNode,
            CreateListViewAttribute listViewAttribute, IModelClass classInfo, bool isLookupView) {

        }

        public override void DetailViewItemsNodeGenerate(ModelNode itemsNode,
            CreateDetailViewAttribute detailViewAttribute, IModelClass classInfo) {

        }

        public override void DetailViewLayoutNodeGenerate(ModelNode layoutNode,
            CreateDetailViewAttribute detailViewAttribute, IModelDetailView detailViewInfo) {

        }
    }
}
