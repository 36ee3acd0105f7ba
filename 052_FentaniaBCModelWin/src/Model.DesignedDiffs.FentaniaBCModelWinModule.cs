/*
 * Windows module that requires FentaniaBCModelModule and reads its model differences from an
 * embedded resource name set in the constructor. Both Setup overloads call the base, and the
 * application overload also subscribes an empty SetupComplete handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using DevExpress.Xpo.DB;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Model.Win {
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCModelWinModule : ModuleBase {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adding the required module here makes it load along with this one.
        /// </summary>
        private void InitializeComponent(){
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Model.FentaniaBCModelModule));
        }

        public FentaniaBCModelWinModule(){
            ModelDifferenceResourceName = "Fentania.BC.Model.Win.Model.DesignedDiffs";
            InitializeComponent();
        }
        public override void Setup(XafApplication application){
            base.Setup(application);
            application.SetupComplete += (object sender, EventArgs args) => {
            };
        }
        public override void Setup(ApplicationModulesManager moduleManager){
            base.Setup(moduleManager);
        }
    }
}
