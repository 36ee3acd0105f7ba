/*
 * Computed properties for BC model nodes: the ids of the first and last model layers holding a
 * node, and its editor path. Both layer getters return null when the node, its BC root or the
 * root's ProjectLayers is missing, or when any step throws.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace Fentania.BC.Model {
	[DomainLogic(typeof(IModelBCBaseNode))]
	public static class IModelBCBaseNode_Logic {
        public static string Get_CreatedAtLayer(IModelBCBaseNode instance) {
			try {
				if(instance == null)
					return null;
				if(instance.GetBCNode() == null)
					return null;
				if(instance.GetBCNode().ProjectLayers == null)
					return null;
                // The first layer copy's root application id is returned here;
                // Get_LastChangeAtLayer takes the last one instead.
                var layers = ((ModelNode)instance).EnumerateAllLayers();
                var model = layers.FirstOrDefault();
                if(model == null)
					return null;
				var appl = model.Root as ModelApplicationBase;
				if(appl == null)
					return null;
				var id = appl.Id;
				if(id == null)
					return null;
				return id;
            } catch(Exception) {
                return null;
            }
        }
		public static string Get_LastChangeAtLayer(IModelBCBaseNode instance) {
			try {
				if(instance == null)
					return null;
				if(instance.GetBCNode() == null)
					return null;
				if(instance.GetBCNode().ProjectLayers == null)
					return null;
				var layers = ((ModelNode)instance).EnumerateAllLayers();
				var model = layers.LastOrDefault();
				if(model == null)
					return null;
				var appl = model.Root as ModelApplicationBase;
				if(appl == null)
					return null;
				var id = appl.Id;
				if(id == null)
					return null;
				return id;
			} catch(Exception) {
				return null;
			}
		}

		public static String Get_NodePath(IModelBCBaseNode instance) {
			return ModelEditorHelper.GetModelNodePath((ModelNode)instance);
		}
	}
}
