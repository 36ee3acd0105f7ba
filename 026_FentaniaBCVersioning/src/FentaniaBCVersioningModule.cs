/*
 * Registers the versioning feature with the XAF application. It declares the modules it depends
 * on, adds versioning settings to list and detail view model nodes, and registers IVersionSupport
 * as a shared part during Setup. The model extension must exist before VersionViewController reads
 * view settings through Versioning().
 */
using System.Drawing;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

using Fentania;
using Fentania.BC;
using Fentania.BC.Versioning.Model;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.Versioning
{
    [ToolboxTabName("Fentania 14.1: Modules"), ToolboxBitmap(typeof(FentaniaBCVersioningModule), "Bitmaps256.BC_Versioning.ico")]
    public sealed class FentaniaBCVersioningModule : ModuleBase
    {
        private IContainer components;

        public FentaniaBCVersioningModule()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each IModelListView and IModelDetailView node gains the IModelViewVersioning members.
        /// Versioning() casts a view node to that interface and relies on this extension being
        /// present.
        /// </summary>
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelListView, IModelViewVersioning>();
            extenders.Add<IModelDetailView, IModelViewVersioning>();
        }
        /// <summary>
        /// The versioned components share IVersionSupport: their history is shown in its list view
        /// (IVersionSupport_History_ListView), so it is a class of the model.
        /// </summary>
        public override void Setup(XafApplication application) {
            base.Setup(application);
            XafTypesInfo.Instance.RegisterSharedPart(typeof(IVersionSupport));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lists the required modules so that the framework loads them together with this one.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaBCModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(ConditionalAppearanceModule));
        }
    }
}
