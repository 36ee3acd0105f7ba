/*
 * Declares the module that adds business-operation items to the arm control. Its constructor
 * registers the core, arms and business-operations modules as required modules, and it adds no
 * database updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Arms;
using FentaniaModule = Fentania.FentaniaModule;

namespace Fentania.BC.BusinessOperations.Arm
{
    [ToolboxBitmap(typeof (FentaniaBusinessOperationsModule), "Bitmaps256.RXFArm.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBusinessOperationsArmModule : ModuleBase
    {
        /// <summary>
        /// Container for designer components; Dispose frees it only if it was set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override  void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaArmsModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
        }

        #endregion
        public FentaniaBusinessOperationsArmModule()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The empty updater list means no database changes are made for any stored version.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
    }
}
