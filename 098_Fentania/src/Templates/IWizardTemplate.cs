/*
 * Frame template contract for a wizard: callers push the wizard caption, logo and step names, plus
 * the current step's caption, description and position.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp;

namespace Fentania.Templates {
    public interface IWizardTemplate : IFrameTemplate {
        void SetCurrentStepCaption(string caption);
        void SetCurrentStepDescription(string description);
        /// <summary>
        /// Position is passed as an index together with the total step count.
        /// </summary>
        void SetCurrentStepIndex(int index, int count);
        void SetWizardCaption(string caption);
        void SetLogoInfo(ImageInfo image);
        void SetStepsList(IEnumerable<string> steps);
    }
}
