/*
 * Supplies localized strings for the editors from an XAF resource manager, and Activate installs
 * the localizer as the active EditorsLocalizer. CreateManager must run before Manager, Setup or
 * Reset are used, because it creates the logic object that all three go through.
 */
namespace Fentania.Editors.Localization {
	using DevExpress.ExpressApp.Localization;
	using System.Reflection;
	using DevExpress.ExpressApp.Model;
	using System.ComponentModel;
    using System.Resources;
	[DisplayName("Fentania editors")]
	public class EditorsXafLocalizer : EditorsResourcesLocalizer, IXafResourceLocalizer,IXafResourceManagerParametersProvider {
        private ControlResourcesLocalizerLogic _logic;
        private IXafResourceManagerParameters _parameters;
        protected override void CreateManager() {
            _logic = new ControlResourcesLocalizerLogic(this);
        }
        protected override ResourceManager Manager {
            get { return _logic.Manager; }
        }
        public void Activate() {
            EditorsLocalizer.Active = this;
        }
        #region IXafResourceManagerParametersProvider Members
        public IXafResourceManagerParameters XafResourceManagerParameters {
            get {
                // With no stored parameters, a default set is built from EditorsLocalizer's full
                // name, its namespace plus ".Resources.EditorsResources", and the executing
                // assembly.
                return _parameters ?? new XafResourceManagerParameters(typeof(EditorsLocalizer).FullName, typeof(EditorsLocalizer).Namespace + ".Resources.EditorsResources", "", Assembly.GetExecutingAssembly());
            }
        }

        #endregion
        public void Setup(IModelApplication applicationNode) {
            _logic.Setup(applicationNode);
        }
        public void Reset() {
            ((XafResourceManager)this.Manager).ReloadModelData();
        }
	}
}
