/*
 * Domain logic for the BC root node; it only keeps the node it was built for.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model {
	[DomainLogic(typeof(IModelFentaniaBC))]
	public class IModelBC_Logic {
		readonly IModelFentaniaBC This;
		public IModelBC_Logic(IModelFentaniaBC This) {
			this.This = This;
		}
	}
}
