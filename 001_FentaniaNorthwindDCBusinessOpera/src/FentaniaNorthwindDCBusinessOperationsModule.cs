/*
 * An XAF module that makes the order business operations available. It declares three required
 * Fentania modules and registers the IChangeFreightParams entity during Setup. It lists operation
 * and service types through IBusinessOperationContainer. It also subscribes to SetupComplete to
 * register ChangeFreightContext with its service separately. GetModuleUpdaters supplies one
 * Updater for database updates.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Arm;
using Fentania.Northwind.DC.BusinessOperations.DatabaseUpdate;
using Fentania.BC.Model;

namespace Fentania.Northwind.DC.BusinessOperations
{
    /// <summary>
    /// Module that declares the order business operations and requires the Fentania
    /// business-operation and model modules.
    /// </summary>
    public sealed class FentaniaNorthwindDCBusinessOperationsModule : ModuleBase, IBusinessOperationContainer
    {
        /// <summary>
        /// The components container is only ever disposed. InitializeComponent never creates it, so
        /// it stays null.
        /// </summary>
        private IContainer components;

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // The entity name "ChangeFreightParams" is what lets IChangeFreightParams serve as the
            // stored parameter type used by ChangeFreightWithPersistentParams.
            XafTypesInfo.Instance.RegisterEntity("ChangeFreightParams", typeof(IChangeFreightParams));
            // The handler runs after application setup completes. ChangeFreightContext is
            // registered only there and is absent from the type list below.
            application.SetupComplete += AlternativeRegisterBusinessOperations;
        }

        public FentaniaNorthwindDCBusinessOperationsModule()
        {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // The updater receives the object space and the version stored in the database.
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] {updater};
        }

        #region IBusinessOperationContainer Members

            /// <summary>
            /// The iterator yields types lazily each time it is enumerated. Each operation type is
            /// followed by its service types.
            /// </summary>
            IEnumerable<Type> IBusinessOperationContainer.BusinessOperationTypes
            {
                get
                {

                    yield return typeof(CalcOrderTotal);
                    yield return typeof(CalcWithoutDiscount);
                    yield return typeof(CalcWithDiscount);
                    yield return typeof(CalcOrderTotalList);
                    yield return typeof(CalcWithoutDiscountList);
                    yield return typeof(CalcWithDiscountList);
                    yield return typeof(ChangeFreight);
                    yield return typeof(ChangeFreightDefaultImpl);
                    yield return typeof(ReversibleOperation);
                    yield return typeof(ReversibleOperationDefaultImplementation);
                    yield return typeof(ChangeFreightWithPersistentParams);
                    yield return typeof(ChangeFreightWithPersistentParamsDefaultImpl);
                }
            }

        #endregion

        private void AlternativeRegisterBusinessOperations(object sender, EventArgs e)
        {
            // The service types are passed as an array, so more than one could be attached to the
            // operation in this call.
            BusinessOperationManager.Instance.RegisterBusinessOperation(typeof(ChangeFreightContext),
                new []{typeof(ChangeFreightContextDefaultImpl)});
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dependencies are declared here so that the required modules are loaded before this one.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
            RequiredModuleTypes.Add(typeof(FentaniaBCModelModule));
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsArmModule));
        }
    }
}
