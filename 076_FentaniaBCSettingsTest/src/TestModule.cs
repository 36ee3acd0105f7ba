/*
 * Declares an XAF module that requires FentaniaBCSettingsModule, supplies the Updater that seeds
 * slice data and adds the IModelSettingsTest members to the IModelBCSettings model node. After
 * each logon it replaces the shared SettingsAccessor.Instance with a SettingsTestAccessor for the
 * application that raised the event.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Security.Strategy;
using System;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.Settings.Test.BusinessObjects;

namespace Fentania.BC.Settings.Test
{
    public sealed class TestModule : ModuleBase
    {
        private IContainer components;

        public TestModule() {
            InitializeComponent();            
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);

            // The handler is attached in Setup, so the accessor is created only when logon
            // completes and not while the module is being constructed.
            Application.LoggedOn += new EventHandler<LogonEventArgs>(Application_LoggedOn);
        }

        void Application_LoggedOn(object sender, EventArgs e)
        {
            // The as cast yields null when the sender is not an XafApplication; that case returns
            // and leaves the existing instance unchanged.
            var application = (sender as XafApplication);

            if (application == null)
                return;
            // A new accessor is assigned on every logon, replacing any previous instance.
            SettingsAccessor.Instance = new Settings.Test.SettingsTestAccessor(application);
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Merges the IModelSettingsTest members into every IModelBCSettings node, so the group
            // tree hangs off the settings node.
            extenders.Add<IModelBCSettings, IModelSettingsTest>(
                );
        }
		
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registering the required module makes XAF load the settings module whose types this
        /// module extends.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(FentaniaBCSettingsModule));
        }

    }
}
