/*
 * Adapts the resource localizer to XAF's localization system, so managed-operation texts are
 * served through the XAF application model. Instead of a plain ResourceManager, it builds a
 * ControlResourcesLocalizerLogic over itself, and every lookup goes through that logic's manager,
 * configured from the parameters this class provides. Setup hands the application model node to
 * the logic. Activate makes this instance the global ManagedOperationLocalizer.Active. Reset
 * reloads model data into the manager.
 */
using System.Reflection;
using System.Resources;
using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Localization;

namespace Fentania.ManagedOperations.Localization
{
    [DisplayName("Fentania Managed Operations")]
    public class ManagedOperationXafLocalizer : ManagedOperationResLocalizer, IXafResourceLocalizer, IXafResourceManagerParametersProvider
    {
        private ControlResourcesLocalizerLogic logic;
        /// <summary>
        /// Runs from the base constructor, so logic exists before any Manager access, and the
        /// inherited private manager field stays null.
        /// </summary>
        protected override void CreateResourceManager()
        {
            logic = new ControlResourcesLocalizerLogic(this);
        }
        protected override ResourceManager Manager
        {
            get { return logic.Manager; }
        }

        #region IXafResourceLocalizer Members

        public void Setup(IModelApplication applicationNode)
        {
            logic.Setup(applicationNode);
        }

        public void Activate()
        {
            ManagedOperationLocalizer.Active = this;
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the logic's manager is an
        /// XafResourceManager.
        /// </summary>
        public void Reset()
        {
            ((XafResourceManager)Manager).ReloadModelData();
        }

        #endregion

        #region IXafResourceManagerParametersProvider members
        private IXafResourceManagerParameters xafResourceManagerParameters;
        public IXafResourceManagerParameters XafResourceManagerParameters
        {
            get
            {
                // Created once on first access. The key prefix "ManagedOperationStringId." matches
                // the keys that the base class builds for each id.
                if (xafResourceManagerParameters == null)
                {
                    xafResourceManagerParameters = new XafResourceManagerParameters("Fentania.ManagedOperations", "Fentania.ManagedOperations.Localization.LocalizationRes", typeof(ManagedOperationStringId).Name + ".", Assembly.GetExecutingAssembly());
                }
                return xafResourceManagerParameters;
            }
        }
        #endregion
    }
}
