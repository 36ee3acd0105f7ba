/*
 * Links layer model nodes to Project layers: a layer node resolves its Layer by id through the
 * application's Project, and a layer reference reads and writes its target through its own Id.
 */
using System;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.Model {
    [DomainLogic(typeof(IModelBCLayer))]
    public class IModelBCLayer_Logic {
		readonly IModelBCLayer This;
		Project.Layer m_Layer;
		public IModelBCLayer_Logic(IModelBCLayer This) { this.This = This; }
		public Project.Layer Layer {
			get {
				// Resolved again when the cached layer's id differs from the node's; a failed
				// lookup is traced and keeps the old value.
				if(m_Layer == null || m_Layer.Id != This.Id) {
					try {
						m_Layer = ((IModelBCApplication)This.Application).Project.GetLayer(This.Id);
					} catch(Exception E) {
						System.Diagnostics.Trace.WriteLine(E.ToString());
					}
				}
				return m_Layer;
			}
		}
	}
    [DomainLogic(typeof(IModelBCLayerRef))]
    public class IModelBCLayerRef_Logic {
        public static void Set_Layer(IModelBCLayerRef instance, IModelBCLayer layer) {
            try {

                instance.Id = layer.Id;
            } catch(Exception) {
            }
        }
        public static IModelBCLayer Get_Layer(IModelBCLayerRef instance) {
            try {
				return instance.GetBCNode().ProjectLayers[instance.Id];
            } catch(Exception) {
                return null;
            }
        }
    }
}
