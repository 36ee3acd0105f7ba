/*
 * Application module that wires the demo's domain components into XAF. Its constructor runs
 * InitializeComponent, which adds the system module and the other required modules to
 * RequiredModuleTypes. Setup subscribes to LoggedOn and points the workflow module at the DC
 * workflow types. It also installs the numerator persistence provider and registers the security,
 * workflow, to-do list, document-flow and business entities, plus the Company contractor
 * extension. After each logon a new settings accessor is built for the current user;
 * GetModuleUpdaters supplies the seeding Updater, and BusinessOperationTypes lists the test
 * operation with its two services.
 */
using System;
using System.Collections.Generic;
using Fentania.DC;

namespace Fentania.BCDemo
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.ExpressApp.Workflow;
    using DevExpress.Persistent.Validation;
    using Fentania.BC;
    using Fentania.BC.BusinessOperations;
    using Fentania.BC.Entities;
    using Fentania.BCDemo.BusinessObjects;
    using Fentania.BCDemo.BusinessObjects.CD;
    using Fentania.BCDemo.Security;
    using Fentania.BC.Numerators;
    using Fentania.BC.Numerators.DC;
    using Fentania.Security.Strategy.DC;

    /// <summary>
    /// Основной модуль приложения.
    /// </summary>
    public sealed partial class BCDemoModule : ModuleBase, IBusinessOperationContainer
    {
        /// <summary>
        /// Namespace passed to every RegisterEntity call in Setup.
        /// </summary>
        public const string EntityNamespace = "App";
        public BCDemoModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Регистратор событий.
        /// </summary>
        public override void Setup( XafApplication application )
        {
            base.Setup( application );

            // The handler replaces the static settings accessor on every logon, so settings follow
            // the user who has just logged on.
            application.LoggedOn += application_LoggedOn;
            // FindModule returns null when the workflow module is not part of the application, and
            // the workflow types are then left unset.
            WorkflowModule m = application.Modules.FindModule<WorkflowModule>();
            if ( m != null )
            {
                m.RunningWorkflowInstanceInfoType = typeof( Fentania.Workflow.DC.DCWorkflowProcessInstance );
                m.WorkflowDefinitionType          = typeof( Fentania.Workflow.DC.DCWorkflowProcess );
            }

            // The provider instance is installed on the shared NumeratorManager singleton, so
            // numerators used afterwards persist through it.
            DCNumeratorPersistenceProvider persistence = new DCNumeratorPersistenceProvider( null );
            NumeratorManager.Instance.PersistenceProvider = persistence;

            DCSecurity.RegisterSecurity();
            DCSecurity.RegisterDCSecuritySystemRole( "DCSecuritySystemRole" );
            Fentania.Workflow.FentaniaWorkflowModule.RegisterDC();
            Fentania.BC.ToDoList.ToDoListModule.RegisterDC();

            if ( !EntityFactory.Enabled )
                Fentania.BC.CD.FentaniaBCCDModule.RegisterDC();


            // RegisterSharedPart declares these interfaces as shared parts, the XAF
            // domain-component form for interfaces that entities implement rather than entities of
            // their own.
            XafTypesInfo.Instance.RegisterSharedPart( typeof(Fentania.BC.ToDoList.DC.DCWorkflowParticipant ));
            XafTypesInfo.Instance.RegisterSharedPart( typeof(Fentania.BC.ToDoList.DC.DCWorkflowGroupParticipant ));

            XafTypesInfo.Instance.RegisterSharedPart( typeof(  Fentania.Security.Strategy.DC.IDCSecuritySystemUser ) );


            Fentania.Docflow.FentaniaDocflowModule.RegisterDocflowObjects();


            // Security
            XafTypesInfo.Instance.RegisterEntity< IDCSecurityUser >( EntityNamespace, false );

            XafTypesInfo.Instance.RegisterEntity<DocflowDocument>( EntityNamespace, false );

            XafTypesInfo.Instance.RegisterEntity<BusinessObjects.CD.Goods>( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity<BusinessObjects.CD.GoodsGroup>( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity<BusinessObjects.CD.ReleasedUnit>( EntityNamespace );

            XafTypesInfo.Instance.RegisterEntity< BusinessObjects.CD.MeasureUnit >( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity< BusinessObjects.CD.MeasureUnitGroup >( EntityNamespace );

            XafTypesInfo.Instance.RegisterEntity<BusinessObjects.CD.MatterGrade>( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity<BusinessObjects.DemoMatterGrade>( EntityNamespace );

            XafTypesInfo.Instance.RegisterEntity<ContractorGroup>( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity<Contractor>( EntityNamespace );
            XafTypesInfo.Instance.RegisterEntity<Fentania.BC.DC.PersistentNote>( EntityNamespace, false );

            // extensions
            XafTypesInfo.Instance.RegisterEntity< AsContractorExtension >( EntityNamespace );
 

            // Company and AsContractorExtension are both registered as entities before
            // RegisterExtension links them under the member name "Contractor".
            // ExpandObjectMembers.Never keeps that member's properties from being expanded in the
            // owner's views. The Contractor() extension method reads this link back.
            XafTypesInfo.Instance.RegisterEntity< BusinessObjects.CD.Company >( EntityNamespace );
            Fentania.BC.Entities.EntityExtensions.RegisterExtension<BusinessObjects.CD.Company, 
                                                                  AsContractorExtension>(
                 "Contractor" 
                ,null 
                ,DevExpress.Persistent.Base.ExpandObjectMembers.Never 
                ,false );

        }

        /// <summary>
        /// XAF asks for updaters when it checks the database; the single Updater seeds demo data
        /// after a schema update.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters( IObjectSpace objectSpace, Version versionFromDB )
        {
            return new ModuleUpdater[] { new DatabaseUpdate.Updater( objectSpace, versionFromDB ) };
        }

        /// <summary>
        /// Does nothing when the sender is not an XafApplication. Otherwise it builds a new
        /// BCDemoSettingsAccessor, which replaces any earlier instance, and selects the slice keyed
        /// by SecuritySystem.CurrentUser.
        /// </summary>
        void application_LoggedOn( object sender, LogonEventArgs e )
        {
            var app = sender as XafApplication;
            if ( app == null )
                return;
            BCDemoSettingsAccessor.Instance = new BCDemoSettingsAccessor( app );
            BCDemoSettingsAccessor.Instance.CurrentSlice = BCDemoSettingsAccessor.Instance.GetSlice( new object[] { SecuritySystem.CurrentUser } );
        }

        /// <summary>
        /// Iterator: each enumeration yields the same three types in this order, the operation
        /// first and then its two services.
        /// </summary>
        public IEnumerable<Type> BusinessOperationTypes
        {
            get
            {
                yield return typeof( Fentania.BCDemo.BusinessObjects.TestBusinessOperation );
                yield return typeof( Fentania.BCDemo.BusinessObjects.TestOperationService );
                yield return typeof( Fentania.BCDemo.BusinessObjects.Test1OperationService );
            }
        }
    }
}
