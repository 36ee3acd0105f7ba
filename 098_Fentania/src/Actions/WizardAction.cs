/*
 * Defines a popup action that opens a wizard dialog. Each time the popup parameters are requested,
 * it creates a fresh object space and lets CreateWizardObject subscribers supply the object to
 * edit, or else creates one of ObjectType. It shows that object in an editable detail view taken
 * from the first step of the wizard model found by the action's Id. The object space lives as long
 * as the dialog controller and is disposed with it. CreateWizardObjectEventArgs carries that
 * object space to handlers so any object they create belongs to the same space.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.Data.Filtering;
using Fentania.Model;

namespace Fentania.Actions {
    public class WizardAction : PopupWindowShowAction {

        public WizardAction() : this(null) { }
        public WizardAction(IContainer container) : base(container) {
            ShowDefaultWelcomeView = true;
            IsSizeable = false;
            // Also passed as the popup context in the handler below, so the dialog uses the Wizard
            // template unless this property is changed.
            TemplateContext = FentaniaTemplateContext.Wizard;
            this.CustomizePopupWindowParams += new CustomizePopupWindowParamsEventHandler(WizardAction_CustomizePopupWindowParams);
        }

        public event EventHandler<CreateWizardObjectEventArgs> CreateWizardObject;
        private void WizardAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            var os = Application.CreateObjectSpace();
            CreateWizardObjectEventArgs args = new CreateWizardObjectEventArgs(os);
            if(CreateWizardObject != null ){
                CreateWizardObject(this, args);
            }
            // An object set by a handler takes precedence; with no handler or a null Object, a new
            // ObjectType instance is created in the same object space.
            object obj = args.Object ?? os.CreateObject(ObjectType);
            WizardDialogController dc = Fentania.FentaniaModule.CreateWizardDialogController(Application);
            dc.Disposed += (s, ea) => os.Dispose();
            dc.Model = ModelWizard;
            dc.CurrentObject = obj;
            e.DialogController = dc;
            // Model[0] is the first wizard step, and its View is the detail view shown when the
            // popup opens, so the wizard model needs at least one step.
            DetailView dc2 = Application.CreateDetailView(os, dc.Model[0].View, false, obj);
            dc2.ViewEditMode = ViewEditMode.Edit;
            e.View = dc2;
            e.Context = TemplateContext;
        }

        [Browsable(false)]
        public IModelWizard ModelWizard {
            // Looked up on every access by the action Id, so it always reflects the current
            // application model.
            get { return this.Application.Model.Fentania().Wizards.GetWizard(Id); }
        }

        [Category("Wizard"), DefaultValue(true)]
        public bool ShowDefaultWelcomeView { get; set; }

        [Category("Wizard"), DefaultValue(false)]
        public bool ShowDefaultGoodbyeView { get; set; }

        [Category("Wizard"), DefaultValue(null)]
        [TypeConverter(typeof(BusinessClassTypeConverter<object>))]
        public  Type ObjectType { get; set; }

        [Category("Wizard")]
        public string TemplateContext { get; set; }


        [Category("Wizard"), System.ComponentModel.DefaultValue(1)]
        public int StepsCount { get; set; }
    }

    public class CreateWizardObjectEventArgs : EventArgs {
        public IObjectSpace ObjectSpace { get; private set; }
        public object Object { get; set; }
        public CreateWizardObjectEventArgs(IObjectSpace objectSpace) {
            ObjectSpace = objectSpace;
        }
    }
}
