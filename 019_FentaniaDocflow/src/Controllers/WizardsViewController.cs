/*
 * Adds a New Document action to root views of docflow-capable objects and runs creation in two
 * passes through one handler. On the first pass, from this controller's own action, the handler
 * builds a DocflowPropertiesHelper. When the document has dynamic parameters or must have a schema
 * chosen, it opens a modal wizard whose accept action calls the same handler again. On the second
 * pass, or when no wizard is needed, it checks the required parameters, creates the document in a
 * fresh object space, copies parameter values into it and opens it for editing. Each new document
 * is kept per object space, so committing that space starts the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Model;
using Fentania.Base;
using Fentania.Model;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.Controllers 
{
	public class WizardsViewController : ViewController 
    {
        /// <summary>
        /// Keys of the Active entries this controller sets: DisableKey on the standard
        /// NewObjectViewController, NoModelKey on this controller and IsMainWindow on the
        /// NewDocument action.
        /// </summary>
        const string DisableKey = "Disabled for documents";
        const string NoModelKey = "No docflow model";
        const string IsMainWindow = "IsMainWindow";
		private System.ComponentModel.IContainer components;
		private DevExpress.ExpressApp.Actions.SimpleAction NewDocument;
        /// <summary>
        /// Document made by the latest run of the creation path.
        /// </summary>
        private IDocflowSupport _newDocument = null; 
        /// <summary>
        /// Maps each creation object space to its new document until that space commits, so several
        /// new documents, each in its own window, can be pending at once.
        /// </summary>
        private readonly Dictionary<IObjectSpace, IDocflowSupport> _newDocuments = new Dictionary<IObjectSpace, IDocflowSupport>();
        /// <summary>
        /// Wizard dialog controller from the latest first pass; the creation path reads the helper
        /// back from its CurrentObject.
        /// </summary>
        protected WizardDialogController Controller;
        
        protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the action inside components, so RegisterActions and Dispose both reach it;
		/// TargetObjectType limits the controller to views of IDocflowSupport objects, and Root
		/// nesting keeps the action off nested views.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.NewDocument = new DevExpress.ExpressApp.Actions.SimpleAction(components);
			// 
			// NewDocument
			// 
			this.NewDocument.Caption = "New Document";
			this.NewDocument.Category = "ObjectsCreation";
			this.NewDocument.ConfirmationMessage = null;
			this.NewDocument.Id = "NewDocument";
			this.NewDocument.ImageName = "MenuBar_New";
			this.NewDocument.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
			this.NewDocument.Shortcut = null;
			this.NewDocument.Tag = null;
			this.NewDocument.TargetObjectsCriteria = null;
			this.NewDocument.TargetViewId = null;
			this.NewDocument.TargetViewNesting = DevExpress.ExpressApp.Nesting.Root;
			this.NewDocument.ToolTip = null;
			this.NewDocument.TypeOfView = null;
			this.NewDocument.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.NewDocumentExecute);
			this.TargetObjectType = typeof(IDocflowSupport);
		}

		public WizardsViewController()
		{
			InitializeComponent();
			RegisterActions(components);
		}
		
		protected override void OnViewChanged()       
		{
			base.OnViewChanged();

			if(View == null)
				return;
            // The action is shown only when this frame is the application's main window.
            NewDocument.Active.SetItemValue(IsMainWindow, (Frame == Application.MainWindow));

            // Finds the docflow model entry whose class matches the view's object type. With none,
            // this controller goes inactive and the standard New action is left on; otherwise the
            // standard New action is switched off, so documents of this type are created through
            // this controller.
            var docType = Fentania.Docflow.Model.DocflowModelHelper.GetRootNode().Fentania().Docflow().Documents.Where(z => z.ModelClass != null).FirstOrDefault(x => x.ModelClass.TypeInfo == View.ObjectTypeInfo);
		    Active.SetItemValue(NoModelKey,(docType != null));              
            var controller = Frame.GetController<NewObjectViewController>();
			if(controller != null)
				controller.Active.SetItemValue(DisableKey, docType == null);
		}

	    public static bool CheckParameters(DynamicPropertiesObject helper, Type documentType, string currentSchemaName, out string message)
	    {
            // message starts as the localized error header and collects the names of missing
            // parameters; it is set even when the result is true.
            message = DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText(@"Messages\DocflowMessages", "InputParametersError");
	        bool result = false;
            // Returns true when there is nothing to check: no helper, no model entry for the type,
            // or no schema with the given id.
            if (helper == null)
	            return true;

	        var docType =
	            Fentania.Docflow.Model.DocflowModelHelper.GetRootNode().Fentania().Docflow().Documents.FirstOrDefault(
	                x => x.ModelClass != null && x.ModelClass.TypeInfo.Type == documentType);
	        if (docType == null)
	            return true;

	        var schema = docType.Schemas.FirstOrDefault(x => x.Id == currentSchemaName);
	        if (schema == null)
	            return true;

            // A value counts as empty when it is a blank string, DateTime.MinValue or null; only
            // empty parameters that the schema marks IsRequired make the result false. Example: a
            // required parameter "Amount" left null gives false, and the message ends with
            // "Amount\n".
            foreach (IDynamicProperty parameter in helper.DpoProperties.Values.Where(parameter => parameter.Value is string ? string.IsNullOrWhiteSpace((string) parameter.Value) : parameter.Value is DateTime ? (DateTime)parameter.Value == DateTime.MinValue : parameter.Value == null))
	        {
	            var properties = schema.Properties;
	            var prop = properties.FirstOrDefault(x => x.Id == parameter.Name);

	            if(prop == null || !prop.IsRequired)
                    continue;
	            message = message + parameter.Name + '\n';
	            result = true;
	        }
            return !result;
	    }

	    /// <summary>
	    /// Runs on both passes; the sender's controller tells them apart, because on the second
	    /// pass the sender is the wizard's accept action, whose controller is the wizard dialog
	    /// controller.
	    /// </summary>
	    protected virtual void NewDocumentExecute(object sender, SimpleActionExecuteEventArgs e)
	    {
            // This object space backs the wizard view; on the paths without a wizard it is
            // disposed below and a new one is made for the document.
            var objectSpace = Application.CreateObjectSpace();
            if(((ActionBase)sender).Controller is WizardsViewController)
            {
                var document =  Fentania.Docflow.Model.DocflowModelHelper.GetRootNode().Fentania().Docflow().Documents.FirstOrDefault(x => x.ModelClass != null && x.ModelClass.TypeInfo == View.ObjectTypeInfo);
                var helper = new DocflowPropertiesHelper(document);

                //если документа нет в модели
                if (document == null)
                    helper.DocumentTypeObject = View.ObjectTypeInfo.Type;

                // Created on every first pass, even when no wizard is shown, because the creation
                // path below reads the helper from it.
                Controller = FentaniaModule.CreateWizardDialogController(Application);
                Controller.CurrentObject = helper;

                // For the NewDocument action the wizard key becomes "NewDocument_Simple" with
                // parameters and no schema choice, stays "NewDocument" with parameters and schema
                // choice, and becomes "NewDocument_ChooseSchema" with schema choice and no
                // parameters.
                var key = ((ActionBase)sender).Id;

                //если в документе есть настроенный произвольные параметры 
                //Ищем схему
                if (helper.DynamicObject.DpoProperties.Count > 0)
                {
                    //если в документе не указано выбирать схему при создании 
                    // ищем узел по схеме по умолчанию
                    if(!document.ChooseCurrentSchema)
                        key = key + "_Simple";

                    Controller.Model = Application.Model.Fentania().Wizards.GetWizard(key);
                    // Pressing accept runs this method again, which then takes the creation path
                    // below.
                    Controller.AcceptAction.Execute += NewDocumentExecute;

                    e.ShowViewParameters.Controllers.Add(Controller);
                    // The wizard's first model item supplies the detail view that shows the
                    // helper, in edit mode, in a new modal window.
                    var view = Application.CreateDetailView(objectSpace, Controller.Model[0].View, false, helper);
                    view.ViewEditMode = ViewEditMode.Edit;
                    e.ShowViewParameters.CreatedView = view;
                    e.ShowViewParameters.Context = Controller.Model.TemplateContext;
                    e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
                    return;
                }
                else
                {
                    //если в документе схему необходимо выбирать при создании, предлагаем на выбор все схемы документа
                    if (document.ChooseCurrentSchema)
                    {
                        
                        key = key + "_ChooseSchema";

                        Controller.Model = Application.Model.Fentania().Wizards.GetWizard(key);
                        Controller.AcceptAction.Execute += NewDocumentExecute;

                        e.ShowViewParameters.Controllers.Add(Controller);
                        var view = Application.CreateDetailView(objectSpace, Controller.Model[0].View, false, helper);
                        view.ViewEditMode = ViewEditMode.Edit;
                        e.ShowViewParameters.CreatedView = view;
                        e.ShowViewParameters.Context = Controller.Model.TemplateContext;
                        e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
                        return;
                    }
                }
            }

	        // Reached on the second pass or when no wizard is needed; Controller then holds the
	        // helper from the latest first pass.
	        objectSpace.Dispose();
	        var currentHelper = Controller.CurrentObject as DocflowPropertiesHelper;
            if(currentHelper == null)
                return;

            string message;
            // Missing required parameters stop creation with a message that lists them.
            if (!CheckParameters(currentHelper.DynamicObject, currentHelper.DocumentTypeObject, currentHelper.CurrentSchema, out message))
            {
                throw new UserFriendlyException(message);
            }

	        objectSpace = Application.CreateObjectSpace();
	        // The Committed handler starts the document once this space is saved.
	        objectSpace.Committed += ObjectSpaceCommitted;
	        _newDocument = (IDocflowSupport) objectSpace.CreateObject(currentHelper.DocumentTypeObject);
	        _newDocuments[objectSpace] = _newDocument;

	        // With a schema chosen, content is generated from it first, then each wizard parameter
	        // value is copied to the document property of the same name; parameters with no match
	        // are skipped.
	        if(currentHelper.CurrentSchema != null)
	        {
	            _newDocument.GenerateContentBySchema(currentHelper.CurrentSchema);
	            foreach (var dynamicProperty in currentHelper.DynamicObject.DpoProperties.Values)
	            {
	                var docflowParameter = dynamicProperty;
	                var genParameter =
	                    _newDocument.Properties.FirstOrDefault(x => x.Name == docflowParameter.Name);

	                if(genParameter != null)
	                    genParameter.Value = dynamicProperty.Value;
	            }
	        }

	        // The document opens in a new non-modal window, in edit mode.
	        var detailView = Application.CreateDetailView(objectSpace, _newDocument, true);
	        
	        detailView.ViewEditMode = ViewEditMode.Edit;
	        e.ShowViewParameters.CreatedView = detailView;
	        e.ShowViewParameters.TargetWindow = TargetWindow.NewWindow;
	    }

	    /// <summary>
	    /// Only spaces registered by the creation path react. The handler unsubscribes and drops
	    /// the entry before calling Start, so a later commit of the same space does not start the
	    /// document again.
	    /// </summary>
	    private void ObjectSpaceCommitted(object sender, EventArgs e)
	    {
	        var space = sender as IObjectSpace;
	        IDocflowSupport document;
	        if (space == null || !_newDocuments.TryGetValue(space, out document))
	            return;
	        space.Committed -= ObjectSpaceCommitted;
	        _newDocuments.Remove(space);
	        document.Start();
	    }

        /// <summary>
        /// Removes the entry this controller added, so the standard New action is no longer held
        /// off by it.
        /// </summary>
        protected override void OnDeactivated()
        {
            NewObjectViewController controller = Frame.GetController<NewObjectViewController>();
            if (controller != null)
            {
                controller.Active.RemoveItem(DisableKey);
            }
            base.OnDeactivated();
        }
     }
}
