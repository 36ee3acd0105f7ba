/*
 * Registers a Windows Forms module that requires FentaniaModule and the system Windows Forms
 * module. The constructor installs the Win URL manager as the shared instance. Setup then replaces
 * the bar action items factory provider and hooks template creation. For a WinApplication it also
 * hooks exception handling, and it directs user model differences to a file store. Template
 * creation maps custom template contexts to specific forms. The exception handler unwraps nested
 * action execution wrappers before showing a message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using System.ComponentModel;
using DevExpress.ExpressApp.Win.Localization;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Fentania.Win.Templates;

namespace Fentania.Win {
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxBitmap(typeof(FentaniaWinModule), "Bitmaps256.Fentania_Win.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaWinModule : ModuleBase {
        private IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
            this.RequiredModuleTypes.Add(typeof(SystemWindowsFormsModule));
            this.ResourcesExportedToModel.Add(typeof(LargeStringEditFindFormLocalizer));
        }

        public FentaniaWinModule() {
            InitializeComponent();
            // Done in the constructor, so the Win URL manager is set as soon as the module object
            // exists, before Setup runs.
            FentaniaUrlManager.SetInstance(new FentaniaUrlManagerWin());
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            BarActionItemsFactoryProvider.Instance = new FentaniaBarActionItemsFactoryProvider();
            application.CreateCustomTemplate += new EventHandler<CreateCustomTemplateEventArgs>(application_CreateCustomTemplate);
            WinApplication winApplication = application as WinApplication;
            if (winApplication != null) {
                winApplication.CustomHandleException += new EventHandler<CustomHandleExceptionEventArgs>(winApplication_CustomHandleException);
            }
            // Without a WinApplication, user model differences are stored in the application
            // folder.
            String userModelDifferenceFilePath = winApplication == null ? PathHelper.GetApplicationFolder() : winApplication.UserModelDifferenceFilePath;
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory = new FileUserModelDifferenceStoreFactory(userModelDifferenceFilePath);
        }
        void winApplication_CustomHandleException(object sender, CustomHandleExceptionEventArgs e) {
            ActionExecutionException actionExec = e.Exception as ActionExecutionException;
            // Only action execution errors that no earlier handler marked as handled are processed
            // here; any other exception is left to default handling.
            if (!e.Handled && actionExec != null) {
                Exception currentException = actionExec;
                // Descends while the current exception is an ActionExecutionException that has an
                // inner exception. For example, an ActionExecutionException wrapping another one
                // that wraps an InvalidOperationException shows the InvalidOperationException. The
                // loop stops at the first exception that is not a wrapper, or at a wrapper with no
                // inner exception.
                while (currentException is ActionExecutionException && currentException.InnerException != null) {
                    currentException = currentException.InnerException;
                }
                WinApplication.Messaging.Show(this.Application.Title, currentException);
                e.Handled = true;
            }
        }
        void application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            // Contexts are checked in order, and the first match creates the template; an
            // unmatched context leaves e.Template unchanged.
            if (e.Context == FentaniaTemplateContext.PopupContainer) {
                e.Template = new PopupContainerTemplate();
            } else if (e.Context == FentaniaTemplateContext.Wizard) {
                e.Template = new WizardForm();
            } else if (e.Context == FentaniaTemplateContext.Wizard2) {
                e.Template = new Wizard2Form();
            } else if (e.Context == FentaniaTemplateContext.Wizard3) {
                e.Template = new Wizard3Form();
            } else if (e.Context == (TemplateContext)FentaniaTemplateContext.LookupPopupFrame.Name) {
                e.Template = new LookupPopupTemplateControl();
            }
        }

        public override ICollection<Type> GetXafResourceLocalizerTypes() {
            // The module's own texts and the popup container template expose localizable resources
            // to the model.
            List<Type> types = new List<Type>();
            types.Add(typeof(Localization.FentaniaWinXafLocalizer));
            types.Add(typeof(PopupContainerTemplateLocalizer));
            return types;
        }
    }
}
