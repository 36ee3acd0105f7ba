/*
 * Keeps one shared localizer in a static Active property, created as a resource-backed localizer
 * when the class is first used and restored to that default whenever null is assigned. The
 * resource-backed localizer looks up each string id in a ResourceManager and returns an empty
 * string when nothing is found. The XAF localizer overrides CreateManager, which runs from the
 * base constructor, so the manager comes from its ControlResourcesLocalizerLogic instead. Activate
 * installs that instance as Active.
 */
using System.Resources;
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp.Localization;
using DevExpress.ExpressApp.Model;

namespace Fentania.Win.Localization {
    public class FentaniaWinLocalizer {
        /// <summary>
        /// Shared by every caller and never null once the static constructor has run.
        /// </summary>
        private static FentaniaWinLocalizer _active;
        static FentaniaWinLocalizer() {
            _active = CreateDefaultLocalizer();
        }
        public static FentaniaWinLocalizer Active {
            get { return _active; }
            set { _active = value ?? CreateDefaultLocalizer(); }
        }
        public virtual string GetLocalizedString(ItemsStringId id) {
            return "constants";
        }
        static private FentaniaWinLocalizer CreateDefaultLocalizer() {
            return new FentaniaWinResourcesLocalizer();
        }
    }
    public class FentaniaWinResourcesLocalizer : FentaniaWinLocalizer {
        private System.Resources.ResourceManager _manager;
        /// <summary>
        /// CreateManager is virtual and is called here, so a subclass override runs before the
        /// subclass constructor body.
        /// </summary>
        public FentaniaWinResourcesLocalizer() {
            CreateManager();
        }
        protected virtual System.Resources.ResourceManager Manager {
            get { return _manager; }
        }
        protected virtual void CreateManager() {
            // Frees the previous manager's resources when CreateManager is called a second time.
            if(_manager != null) {
                _manager.ReleaseAllResources();
            }
            _manager = new System.Resources.ResourceManager("Fentania.Win.Localization.FentaniaWinResources", typeof(FentaniaWinLocalizer).Assembly);
        }
        public override string GetLocalizedString(ItemsStringId id) {
            // The key is the id's ToString() text, and a missing key gives an empty string rather
            // than null.
            string result = Manager.GetString(id.ToString());
            return result ?? string.Empty;
        }
    }
    [DisplayName("Fentania Win")]
    public class FentaniaWinXafLocalizer : FentaniaWinResourcesLocalizer, IXafResourceLocalizer, IXafResourceManagerParametersProvider {
        private ControlResourcesLocalizerLogic _logic;
        private IXafResourceManagerParameters _parameters;
        /// <summary>
        /// Runs during base construction, so the base _manager stays unset and Manager reads
        /// through _logic instead.
        /// </summary>
        protected override void CreateManager() {
            _logic = new ControlResourcesLocalizerLogic(this);
        }
        protected override System.Resources.ResourceManager Manager {
            get { return _logic.Manager; }
        }
        public void Activate() {
            FentaniaWinLocalizer.Active = this;
        }
        public IXafResourceManagerParameters XafResourceManagerParameters {
            // While _parameters is null, new default parameters are built on every read, with the
            // same resource base name that CreateManager uses.
            get { return _parameters ?? new XafResourceManagerParameters(typeof(FentaniaWinLocalizer).FullName, typeof(FentaniaWinLocalizer).Namespace + ".FentaniaWinResources", "", Assembly.GetExecutingAssembly()); }
        }
        #region IXafResourceLocalizer Members
        public void Setup(IModelApplication applicationNode) {
            _logic.Setup(applicationNode);
        }
        /// <summary>
        /// Assumes the logic's manager is an XafResourceManager, because the cast fails otherwise.
        /// </summary>
        public void Reset() {
            ((XafResourceManager)Manager).ReloadModelData();
        }
        #endregion
    }
}
