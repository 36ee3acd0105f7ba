/*
 * Runs while the items of a model detail view are generated and hands that generation to a layout
 * strategy object. It picks the class's CreateDetailViewAttribute whose Id equals the view Id, or
 * else one with an empty Id. The strategy type comes from that attribute, then from a
 * ViewLayoutStrategyAttribute on the class, then from one on the class's assembly, and finally
 * defaults to XafViewLayoutStrategy. Instances are cached by type in the shared
 * ViewLayoutStrategyInstances dictionary, so each strategy type is created once and reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.ConfigurationNodes;
using DevExpress.Persistent.Base;

namespace Fentania.Model.NodeGenerators {
    public class ViewLayoutStrategyDetailViewItemsModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelDetailViewItemsNodesGenerator> {
        public override void UpdateNode(ModelNode node){
            IModelDetailView detailViewInfo = node.Parent as IModelDetailView;
            // Only nodes under a detail view are handled; any other node is left unchanged.
            if (detailViewInfo == null) {
                return;
            }
            IModelClass modelClass = detailViewInfo.ModelClass;
            CreateDetailViewAttribute createDetailViewAttribute = null;
            IEnumerable<CreateDetailViewAttribute> attributes = modelClass.TypeInfo.FindAttributes<CreateDetailViewAttribute>().Where(a => a.Id == detailViewInfo.Id);
            if (attributes.Any()) {
                createDetailViewAttribute = attributes.First();
            }
            else {
                attributes = modelClass.TypeInfo.FindAttributes<CreateDetailViewAttribute>().Where(a => string.IsNullOrEmpty(a.Id));
                if(attributes.Any()){
                    createDetailViewAttribute = attributes.First();
                }
            }
            ViewLayoutStrategyBase viewLayoutStrategyBase = null;
            Type strategyType = null;
            // If the matched attribute names a LayoutStrategy that is not a
            // ViewLayoutStrategyBase, strategyType stays null and the method returns without
            // changes. The class and assembly attributes are consulted only when no attribute
            // matched or it named no strategy.
            if (createDetailViewAttribute != null && createDetailViewAttribute.LayoutStrategy != null) {
                if (typeof(ViewLayoutStrategyBase).IsAssignableFrom(createDetailViewAttribute.LayoutStrategy)) {
                    strategyType = createDetailViewAttribute.LayoutStrategy;
                }
            } else {
                ViewLayoutStrategyAttribute viewLayoutStrategyAttribute = modelClass.TypeInfo.FindAttribute<ViewLayoutStrategyAttribute>();
                if (viewLayoutStrategyAttribute != null && typeof(ViewLayoutStrategyBase).IsAssignableFrom(viewLayoutStrategyAttribute.Type)) {
                    strategyType = viewLayoutStrategyAttribute.Type;
                } else {
                    ViewLayoutStrategyAttribute defaultViewLayoutStrategyAttribute = (ViewLayoutStrategyAttribute)Attribute.GetCustomAttribute(modelClass.TypeInfo.AssemblyInfo.Assembly, typeof(ViewLayoutStrategyAttribute));
                    if (defaultViewLayoutStrategyAttribute != null && typeof(ViewLayoutStrategyBase).IsAssignableFrom(defaultViewLayoutStrategyAttribute.Type)) {
                        strategyType = defaultViewLayoutStrategyAttribute.Type;
                    } else {
                        strategyType = typeof(XafViewLayoutStrategy);
                    }
                }
            }

            if (strategyType == null) {
                return;
            }
            // The first node for a given strategy type creates the instance and later nodes reuse
            // it, so any state a strategy keeps is shared by all views that use it.
            if (ViewLayoutStrategyBase.ViewLayoutStrategyInstances.ContainsKey(strategyType)) {
                viewLayoutStrategyBase = ViewLayoutStrategyBase.ViewLayoutStrategyInstances[strategyType];
            } else {
                viewLayoutStrategyBase = (ViewLayoutStrategyBase)ReflectionHelper.CreateObject(strategyType);
                // A null result is not cached, and this node gets no generated items.
                if (viewLayoutStrategyBase != null) {
                    ViewLayoutStrategyBase.ViewLayoutStrategyInstances.Add(strategyType, viewLayoutStrategyBase);
                }
            }
            if (viewLayoutStrategyBase != null) {
                viewLayoutStrategyBase.DetailViewItemsNodeGenerate(node, createDetailViewAttribute, modelClass);
            }
        }
    }
}
