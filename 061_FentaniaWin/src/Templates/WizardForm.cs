/*
 * Provides three wizard window layouts built on DetailViewForm. WizardForm hides the menu and tool
 * bar, stacks a header of captions, step index and logo above the view, adds a "WizardActions"
 * button container, and keeps the step names it is given. Wizard2Form adds a disabled list of
 * those steps that follows the current index. Wizard3Form replaces the "Step i of n" text with the
 * whole line of steps, marking the current one. Wizard3Form redraws after each of its two setters,
 * so they may arrive in either order.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using Fentania.Templates;

namespace Fentania.Win.Templates {
    /// <summary>
    /// A wizard's window: the wizard and step captions, the step description, "Step i of n" and the
    /// logo above the step's view; the wizard's Back and Next and the dialog's buttons below it.
    /// </summary>
    public class WizardForm : DetailViewForm, IWizardTemplate {
        protected readonly Label WizardCaptionLabel = new Label { Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont.FontFamily, 12, FontStyle.Bold), Height = 26 };
        protected readonly Label StepCaptionLabel = new Label { Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Height = 20 };
        protected readonly Label StepDescriptionLabel = new Label { Dock = DockStyle.Top, Height = 34 };
        protected readonly Label StepIndexLabel = new Label { Dock = DockStyle.Top, Height = 18 };
        protected readonly PictureBox Logo = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.Zoom };
        /// <summary>
        /// A copy of the step names read by the subclasses; it is empty until SetStepsList is
        /// called.
        /// </summary>
        protected IList<string> Steps = new List<string>();

        public WizardForm() {
            MainMenuBar.Visible = false;
            ToolBar.Visible = false;
            IsSizeable = false;
            Panel header = new Panel { Dock = DockStyle.Top, Height = 100, Padding = new Padding(8) };
            // Controls later in the collection dock first. From the top this gives wizard caption,
            // step caption, description, then step index, with the logo taking the right edge
            // before the labels.
            header.Controls.AddRange(new Control[] { StepIndexLabel, StepDescriptionLabel, StepCaptionLabel, WizardCaptionLabel, Logo });
            Controls.Add(header);
            // Sent to the back so it docks before the form's existing controls and takes the top
            // edge above them.
            header.SendToBack();
            ButtonsActionContainer wizardButtons = new ButtonsActionContainer("WizardActions");
            Controls.Add(wizardButtons);
            wizardButtons.SendToBack();
            AddContainer(wizardButtons);
        }
        public void SetWizardCaption(string caption) {
            WizardCaptionLabel.Text = caption;
            // The window title repeats the wizard caption.
            Text = caption;
        }
        public void SetCurrentStepCaption(string caption) {
            StepCaptionLabel.Text = caption;
        }
        public void SetCurrentStepDescription(string description) {
            StepDescriptionLabel.Text = description;
        }
        public virtual void SetCurrentStepIndex(int index, int count) {
            // The numbers are shown exactly as given, so (2, 5) reads "Step 2 of 5"; the index is
            // treated as 1-based.
            StepIndexLabel.Text = string.Format("Step {0} of {1}", index, count);
        }
        public void SetLogoInfo(ImageInfo image) {
            Logo.Image = image.Image;
        }
        public virtual void SetStepsList(IEnumerable<string> steps) {
            // ToList copies the sequence, so later changes to the caller's collection do not reach
            // Steps; a null sequence throws.
            Steps = steps.ToList();
        }
    }

    /// <summary>
    /// A wizard window that also lists the steps on the left, the current one selected.
    /// </summary>
    public class Wizard2Form : WizardForm {
        /// <summary>
        /// Disabled, so the list only shows progress and the user cannot pick a step from it.
        /// </summary>
        protected readonly ListBox StepsList = new ListBox { Dock = DockStyle.Left, Width = 180, Enabled = false };

        public Wizard2Form() {
            Controls.Add(StepsList);
            StepsList.BringToFront();
            // Brought to the front after the list so the view site is laid out last and fills the
            // space left of the list.
            ViewSitePanel.BringToFront();
        }
        public override void SetStepsList(IEnumerable<string> steps) {
            base.SetStepsList(steps);
            StepsList.Items.Clear();
            // Refilled on every call, so a new step list fully replaces the old one.
            StepsList.Items.AddRange(Steps.Cast<object>().ToArray());
        }
        public override void SetCurrentStepIndex(int index, int count) {
            base.SetCurrentStepIndex(index, count);
            // The index is 1-based, so index 2 selects item 1. An index of 0 or past the item
            // count leaves the selection as it was.
            if (index > 0 && index <= StepsList.Items.Count) StepsList.SelectedIndex = index - 1;
        }
    }

    /// <summary>
    /// A wizard window that shows the steps in one line above the view, the current one marked.
    /// </summary>
    public class Wizard3Form : WizardForm {
        /// <summary>
        /// The 1-based current step; it stays 0 until SetCurrentStepIndex is called, so no step is
        /// marked before then.
        /// </summary>
        private int _current;

        public override void SetStepsList(IEnumerable<string> steps) {
            base.SetStepsList(steps);
            ShowSteps();
        }
        public override void SetCurrentStepIndex(int index, int count) {
            base.SetCurrentStepIndex(index, count);
            // The base call writes "Step i of n" first, and ShowSteps then overwrites the same
            // label.
            _current = index;
            ShowSteps();
        }
        private void ShowSteps() {
            // With steps A, B, C and current step 2, the label reads "A  >  [B]  >  C". An empty
            // list leaves the label empty.
            StepIndexLabel.Text = string.Join("  >  ", Steps.Select((step, i) => i + 1 == _current ? "[" + step + "]" : step));
        }
    }
}
