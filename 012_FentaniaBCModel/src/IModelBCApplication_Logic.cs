/*
 * Domain logic giving each BC application model a Project; when none was set, the getter takes it
 * from the master model node and caches it.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Model {
	[DomainLogic(typeof(IModelBCApplication))]
	public class IModelBCApplication_Logic {
		readonly IModelBCApplication This;
		Project m_Project;
		public Project Project {
			get {
				if(m_Project == null) {
					IModelBCApplication model = ((ModelNode)This).Master as IModelBCApplication;
					if(model != null)
						m_Project = model.Project;
				}
				return m_Project;
			}
			set {
				m_Project = value;
			}
		}
		public IModelBCApplication_Logic(IModelBCApplication This) { this.This = This; }
	}
}
