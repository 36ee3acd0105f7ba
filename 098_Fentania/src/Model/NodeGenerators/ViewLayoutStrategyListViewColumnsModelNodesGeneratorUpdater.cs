/*
 * Runs after XAF generates a list view's Columns node and hands layout to a strategy object. It
 * first chooses a CreateListViewAttribute that describes the view. It then chooses a strategy type
 * from that attribute, the class, the assembly or XafViewLayoutStrategy, and reuses one cached
 * instance per type. Finally the strategy builds the columns from the node, the chosen attribute,
 * the model class and the lookup flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp;

namespace Fentania.Model.NodeGenerators
{
    /// <summary>
    /// Creates list view columns nodes with the same layout (position) as in a CreateListViewAttribute attribute specified at a target datatype.
    /// </summary>
    public class ViewLayoutStrategyListViewColumnsModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelListViewColumnsNodesGenerator>
    {
        /// <summary>
        /// Names of custom list-view model properties read through GetValue; both must exist on the
        /// list view model for the reads below to work.
        /// </summary>
        public static string IsLookupViewPropertyName = "IsLookupView";
        public static string NestedViewMemberInfoPropertyName = "NestedViewMemberInfo";
        public override void UpdateNode(ModelNode node)
        {
            // Only Columns nodes whose parent is a list view are handled; any other parent leaves
            // the node untouched.
            IModelListView listViewInfo = node.Parent as IModelListView;
            if (listViewInfo == null)
            {
                return;
            }
            Boolean isLookupView = listViewInfo.GetValue<Boolean>(IsLookupViewPropertyName);
            IModelClass modelClass = listViewInfo.ModelClass;
            CreateListViewAttribute info = null;
            // For a nested list view, the collection member's own attribute wins, but only when it
            // has no Id and a non-empty Layout.
            DevExpress.ExpressApp.DC.IMemberInfo nestedViewMemberInfo = listViewInfo.GetValue<DevExpress.ExpressApp.DC.IMemberInfo>(NestedViewMemberInfoPropertyName);
            if (nestedViewMemberInfo != null)
            {
                CreateListViewAttribute nestedListViewAttribute = nestedViewMemberInfo.FindAttribute<CreateListViewAttribute>();
                if (nestedListViewAttribute != null && string.IsNullOrEmpty(nestedListViewAttribute.Id) && !string.IsNullOrEmpty(nestedListViewAttribute.Layout))
                {
                    info = nestedListViewAttribute;
                }
            }
            // Otherwise an attribute whose Id equals the view Id is used; failing that, the first
            // Id-less attribute whose ListViewType matches the view kind is used. Example: a
            // lookup view with no Id match takes the first Id-less LookupListView attribute, and
            // info stays null if there is none.
            if (info == null)
            {
                if (modelClass.TypeInfo.FindAttributes<CreateListViewAttribute>().Where(a => a.Id == listViewInfo.Id).Any())
                {
                    info = modelClass.TypeInfo.FindAttributes<CreateListViewAttribute>().Where(a => a.Id == listViewInfo.Id).First();
                }
                else if (modelClass.TypeInfo.FindAttributes<CreateListViewAttribute>().Where(a => string.IsNullOrEmpty(a.Id)).Any())
                {
                    if (isLookupView)
                    {
                        IEnumerable<CreateListViewAttribute> attributeInfoes = modelClass.TypeInfo.FindAttributes<CreateListViewAttribute>().Where(a => string.IsNullOrEmpty(a.Id) && (a.ListViewType == ListViewType.LookupListView));
                        if (attributeInfoes.Any())
                        {
                            info = attributeInfoes.First();
                        }
                    }
                    if (!isLookupView)
                    {
                        IEnumerable<CreateListViewAttribute> attributeInfoes = modelClass.TypeInfo.FindAttributes<CreateListViewAttribute>().Where(a => string.IsNullOrEmpty(a.Id) && ((a.ListViewType == ListViewType.ListView)));
                        if (attributeInfoes.Any())
                        {
                            info = attributeInfoes.First();
                        }
                    }
                }
            }
            ViewLayoutStrategyBase viewLayoutStrategyBase = null;
            Type viewLayoutStrateguType = null;
            // An attribute's LayoutStrategy that does not derive from ViewLayoutStrategyBase
            // leaves the type null, and the method then returns without reaching any fallback.
            if (info != null && info.LayoutStrategy != null)
            {
                if (typeof(ViewLayoutStrategyBase).IsAssignableFrom(info.LayoutStrategy))
                {
                    viewLayoutStrateguType = info.LayoutStrategy;
                }
            }
            else
            {
                // With no chosen attribute, or one without a strategy, the class-level
                // ViewLayoutStrategyAttribute is tried first, then the assembly-level one, then
                // XafViewLayoutStrategy.
                ViewLayoutStrategyAttribute viewStrategyAttribute = modelClass.TypeInfo.FindAttribute<ViewLayoutStrategyAttribute>();
                if (viewStrategyAttribute != null && typeof(ViewLayoutStrategyBase).IsAssignableFrom(viewStrategyAttribute.Type))
                {
                    viewLayoutStrateguType = viewStrategyAttribute.Type;
                }
                else
                {
                    ViewLayoutStrategyAttribute defaultViewStrategyAttribute = (ViewLayoutStrategyAttribute)Attribute.GetCustomAttribute(modelClass.TypeInfo.AssemblyInfo.Assembly, typeof(ViewLayoutStrategyAttribute));
                    if (defaultViewStrategyAttribute != null && typeof(ViewLayoutStrategyBase).IsAssignableFrom(defaultViewStrategyAttribute.Type))
                    {
                        viewLayoutStrateguType = defaultViewStrategyAttribute.Type;
                    }
                    else
                        viewLayoutStrateguType = typeof(XafViewLayoutStrategy);
                }
            }
            if (viewLayoutStrateguType == null)
            {
                return;
            }
            // ViewLayoutStrategyInstances is static and shared, so every list view using a
            // strategy type gets the same instance; any state held in a strategy is shared across
            // nodes.
            if (ViewLayoutStrategyBase.ViewLayoutStrategyInstances.ContainsKey(viewLayoutStrateguType))
                viewLayoutStrategyBase = ViewLayoutStrategyBase.ViewLayoutStrategyInstances[viewLayoutStrateguType];
            else
            {
                // A null result from CreateObject is not cached, so creation is attempted again on
                // later nodes and this node gets no columns from a strategy.
                viewLayoutStrategyBase = (ViewLayoutStrategyBase)ReflectionHelper.CreateObject(viewLayoutStrateguType);
                if (viewLayoutStrategyBase != null)
                {
                    ViewLayoutStrategyBase.ViewLayoutStrategyInstances.Add(viewLayoutStrateguType, viewLayoutStrategyBase);
                }
            }
            if (viewLayoutStrategyBase != null)
            {
                // info may be null here when only the class, assembly or default strategy applied.
                viewLayoutStrategyBase.ListViewColumnsNodeGenerate(node, info, modelClass, isLookupView);
            }
        }
    }
}
