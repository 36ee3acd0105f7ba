/*
 * Builds the WinForms application. It registers its modules in a fixed order and sets up
 * FentaniaAuthentication so the Active Directory logon, the standard logon and the outer logon all
 * use FentaniaAuthenticationLogonParameters. It installs FentaniaSecurityStrategy with the
 * SecuritySystem role and user types, and it updates the database whenever its version does not
 * match the modules. Objects are reached through an XPO object space provider built from what XAF
 * passes at creation.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using Fentania.Security;

namespace Fentania.FeatureCenter.Win.App {
    /// <summary>
    /// The Feature Center's WinForms application: the modules of the web Feature Center
    /// (FeatureCenterAspNetApplication) with their WinForms counterparts, the same security
    /// (FentaniaSecurityStrategy with the Fentania logon, directory users created on first logon)
    /// and a store that is brought up to date when it does not fit the modules.
    /// </summary>
    public class FeatureCenterWindowsFormsApplication : WinApplication {
        public FeatureCenterWindowsFormsApplication() {
            ApplicationName = "FeatureCenter";
            Modules.Add(new DevExpress.ExpressApp.SystemModule.SystemModule());
            Modules.Add(new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule());
            // This user type and the strategy's UserType below name the same class; changing one
            // without the other makes the security module and the strategy disagree.
            Modules.Add(new DevExpress.ExpressApp.Security.SecurityModule { UserType = typeof(SecuritySystemUser) });
            Modules.Add(new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule());
            Modules.Add(new Fentania.FentaniaModule());
            // Warning and information rules are not ignored, so validation evaluates them along
            // with errors, and validation details can be opened.
            Modules.Add(new DevExpress.ExpressApp.Validation.ValidationModule { AllowValidationDetailsAccess = true, IgnoreWarningAndInformationRules = false });
            Modules.Add(new FentaniaSecurityModule());
            Modules.Add(new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule());
            Modules.Add(new Fentania.BC.Model.FentaniaBCModelModule());
            Modules.Add(new Fentania.BC.Numerators.FentaniaBCNumeratorsModule());
            Modules.Add(new Fentania.ManagedOperations.FentaniaManagedOperationsModule());
            Modules.Add(new DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule());
            Modules.Add(new Fentania.BC.FentaniaBCModule());
            Modules.Add(new Fentania.BC.Numerators.Xpo.FentaniaBCNumeratorsXpoModule());
            Modules.Add(new Fentania.Editors.FentaniaEditorsModule());
            Modules.Add(new Fentania.BC.Xpo.FentaniaBCXpoModule());
            Modules.Add(new Fentania.Filters.FentaniaFiltersModule());
            Modules.Add(new Fentania.BC.Settings.FentaniaBCSettingsModule());
            Modules.Add(new Fentania.BC.Versioning.FentaniaBCVersioningModule());
            Modules.Add(new FeatureCenterModule());
            Modules.Add(new Fentania.Win.FentaniaWinModule());
            Modules.Add(new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase());
            Modules.Add(new DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule());
            Modules.Add(new Fentania.Editors.Win.FentaniaEditorsWinModule());
            Modules.Add(new Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule());
            Modules.Add(new Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule());
            Modules.Add(new Fentania.Security.Win.FentaniaSecurityWinModule());
            Modules.Add(new Fentania.BC.Win.FentaniaBCWinModule());
            Modules.Add(new Fentania.DockPanels.FentaniaDockPanelsModule());
            Modules.Add(new Fentania.DockPanels.Win.FentaniaDockPanelsWinModule());
            Modules.Add(new Fentania.Filters.Win.FentaniaFiltersWindowsModule());
            // Added last, after FeatureCenterModule and FentaniaEditorsWinModule, which it
            // requires and whose views and editors its generator updater changes.
            Modules.Add(new FeatureCenterWinModule());

            var authentication = new FentaniaAuthentication();
            // A user who passes Active Directory logon but has no user record gets one created at
            // that first logon instead of being refused.
            authentication.AuthenticationActiveDirectory.CreateUserAutomatically = true;
            authentication.AuthenticationActiveDirectory.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            authentication.AuthenticationStandard.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            // All three authentication objects name the same parameters type, so the logon window
            // shows one parameters object whichever authentication checks it.
            authentication.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
            Security = new FentaniaSecurityStrategy { Authentication = authentication, RoleType = typeof(SecuritySystemRole), UserType = typeof(SecuritySystemUser) };
            // Every mismatch is answered by running the updater; setting Handled only after Update
            // returns means an exception from the update still leaves the event unhandled.
            DatabaseVersionMismatch += (sender, e) => {
                e.Updater.Update();
                e.Handled = true;
            };
        }

        /// <summary>
        /// Replaces the default provider with an XPO provider built from both the connection string
        /// and the connection object that XAF supplies in args.
        /// </summary>
        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            args.ObjectSpaceProvider = new XPObjectSpaceProvider(args.ConnectionString, args.Connection);
        }
    }
}
