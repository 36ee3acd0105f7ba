/*
 * Belongs to the task-creation controller: a handler for a DetailView sender. When the view shows
 * a TaskCreationHelper, it first adds a document name to the view caption. It then puts that
 * caption, or the wizard step's texts, into Controller's IWizardTemplate.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Docflow.DC;
using Fentania.Templates;

namespace Fentania.Docflow.Controllers {
    public partial class TasksCreationViewController {
        /// <summary>
        /// Fills the wizard template: captions (the page caption gets the quoted name of the
        /// selected task's document), logo, step list and step index.
        /// </summary>
        void CreatedViewControlsCreating(object sender, EventArgs e) {
            IWizardTemplate template = Controller.Template;
            var createdView = (DetailView)sender;
            var taskCreation = createdView.CurrentObject as TaskCreationHelper;
            if (taskCreation != null) {
                // An IDocflowTask names its own Document; any other task is cast to
                // IDocflowTasksGroup and names its ParentDocument. For example, caption Create and
                // document Order 5 give Create "Order 5".
                createdView.Caption = createdView.Caption + " \"" + (taskCreation.Task is IDocflowTask ? ((IDocflowTask)taskCreation.Task).Document.Name : ((IDocflowTasksGroup)taskCreation.Task).ParentDocument.Name) + '"';
            }
            // The view caption is changed even when there is no template.
            if (template == null) return;
            template.SetWizardCaption(Controller.Model == null ? null : Controller.Model.Caption);
            // With a TaskCreationHelper, both the step caption and the step description show the
            // caption just built.
            template.SetCurrentStepCaption(taskCreation == null ? Controller.CurrentStep.Caption : createdView.Caption);
            template.SetCurrentStepDescription(taskCreation == null ? Controller.CurrentStep.Description : createdView.Caption);
            // The captions above are set without the model, but the logo, steps and index need it.
            if (Controller.Model == null) return;
            ImageInfo info = ImageLoader.Instance.GetLargeImageInfo(Controller.Model.Logo);
            if (info.IsEmpty) info = ImageLoader.Instance.GetImageInfo(Controller.Model.Logo);
            template.SetLogoInfo(info);
            template.SetStepsList(Controller.Model.Select(a => a.Caption));
            template.SetCurrentStepIndex(Controller.Model.IndexOf(Controller.CurrentStep) + 1, Controller.Model.Count);
        }
    }
}
