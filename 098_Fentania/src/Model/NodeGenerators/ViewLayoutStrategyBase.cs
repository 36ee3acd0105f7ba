/*
 * Abstract contract for filling the list-view columns, detail-view items and detail-view layout
 * model nodes from the create-view attributes. A shared static dictionary maps a type to a
 * strategy instance and is a plain Dictionary with no locking.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.Model.NodeGenerators {
    public abstract class ViewLayoutStrategyBase {

        public static Dictionary<System.Type, ViewLayoutStrategyBase> ViewLayoutStrategyInstances =
            new Dictionary<System.Type, ViewLayoutStrategyBase>();

        /// <summary>
        /// isLookupView tells the implementation whether the columns belong to a lookup list view.
        /// </summary>
        public abstract void ListViewColumnsNodeGenerate(ModelNode columnsNode,
            CreateListViewAttribute listViewAttribute,
            IModelClass classInfo, bool isLookupView);

        public abstract void DetailViewItemsNodeGenerate(ModelNode itemsNode,
            CreateDetailViewAttribute detailViewAttribute,
            IModelClass classInfo);

        public abstract void DetailViewLayoutNodeGenerate(ModelNode layoutNode,
            CreateDetailViewAttribute detailViewAttribute,
            IModelDetailView detailViewInfo);
    }
}
