/*
 * Registers the report menu module with the framework. Through InitializeComponent it declares the
 * arms module as a required dependency.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.Arms;

namespace Fentania.Reports.Arm
{
    public sealed partial class FentaniaReportsArmModule : ModuleBase
    {
        public FentaniaReportsArmModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns no updaters, so this module makes no database changes during version updates.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
    }
}
