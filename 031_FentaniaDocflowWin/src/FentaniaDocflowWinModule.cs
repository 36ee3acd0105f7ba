/*
 * Declares the Windows Forms module of the docflow feature. Its constructor lists the modules it
 * requires, and it supplies a single database updater.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.FileAttachments.Win;
using DevExpress.ExpressApp.HtmlPropertyEditor.Win;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.BC.Win;
using Fentania.Docflow.DatabaseUpdate;
using Fentania.Editors.Win;

namespace Fentania.Docflow.Win
{
    /// <summary>
    /// These attributes place the module in a toolbox tab for the Windows Forms platform and give
    /// it an icon.
    /// </summary>
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxBitmap(typeof(FentaniaDocflowWinModule), "Bitmaps256.Docflow_Win.ico")]
    public sealed class FentaniaDocflowWinModule : ModuleBase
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
            RequiredModuleTypes.Add(typeof(FentaniaDocflowModule));
            RequiredModuleTypes.Add(typeof(FileAttachmentsWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(HtmlPropertyEditorWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCWinModule));
            RequiredModuleTypes.Add(typeof(FentaniaEditorsWinModule));
        }

        public FentaniaDocflowWinModule()
        {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Each call creates a new Updater for the given object space and the version stored in
            // the database.
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
    }
}
