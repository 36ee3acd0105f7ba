/*
 * Adds a Model localization group with a caption entry for each model interface that extends
 * IModelBCFolder, plus an item for each of its folder-typed properties. The interfaces come from
 * collecting the model's base interface and extenders again, read by reflection from a non-public
 * field of the model creator. If any of those pieces is missing, the node is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace Fentania.BC.Model.NodeGenerators {
    public class IModelLocalizationNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelLocalizationNodesGenerator> {
		public override void UpdateNode(ModelNode node) {
			var field = typeof(ModelApplicationCreator).GetField("properties", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic);
			if(field == null)
				return;
			ModelApplicationCreatorProperties props = (ModelApplicationCreatorProperties)field.GetValue(node.Root.CreatorInstance);
			if(props == null)
				return;
			if(props.InterfacesExtenders == null)
				return;
			if(props.ModelApplicationNodeBaseInterface == null)
				return;
			CollectedInterfaces collectedInterfaces = new ModelInterfacesCollector().Collect(props.ModelApplicationNodeBaseInterface, props.InterfacesExtenders);
			if(collectedInterfaces.InterfacesToImplement == null)
				return;
			List<Type> interfacesToImplement = collectedInterfaces.InterfacesToImplement.Where(@interface => @interface.GetInterface(typeof(IModelBCFolder).FullName) != null).ToList();
			IModelLocalizationGroup localizationGroup = node.AddNode<IModelLocalizationGroup>("Model");
			foreach(var @interface in interfacesToImplement) {
				String groupId = @interface.FullName;
				// Existing group and item nodes are reused and their values overwritten.
				IModelNode _group = localizationGroup.GetNode(groupId);
				if(_group == null)
					_group = localizationGroup.AddNode<IModelLocalizationGroupValue>(groupId);
				IModelLocalizationGroupValue localizationGroupValue = (IModelLocalizationGroupValue)_group;
				String caption = @interface.Name;
				// The caption is the interface name without a leading IModel, so IModelBCLayers
				// gives BCLayers, unless a NodeCaption model default with text replaces it.
				caption = (caption.StartsWith("IModel")) ? caption.Substring("IModel".Length) : caption;
				{
					var attr = System.Attribute.GetCustomAttributes(@interface, typeof(ModelDefaultAttribute)).OfType<ModelDefaultAttribute>().FirstOrDefault(a => a.PropertyName == "NodeCaption");
					if(attr != null && attr.PropertyName == "NodeCaption" && !string.IsNullOrWhiteSpace(attr.PropertyValue))
						caption = attr.PropertyValue;
				}
				localizationGroupValue.Value = caption;
				// Only properties whose type extends IModelBCFolder get an item, with the property
				// name as its value.
				foreach(var property in @interface.GetProperties()) {
					if(property.PropertyType.GetInterface(typeof(IModelBCFolder).FullName) == null)
						continue;
					String nodeId = property.Name;
					IModelNode _node = localizationGroupValue.GetNode(nodeId);
					if(_node == null)
						_node = localizationGroupValue.AddNode<IModelLocalizationItem>(nodeId);
					IModelLocalizationItem localizationItem = (IModelLocalizationItem)_node;
					localizationItem.Value = property.Name;
				}
			}
		}
	}
}
