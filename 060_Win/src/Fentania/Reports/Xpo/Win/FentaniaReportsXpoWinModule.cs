/*
 * Defines an XAF Windows module that supplies no database updaters and, when constructed, adds
 * three reporting modules to its required module types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
// ReSharper disable once RedundantUsingDirective
using DevExpress.Xpo;
using Fentania.Reports.Win;
using Fentania.Reports.Xpo;

namespace Fentania.Reports.Xpo.Win {
    // For more typical usage scenarios, be sure to check out http://documentation.devexpress.com/#Xaf/clsDevExpressExpressAppModuleBasetopic.
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxBitmap(typeof(FentaniaReportsXpoWinModule), "Bitmaps256.Reports_Xpo_Win.ico")]
    [ToolboxTabNameAttribute("Fentania 14.1: Modules")]
    public sealed class FentaniaReportsXpoWinModule : ModuleBase {
        private IContainer components;
        public FentaniaReportsXpoWinModule() {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the shared empty updater list whatever versionFromDB is, so this module changes
        /// no data when the database is updated.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
        protected override void Dispose(bool disposing) {
            // The null check covers the case where components was never created.
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called from the constructor, so every instance lists the same three dependencies.
        /// </summary>
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaReportsWinModule));
            RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
            RequiredModuleTypes.Add(typeof(FentaniaReportsXpoModule));
        }
    }
}
