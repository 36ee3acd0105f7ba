/*
 * Belongs to the web wizards controller: a handler that copies the wizard model and current step
 * of Controller into its IWizardTemplate.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using Fentania.Templates;

namespace Fentania.Docflow.Web.Controllers {
    public partial class WebWizardsViewController {
        /// <summary>
        /// Fills the wizard template of the step view being shown: captions, logo, step list and
        /// step index.
        /// </summary>
        void CreatedViewControlsCreating(object sender, EventArgs e) {
            IWizardTemplate template = Controller.Template;
            // Controller.CurrentStep is read unchecked below, so only the template and the model
            // are tested here.
            if (template == null || Controller.Model == null) return;
            template.SetWizardCaption(Controller.Model.Caption);
            template.SetCurrentStepCaption(Controller.CurrentStep.Caption);
            template.SetCurrentStepDescription(Controller.CurrentStep.Description);
            ImageInfo info = ImageLoader.Instance.GetLargeImageInfo(Controller.Model.Logo);
            // The large logo image is preferred; the normal-size image is the fallback.
            if (info.IsEmpty) info = ImageLoader.Instance.GetImageInfo(Controller.Model.Logo);
            template.SetLogoInfo(info);
            template.SetStepsList(Controller.Model.Select(a => a.Caption));
            // The step index is one-based: the first step shows as 1 of Count, and a step missing
            // from the model gives IndexOf -1, so 0.
            template.SetCurrentStepIndex(Controller.Model.IndexOf(Controller.CurrentStep) + 1, Controller.Model.Count);
        }
    }
}
