/*
 * Module that plugs the workflow domain into the application. Its constructor declares the modules
 * it depends on, and Setup keeps the application reference. CustomizeTypesInfo adjusts the
 * metadata of the built-in workflow definition and running-instance types: it switches off
 * deferred deletion, strips validation rule ids and makes one member persistent. RegisterDC is a
 * static entry point that registers the module's domain component interfaces as entities in the
 * global XafTypesInfo.Instance, passing EntityNamespace with each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.Utils;
using DevExpress.Xpo;
using Fentania.Workflow.BusinessOperations;
using Fentania.Workflow.DC;
using Fentania.BC;
using DevExpress.ExpressApp.ViewVariantsModule;
using Fentania.BC.Model;
using DevExpress.Persistent.Validation;

namespace Fentania.Workflow {
    [ToolboxBitmap(typeof(FentaniaWorkflowModule), "Bitmaps256.Workflow.ico"), ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaWorkflowModule : ModuleBase {
        /// <summary>
        /// Value passed with each RegisterEntity call in RegisterDC.
        /// </summary>
        public const string EntityNamespace = "WF";

        private System.ComponentModel.IContainer components;
        
        public FentaniaWorkflowModule() {
            InitializeComponent();
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);
            Application = application;
        }

        public override void CustomizeTypesInfo(ITypesInfo typesInfo) {
            base.CustomizeTypesInfo(typesInfo);

            var wfTypeInfo = typesInfo.FindTypeInfo(typeof(IDCWorkflowDefinition));
            // With deferred deletion off, workflow definitions are removed from storage instead of
            // being marked as deleted.
            wfTypeInfo.AddAttribute(new DeferredDeletionAttribute(false));

            // Sets Id to null on each validation rule attribute passed in; the attributes
            // themselves stay on the member.
            Action<IEnumerable<RuleBaseAttribute>> changeID = (attrs) => {
                foreach (var attr in attrs) {
                    ((IRuleBaseProperties)attr).Id = null;
                }
            };

            Action<IMemberInfo> changeRuleId = (memberInfo) => {
                if (memberInfo == null) {
                    return;
                }
                // Rule attributes are collected both with and without inheritance; a member that
                // is not found is skipped by the null check above.
                changeID(memberInfo.FindAttributes<RuleBaseAttribute>(true));
                changeID(memberInfo.FindAttributes<RuleBaseAttribute>(false));
            };

            changeRuleId(wfTypeInfo.FindMember("IsValidActivity"));
            changeRuleId(wfTypeInfo.FindMember("TargetObjectType"));
            changeRuleId(wfTypeInfo.FindMember("Name"));

            var wfProcessInstanceInfo = typesInfo.FindTypeInfo(typeof(IDCRunningWorkflowInstanceInfo));
            // Removing NonPersistentAttribute makes TrackingRecordVisualizationInfo a stored
            // member of running workflow instances. The cast requires the member info to derive
            // from BaseInfo.
            var visualizationInfoMemberInfo = wfProcessInstanceInfo.FindMember("TrackingRecordVisualizationInfo");
            ((BaseInfo)visualizationInfoMemberInfo).RemoveAttributes<NonPersistentAttribute>();
        }

        /// <summary>
        /// Each call registers one domain component interface with the global types info, passing
        /// EntityNamespace.
        /// </summary>
        public static void RegisterDC() {
            ITypesInfoExtensions.RegisterEntity<DCWorkflowProcessInstance>(XafTypesInfo.Instance, 
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCDocflowStage>(XafTypesInfo.Instance, 
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCBusinessOperation>(XafTypesInfo.Instance, 
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCBusinessOperationParameter>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCBusinessProcess>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCBusinessOperationBase>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCWorkflowProcessGroup>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCProcessDefinition>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCWorkflowProcessParameter>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCWorkflowProcess>(XafTypesInfo.Instance,
                EntityNamespace);
            ITypesInfoExtensions.RegisterEntity<DCDocflowStage>(XafTypesInfo.Instance,
                EntityNamespace);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The framework loads the listed modules before this one, so the workflow, conditional
        /// appearance, view variants and both BC modules are available to it.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Workflow.WorkflowModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.FentaniaBCModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.BC.Model.FentaniaBCModelModule));
        }

    }
}
