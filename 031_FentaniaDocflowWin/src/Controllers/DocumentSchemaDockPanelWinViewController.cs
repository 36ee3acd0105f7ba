/*
 * Adds a hidden, right-docked "Schema" panel for views whose objects implement IDocflowSupport, on
 * top of the shared schema dock panel controller. The handler appends one panel description to the
 * list that the docking controller passes in.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraBars.Docking;
using Fentania.Docflow.Controllers;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win;
using DevExpress.ExpressApp.Templates;

namespace Fentania.Docflow.Win.Controllers
{
    public class DocumentSchemaDockPanelWinViewController : DocumentSchemaDockPanelViewController
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.TargetObjectType = typeof(IDocflowSupport);
        }

        public DocumentSchemaDockPanelWinViewController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        protected override void DockingWindowControllerAddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e)
        {
            // Panels are added to the list held by the event arguments, and the handler returns
            // nothing.
            List<IModelDockPanel> dockPanels = e.Panels;

            CustomDockPanelInfoWin schemaPanel = new CustomDockPanelInfoWin();
            schemaPanel.Caption = CaptionHelper.GetLocalizedText("Captions", "Schema");
            // The Guid is a literal, so every call produces a panel with the same identifier.
            schemaPanel.Guid = Guid.Parse("8CDCCB70-F0F7-4EAF-97C0-6EA2C7A742C9");
            // The panel starts hidden, with its actions toolbar off, so it is not visible until
            // something shows it.
            schemaPanel.DockVisibility = DockVisibility.Hidden;
            schemaPanel.DockingStyle = DockingStyle.Right;
            schemaPanel.ActionsToolbarVisibility = ActionsToolbarVisibility.Hide;
            dockPanels.Add(schemaPanel);
        }
    }
}
