/*
 * Defines the docflow XAF module. Its constructor declares the modules it depends on. It extends
 * the Fentania model node with the docflow node and supplies the database updater. Its static
 * method registers the docflow domain components as entities under the Docflow prefix, and this
 * has to happen before the application's types are set up.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.BC;
using Fentania.BC.BusinessOperations;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.DockPanels;
using Fentania.Docflow.DC;
using Fentania.Docflow.DC.Participants;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;
using Fentania.Docflow.Model;
using Fentania.Editors;
using Fentania.ManagedOperations;
using Fentania.Model;

namespace Fentania.Docflow
{
    /// <summary>
    /// The platform-neutral docflow module: documents with schemas, tasks, signatures and
    /// participants described in the model's Docflow node.
    /// </summary>
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaDocflowModule : ModuleBase
    {
        /// <summary>
        /// Prefix of the names of the docflow entities.
        /// </summary>
        public const string EntityNamespace = "Docflow";

        /// <summary>
        /// XAF loads every module listed here along with this one, so the docflow types can rely on
        /// all of them.
        /// </summary>
        public FentaniaDocflowModule()
        {
            RequiredModuleTypes.Add(typeof(FentaniaModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCModelModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCModule));
            RequiredModuleTypes.Add(typeof(ToDoListModule));
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
            RequiredModuleTypes.Add(typeof(FentaniaManagedOperationsModule));
            RequiredModuleTypes.Add(typeof(FentaniaDockPanelsModule));
            RequiredModuleTypes.Add(typeof(FentaniaEditorsModule));
        }

        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);
            // Adds IModelFentaniaDocflow's members to IModelFentania, so the docflow settings live
            // inside the Fentania model node.
            extenders.Add<IModelFentania, IModelFentaniaDocflow>();
        }

        /// <summary>
        /// The updater makes the participants that the model's Docflow node names.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // Only one updater is returned; versionFromDB is passed to it so it can tell which
            // version the database holds.
            return new ModuleUpdater[] { new DatabaseUpdate.Updater(objectSpace, versionFromDB) };
        }

        /// <summary>
        /// Registers the docflow domain components; the programs call it before setup, with the
        /// document components of their own that implement IDocflowSupport.
        /// </summary>
        public static void RegisterDocflowObjects()
        {
            // IDocflowSupport is a shared part rather than an entity, so the programs' own
            // document components can include it.
            XafTypesInfo.Instance.RegisterSharedPart(typeof(IDocflowSupport));
            // The order is: group and base task, then each task kind, then document properties,
            // notes, plans and versions, then the signature kinds, then the participant kinds.
            XafTypesInfo.Instance.RegisterEntity<IDocflowTasksGroup>(EntityNamespace, false);
            // The base task is registered in its own right, besides each kind below that extends
            // it.
            XafTypesInfo.Instance.RegisterEntity<IDocflowTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowApprovalSignatureTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowAutomaticSignatureTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowConditionalSignatureTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowDependentSignatureTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowBusinessOperationTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowCaseTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowCreateByTemplateTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowCreateLinkedDocumentTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowShowDetailViewTask>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowShowListViewTask>(EntityNamespace, false);
            // Entities that belong to a document: properties, notes, plans and document versions.
            XafTypesInfo.Instance.RegisterEntity<IDocflowProperty>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowNote>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowPlan>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowDocumentVersion>(EntityNamespace, false);
            // Signature kinds; the automatic and dependent ones are declared in the Signatures
            // namespace.
            XafTypesInfo.Instance.RegisterEntity<IDocflowApprovalSignature>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowConditionalSignature>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowAutomaticSignature>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowDependentSignature>(EntityNamespace, false);
            // Participant entities for a user, a user group and a role.
            XafTypesInfo.Instance.RegisterEntity<IDocflowParticipantUser>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowParticipantUserGroup>(EntityNamespace, false);
            XafTypesInfo.Instance.RegisterEntity<IDocflowParticipantRole>(EntityNamespace, false);
        }
    }
}
