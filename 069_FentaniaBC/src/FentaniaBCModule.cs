/*
 * Hooks the module into application startup by adding model extensions, node generator updaters,
 * entity registrations and a custom criteria function. EntityFactory.Enabled decides whether the
 * entity-class model extension, the entity node generator updater and the ClassifierItem and
 * Document registrations are used. Setup also registers PersistentDynamicProperty and the
 * GetDynamicPropertyValue function. Once setup completes, it hooks the server security client so
 * that permission requests for types derived from DynamicPropertiesObject are asked about
 * DynamicPropertiesObject itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.Xpo;

using Fentania.BC.Entities;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.Model.NodeGenerators;
using Fentania.XF.Model.NodeGenerators;
using DevExpress.Data.Filtering;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;

namespace Fentania.BC
{
    /// <summary>
    /// The Fentania BC Application Module class.
    /// </summary>
    [ToolboxBitmap(typeof(FentaniaBCModule), "Bitmaps256.BC.ico")]
    [ToolboxTabNameAttribute("Fentania 14.1: Modules")]
    public sealed class FentaniaBCModule : ModuleBase
    {
        #region Members

        /// <summary>
        /// The namespace of entity container
        /// </summary>
        public const string EntityNamespace = "BC";

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the <c>FentaniaBCModule</c> class.
        /// </summary>
        public FentaniaBCModule()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// See <see cref="ModuleBase.CustomizeTypesInfo"/>.
        /// </summary>
        public override void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            // Adds nothing beyond what the base class does.
            base.CustomizeTypesInfo(typesInfo);
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);
            // Adds the category and bulk-edit settings to every class node and every list view
            // node.
            extenders.Add<IModelClass, IModelClassCategories>();
            extenders.Add<IModelListView, IModelListViewBulkEdit>();

            // The same flag is checked in AddGeneratorUpdaters and Setup, so the entity model
            // extension, its updater and the entity registration are used together or not at all.
            if(EntityFactory.Enabled)
            {
                extenders.Add<IModelClass, IModelEntityClass>();
            }
        }

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters)
        {
            base.AddGeneratorUpdaters(updaters);
            updaters.Add(new StatusListViewNodesGeneratorUpdater());

            // Registered after the status updater, so the updaters are added in this order.
            updaters.Add( new CategoriesNodesGeneratorUpdater());

            if (EntityFactory.Enabled)
            {
                updaters.Add(new EntityModelNodesGeneratorUpdater());
            }
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // SecuritySystem.Instance is read in the SetupComplete handler rather than here.
            application.SetupComplete += application_SetupComplete;

            if(EntityFactory.Enabled)
            {
                RegisterDC();
            }

            #region Dynamic Properites

            XafTypesInfo.Instance.RegisterEntity<PersistentDynamicProperty>(EntityNamespace, false, null);

            var function = new GetDynamicPropertyValue();

            // Custom criteria functions are registered process-wide, so the check keeps a second
            // Setup from registering the same name again.
            if (CriteriaOperator.GetCustomFunction(function.Name) == null)
            {
                CriteriaOperator.RegisterCustomFunction(function);
            }

            #endregion
        }

        void application_SetupComplete(object sender, EventArgs e)
        {
            // The cast gives null under any other security system, and then nothing is hooked.
            var client = SecuritySystem.Instance as ServerSecurityClient;

            if (client != null)
            {
                client.CustomGetBatchRequests += serverSecurityClient_CustomGetBatchRequests;
            }
        }

        void serverSecurityClient_CustomGetBatchRequests(object sender, CustomGetBatchRequestsEventArgs e)
        {
            // Only the first request in the list is looked at; an empty or missing list is left
            // untouched.
            if( e == null || e.RequestList == null || e.RequestList.Count < 1) { return; }

            var request = e.RequestList[0] as ClientPermissionRequest;
            if(request == null) { return; }

            // DynamicPropertiesHelper emits each type with a unique generated name derived from
            // DynamicPropertiesObject. Example: a request for such a generated type is replaced by
            // one for typeof(DynamicPropertiesObject), with the same member, target handle and
            // operation.
            if (typeof(DynamicPropertiesObject).IsAssignableFrom(request.ObjectType))
            {
                e.RequestList[0] = new ClientPermissionRequest(typeof(DynamicPropertiesObject), request.MemberName, request.TargetObjectHandle, request.Operation);
                // Handled is set only when the request has been replaced; other requests go
                // through unchanged.
                e.Handled = true;
            }
        }


        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Returns a single updater built for the given object space and database version.
            return new ModuleUpdater[] { new Updater(objectSpace, versionFromDB) };
        }

        /// <summary>
        /// Static, so it can be called without a module instance.
        /// </summary>
        public static void RegisterDC()
        {
            EntityFactory.Instance.RegisterEntity(typeof(ClassifierItem));
            EntityFactory.Instance.RegisterEntity(typeof(Document));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These modules are required before this one can load.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(ConditionalAppearanceModule));
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
        }
    }
}
