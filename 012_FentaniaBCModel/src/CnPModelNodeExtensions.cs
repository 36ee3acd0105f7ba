using System;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model {
	/// <summary>
	/// Helpers that reach the BC part of the application model from any node.
	/// </summary>
	public static class CnPModelNodeExtensions {
		/// <summary>
		/// Returns null instead of throwing when the node, its application or the Fentania node is
		/// missing or of another type.
		/// </summary>
		public static IModelFentaniaBC GetBCNode(this IModelNode instance) {
			try {
				if (instance == null)
					return null;
				Fentania.Model.IModelApplicationFentania model = instance.Application as Fentania.Model.IModelApplicationFentania;
				if (model == null)
					return null;
				return (IModelFentaniaBC)model.Fentania;
			} catch(Exception) {
				return null;
			}
		}
		/// <summary>
		/// Reuses an existing child with the given id, otherwise adds one; only newly added
		/// non-folder nodes are flagged as new.
		/// </summary>
		public static T FindOrAddByName<T>(this IModelNode node, string Id) where T : class, IModelBCNode {
			T res = node.GetNode(Id) as T;
			if(res == null) {
				res = node.AddNode<T>(Id);
				if(!(res is IModelBCFolder))
					(res as DevExpress.ExpressApp.Model.Core.ModelNode).SetIsNewNode(true);
			}
			return res;
		}
	}
}
