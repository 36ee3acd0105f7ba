/*
 * Chooses a layout strategy type for each generated detail view layout node and delegates the
 * layout generation to a shared instance of that type. A CreateDetailViewAttribute whose Id
 * matches the view is preferred, then one with an empty Id. The attribute's LayoutStrategy wins if
 * set. Otherwise the class-level ViewLayoutStrategyAttribute is used, then the assembly-level one,
 * and finally XafViewLayoutStrategy. Instances are cached per type in
 * ViewLayoutStrategyBase.ViewLayoutStrategyInstances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using System.Reflection;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Model.NodeGenerators {
	public class ViewLayoutStrategyDetailViewLayoutModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelDetailViewLayoutNodesGenerator> {
		public override void UpdateNode(ModelNode node) {
			IModelDetailView detailViewInfo = node.Parent as IModelDetailView;
			// Layout nodes whose parent is not a detail view are left untouched.
			if(detailViewInfo == null) {
				return;
			}

			IModelClass classInfo = detailViewInfo.ModelClass;
			CreateDetailViewAttribute detailViewAttribute = null;

			IEnumerable<CreateDetailViewAttribute> viewAttributes = classInfo.TypeInfo.FindAttributes<CreateDetailViewAttribute>().Where(a => a.Id == detailViewInfo.Id);

			// An exact Id match beats an unnamed attribute; when several match, the first is used.
			if(viewAttributes.Any()) {
				detailViewAttribute = viewAttributes.First();
			} else {
				viewAttributes = classInfo.TypeInfo.FindAttributes<CreateDetailViewAttribute>().Where(a => string.IsNullOrEmpty(a.Id));
				if(viewAttributes.Any()) {
					detailViewAttribute = viewAttributes.First();
				}
			}

			ViewLayoutStrategyBase viewLayoutStrategyInstance = null;
			Type viewLayoutStrategyType = null;
			// If the attribute names a LayoutStrategy that does not derive from
			// ViewLayoutStrategyBase, the type stays null and the method returns without falling
			// back to the class or assembly attribute.
			if((detailViewAttribute != null) && detailViewAttribute.LayoutStrategy != null) {
				if(typeof(ViewLayoutStrategyBase).IsAssignableFrom(detailViewAttribute.LayoutStrategy)) {
					viewLayoutStrategyType = detailViewAttribute.LayoutStrategy;
				}
			} else {
				ViewLayoutStrategyAttribute viewLayoutStrategyAttribute = classInfo.TypeInfo.FindAttribute<ViewLayoutStrategyAttribute>();
				if((viewLayoutStrategyAttribute != null) && typeof(ViewLayoutStrategyBase).IsAssignableFrom(viewLayoutStrategyAttribute.Type)) {
					viewLayoutStrategyType = viewLayoutStrategyAttribute.Type;
				} else {
					ViewLayoutStrategyAttribute viewLayoutStrategyAssemblyAttribute = (ViewLayoutStrategyAttribute)Attribute.GetCustomAttribute(classInfo.TypeInfo.AssemblyInfo.Assembly, typeof(ViewLayoutStrategyAttribute));
					if((viewLayoutStrategyAssemblyAttribute != null) && typeof(ViewLayoutStrategyBase).IsAssignableFrom(viewLayoutStrategyAssemblyAttribute.Type)) {
						viewLayoutStrategyType = viewLayoutStrategyAssemblyAttribute.Type;
					} else {
						viewLayoutStrategyType = typeof(XafViewLayoutStrategy);
					}
				}
			}
			if(viewLayoutStrategyType == null) {
				return;
			}
			// One instance per strategy type is shared across all detail views; a null result from
			// CreateObject is not cached, so creation is tried again for the next node.
			if(ViewLayoutStrategyBase.ViewLayoutStrategyInstances.ContainsKey(viewLayoutStrategyType)) {
				viewLayoutStrategyInstance = ViewLayoutStrategyBase.ViewLayoutStrategyInstances[viewLayoutStrategyType];
			} else {
				viewLayoutStrategyInstance = (ViewLayoutStrategyBase)ReflectionHelper.CreateObject(viewLayoutStrategyType);
				if(viewLayoutStrategyInstance != null) {
					ViewLayoutStrategyBase.ViewLayoutStrategyInstances.Add(viewLayoutStrategyType, viewLayoutStrategyInstance);
				}
			}
			if(viewLayoutStrategyInstance != null) {
				// detailViewAttribute is still null here when no CreateDetailViewAttribute
				// matched, and the strategy receives it as null.
				viewLayoutStrategyInstance.DetailViewLayoutNodeGenerate(node, detailViewAttribute, detailViewInfo);
			}
		}
	}
}
