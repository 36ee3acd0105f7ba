/*
 * Adds a closable, resizable, collapsible "Schema" dock panel to web views whose object implements
 * IDocflowSupport. The base controller raises the add-custom-panels event, and this class answers
 * it with one web panel description. The constructor runs InitializeComponent before
 * RegisterActions, so the target type is already set when the actions are registered.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using Fentania.Docflow.Controllers;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web;

namespace Fentania.Docflow.Web.Controllers
{
    public class DocumentSchemaDockPanelWebViewController : DocumentSchemaDockPanelViewController
    {
        private IContainer components;

        public DocumentSchemaDockPanelWebViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // This runs after base.OnActivated, so the value stored here under the "Disabled" key
            // replaces any value the base stored under that key during activation.
            Active.SetItemValue("Disabled", false);
        }
        protected override void DockingWindowControllerAddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e)
        {
            var panels = e.Panels;
            // The Guid is a fixed literal, so the panel has the same identity on every run. The
            // caption is the "Schema" item of the "Captions" localization group.
            var customDockPanelInfo = new CustomDockPanelInfoWeb
            {
                Caption = CaptionHelper.GetLocalizedText("Captions", "Schema"),
                Guid = Guid.Parse("8CDCCB70-F0F7-4EAF-97C0-6EA2C7A742C9"),
                AllowClose = true,
                ShowHeader = true,
                ShowCollapseButton = true,
                ActionsToolbarVisibility = ActionsToolbarVisibility.Hide,
                AllowResize = true
            };
            panels.Add((IModelDockPanel)customDockPanelInfo);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TargetObjectType = typeof(Fentania.Docflow.IDocflowSupport);
        }
    }
}
