/*
 * Web module that only declares dependencies: InitializeComponent fills RequiredModuleTypes with
 * the shared Northwind module, the ASP.NET system module, and the Fentania, OLAP,
 * managed-operations, settings and view-variants modules. The framework then loads them together
 * with this one.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.ActionControls;
using DevExpress.ExpressApp.Lists;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using System.Web.UI;

namespace Fentania.Northwind.Web {
    /// <summary>
    /// Limits the designer toolbox to showing this module in web platform projects.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class NorthwindWebModule : DevExpress.ExpressApp.ModuleBase {
        private System.ComponentModel.IContainer components;
        public NorthwindWebModule() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called from the constructor, so the list is complete before the application reads it.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.NorthwindModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Web.FentaniaWebModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.FentaniaManagedOperationsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Olap.FentaniaOlapModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Olap.Web.FentaniaOlapWebModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.Web.FentaniaManagedOperationsWebModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Settings.Web.FentaniaBCSettingsWebModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Olap.FentaniaOlapModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.Olap.Web.FentaniaOlapWebModule));
        }
    }
}
