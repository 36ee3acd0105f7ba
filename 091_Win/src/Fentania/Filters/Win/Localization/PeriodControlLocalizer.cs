/*
 * Supplies the display strings for the period control through a replaceable static localizer. The
 * active instance starts as a resource-based localizer that reads the PeriodControlRes resources
 * from the PeriodControl assembly. The XAF variant routes the same lookups through an XAF resource
 * manager, so strings can come from the application model, and it becomes active when Activate is
 * called. Subclasses change the resource source by overriding CreateResourceManager, which the
 * base constructor calls.
 */
using System.ComponentModel;
using Fentania.Filters.Win;
using DevExpress.ExpressApp.Localization;
using System.Resources;
using DevExpress.ExpressApp.Model;
using System.Reflection;

namespace Fentania.Filters.Win.Localization {
    public class PeriodControlLocalizer {
        static PeriodControlLocalizer active;

        static PeriodControlLocalizer() {
            active = CreateDefaultLocalizer();
        }
        public static PeriodControlLocalizer Active {
            get { return active; }
            // Assigning null installs a fresh default localizer instead of storing null, so Active
            // never returns null.
            set {
                if (value == null) {
                    active = CreateDefaultLocalizer();
                    return;
                }
                active = value;
            }
        }

        public static PeriodControlLocalizer CreateDefaultLocalizer() {
            return new PeriodControlResLocalizer();
        }
        public virtual string GetLocalizedString(PeriodControlStringId id) {
            return "constants";
        }
    }

    public class PeriodControlResLocalizer : PeriodControlLocalizer {
        ResourceManager manager;
        protected virtual ResourceManager Manager {
            get {
                return manager;
            }
        }
        public PeriodControlResLocalizer()
            : base() {
            // This calls a virtual method from the constructor, so a subclass override runs before
            // the subclass's own constructor body. PeriodControlXafLocalizer relies on this to
            // build its logic object.
            CreateResourceManager();
        }
        protected virtual void CreateResourceManager() {
            if (manager != null) { manager.ReleaseAllResources(); }
            manager = new ResourceManager("Fentania.Filters.Win.PeriodControlRes", typeof(PeriodControl).Assembly);
        }

        public override string GetLocalizedString(PeriodControlStringId id) {
            // The key is the enum type name, a dot and the member name, so a member X gives
            // "PeriodControlStringId.X". A missing resource yields an empty string, not null.
            string key = typeof(PeriodControlStringId).Name + "." + id.ToString();
            string result = Manager.GetString(key);
            if (result == null) {
                return "";
            }
            return result;
        }
    }

    [DisplayName(@"Fentania Period Control")]
    public class PeriodControlXafLocalizer : PeriodControlResLocalizer, IXafResourceLocalizer, IXafResourceManagerParametersProvider {
        ControlResourcesLocalizerLogic logic;
        IXafResourceManagerParameters xafResourceManagerParameters;

        protected override void CreateResourceManager() {
            logic = new ControlResourcesLocalizerLogic(this);
        }
        /// <summary>
        /// The inherited GetLocalizedString looks up strings through the logic's manager, using the
        /// same key format as the base class.
        /// </summary>
        protected override ResourceManager Manager {
            get {
                return logic.Manager; 
            }
        }
        public void Activate() {
            PeriodControlLocalizer.Active = this;
        }
        public void Reset() {
            ((XafResourceManager)Manager).ReloadModelData();
        }
        public IXafResourceManagerParameters XafResourceManagerParameters {
            get {
                // Built once on first access. Its key prefix matches the format that
                // GetLocalizedString uses.
                if (xafResourceManagerParameters == null) {
                    xafResourceManagerParameters = new XafResourceManagerParameters(
                        typeof(PeriodControl).FullName,
                        typeof(PeriodControl).Namespace + ".PeriodControlRes",
                        "PeriodControlStringId.",
                        Assembly.GetExecutingAssembly());
                }
                return xafResourceManagerParameters;
            }
        }
        public void Setup(IModelApplication applicationNode) {
            logic.Setup(applicationNode);
        }
    }
}
