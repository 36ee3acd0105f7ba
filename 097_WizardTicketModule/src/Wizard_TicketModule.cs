/*
 * Declares the application module: the constructor loads the required modules and sets how
 * BaseObject keys are generated, GetModuleUpdaters gives the framework a single Updater per
 * update, and CustomizeTypesInfo runs the alias helper after the base customization.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using Fentania;
using System.Collections.Generic;
using Wizard_Ticket.Module.DatabaseUpdate;

namespace Wizard_Ticket.Module
{
    /// <summary>
    /// Module entry: requires the system module and Fentania, seeds data through Updater, and
    /// registers calculated alias members.
    /// </summary>
    public sealed class Wizard_TicketModule : ModuleBase
    {
        private IContainer components = null;

        public Wizard_TicketModule()
        {
            InitializeComponent();

            // Static setting, so every BaseObject-derived object in the application generates its
            // Oid in AfterConstruction.
            BaseObject.OidInitializationMode = OidInitializationMode.AfterConstruction;
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // A new array is built on each call, holding one updater on the given object space and
            // stored database version.
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
            
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }

        public override void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            base.CustomizeTypesInfo(typesInfo);
            // Runs after the base customization, so it works on the types info as the base module
            // leaves it.
            CalculatedPersistentAliasHelper.CustomizeTypesInfo(typesInfo);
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
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
        }
    }
}
