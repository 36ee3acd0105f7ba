/*
 * Declares a Windows Forms XAF module whose main job is to bring in other modules. The constructor
 * calls InitializeComponent, which adds those modules to RequiredModuleTypes so that XAF loads
 * them along with this one. The module adds no database updaters, and Dispose releases the
 * designer container when one exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;

namespace Fentania.BC.BusinessOperations.Win {
    [ToolboxBitmap(typeof(FentaniaBusinessOperationsWinModule), "Bitmaps256.BC_BusinessOperations_Win.ico")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBusinessOperationsWinModule : ModuleBase {
        private IContainer components;

        public FentaniaBusinessOperationsWinModule() {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace,
            Version versionFromDB) {
            // Returning the empty updater set means this module runs no schema or data update
            // steps when the database version is checked.
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each type added here becomes a dependency that XAF resolves when it builds the
        /// application's module list.
        /// </summary>
        void InitializeComponent() {
            //
            // FentaniaBusinessOperationsWinModule
            //
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
            RequiredModuleTypes.Add(typeof(Fentania.BC.Win.FentaniaBCWinModule));
            RequiredModuleTypes.Add(typeof(BC.FentaniaBCModule));
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule));
        }
    }
}
