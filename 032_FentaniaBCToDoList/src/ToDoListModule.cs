/*
 * Plugs the to-do list into the application. It returns one updater for the database, keeps the
 * application on setup, registers the workflow domain components, and exposes the signed-in user
 * as a participant.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using Fentania;
using Fentania.BC.ToDoList.DatabaseUpdate;
using Fentania.BC.ToDoList.DC;
using DevExpress.ExpressApp.Security;
using Fentania.BC.ToDoList.Controllers;
using DevExpress.Utils;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Actions;

namespace Fentania.BC.ToDoList
{
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed partial class ToDoListModule : ModuleBase
    {
        public ToDoListModule()
        {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            base.Application = application;
        }

        /// <summary>
        /// Registers DCWorkflowTask as a shared part and the two participant interfaces as
        /// entities. Being static, it runs only when a caller invokes it.
        /// </summary>
        public static void RegisterDC()
        {
            var res = XafTypesInfo.Instance;
            res.RegisterSharedPart(typeof(DCWorkflowTask));
            XafTypesInfo.Instance.RegisterEntity<DCWorkflowParticipant>();
            XafTypesInfo.Instance.RegisterEntity<DCWorkflowGroupParticipant>();
        }

        /// <summary>
        /// Null whenever the current user does not implement DCWorkflowParticipant, because of the
        /// as cast.
        /// </summary>
        public static DCWorkflowParticipant CurrentParticipant { get { return SecuritySystem.CurrentUser as DCWorkflowParticipant; } }
    }
}
