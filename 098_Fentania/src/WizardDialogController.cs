/*
 * Runs a multi-step wizard inside a dialog window from an IModelWizard. The current step picks a
 * detail view for the window. Next takes its target from a CustomNextStep handler, a matching step
 * criterion, or the step's default, while Back pops a history stack. Each step change swaps in a
 * view cached per view model and then refreshes the action states and the wizard template. The
 * controller is active only while Model is set, and activation subscribes to window events that
 * deactivation removes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using Fentania.Model;
using Fentania.Templates;

namespace Fentania
{
    public class WizardDialogController : DialogController
    {
        private System.ComponentModel.IContainer components;
        public WizardDialogController()
        {
            InitializeComponent();
            RegisterActions(components);
            // A null model keeps the controller inactive until a wizard model is assigned.
            Model = null;
            // Accepting the dialog does not commit the object space from this controller.
            SaveOnAccept = false;
        }
        private SimpleAction nextAction;

        private void prevAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (CurrentStep == null)
                return;
            // Back is enabled only when the history holds more than one step; with one entry, the
            // Peek after the Pop would throw. Peeking the previous step leaves it on top, so the
            // setter does not push it again.
            _stepHistory.Pop();
            CurrentStep = _stepHistory.Peek();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nextAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.backAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);

            this.nextAction.Caption = "Next";
            this.nextAction.Category = "WizardActions";
            this.nextAction.ConfirmationMessage = null;
            this.nextAction.Id = "WizardNext";
            this.nextAction.ImageName = null;
            this.nextAction.Shortcut = null;
            this.nextAction.Tag = null;
            this.nextAction.TargetObjectsCriteria = null;
            this.nextAction.TargetViewId = null;
            this.nextAction.ToolTip = null;
            this.nextAction.TypeOfView = null;
            this.nextAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.nextAction_Execute);
            // 
            // backAction
            // 
            this.backAction.Caption = "Back";
            this.backAction.Category = "WizardActions";
            this.backAction.ConfirmationMessage = null;
            this.backAction.Id = "WizardBack";
            this.backAction.ImageName = null;
            this.backAction.Shortcut = null;
            this.backAction.Tag = null;
            this.backAction.TargetObjectsCriteria = null;
            this.backAction.TargetViewId = null;
            this.backAction.ToolTip = null;
            this.backAction.TypeOfView = null;
            this.backAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.prevAction_Execute);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // Views replaced in the window are kept alive by Window_ViewChanging, so the cache
                // is disposed here instead.
                foreach(var view in _views.Values) {
                    if(!view.IsDisposed)
                        view.Dispose();
                }
                _views.Clear();
                _views = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Holds one view per step view model; GetDetailView and Window_ViewChanging both fill it.
        /// </summary>
        private Dictionary<IModelView, View> _views = new Dictionary<IModelView,View>();

        public IModelWizard Model {
            get { return _model; }
            set
            {
                _model = value;
                _stepHistory.Clear();
                Active["Model is not null"] = (_model != null);

                // Assigning a model restarts the wizard at its first step with an empty history.
                CurrentStep = _model != null ? Model[0] : null;
            }
        }

        public object CurrentObject { get; set; }

        /// <summary>
        /// Holds the steps visited so far, with the current step on top.
        /// </summary>
        private readonly Stack<IModelWizardStep> _stepHistory = new Stack<IModelWizardStep>();

        private IModelWizardStep _currentStep;
        private SimpleAction backAction;
        private IModelWizard _model;

        public IModelWizardStep CurrentStep
        {
            get { return _currentStep; }
            private set
            {
                // Setting the same step again skips the push, the view swap and the template
                // update.
                if(_currentStep == value) return;
                _currentStep = value;

                if (_currentStep != null)
                {
                    // Pushes only when the step differs from the top. With history [A, B], Back
                    // pops B and sets A, which is already on top, so nothing is added.
                    if (_stepHistory.Count <= 0 || (_stepHistory.Peek() != _currentStep))
                        _stepHistory.Push(_currentStep);
                }
                UpdateView();
                UpdateTemplate();
            }
        }

        private void UpdateView()
        {
            if (!Active) return;
            if (Window != null)
            {
                if (CurrentStep == null)
                {
                    Window.SetView(null);
                }
                else if (Window.View != null)
                {
                    var customizeStepViewArgs = new CustomizeStepViewEventArgs
                    {
                        ModelDetailView = CurrentStep.View
                    };
                    // Handlers may replace ModelDetailView; setting it to null makes GetDetailView
                    // throw ArgumentNullException.
                    if (CustomizeStepView != null)
                        CustomizeStepView(this, customizeStepViewArgs);
                    View oldView = Window.View;
                    View newView = GetDetailView(customizeStepViewArgs.ModelDetailView);
                    if (newView is DetailView)
                    {
                        ((DetailView)newView).ViewEditMode = ViewEditMode.Edit;
                    }
                    Window.SetView(newView);
                    // The old view is not disposed because it stays in the cache; only its control
                    // links are released.
                    if (oldView != null && oldView.IsControlCreated)
                        oldView.BreakLinksToControls();
                }
            }
            nextAction.Enabled.BeginUpdate();
            // Next is hidden on the last step or when the step disallows it.
            nextAction.Active["Next step exists"] = (CurrentStep != null && CurrentStep.GetNextStep() != null);
            nextAction.Active["Allow"] = (CurrentStep != null && CurrentStep.AllowNext);
            nextAction.Enabled.EndUpdate();
            if (CurrentStep != null && CurrentStep.GetNextStep() == null)
            {
                nextAction.ToolTip = "";
            }
            backAction.Enabled.BeginUpdate();
            // Back stays visible but disabled until there is an earlier step in the history.
            backAction.Enabled["Back step exists"] = (CurrentStep != null && _stepHistory.Count > 1);
            backAction.Active["Allow"] = (CurrentStep != null && CurrentStep.AllowBack);
            backAction.Enabled.EndUpdate();
            AcceptAction.Enabled.BeginUpdate();
            AcceptAction.Active["Allow"] = (CurrentStep != null && CurrentStep.AllowOK);
            // OK is hidden while Next is shown, so it appears on the last step when AllowOK is
            // set.
            AcceptAction.Active["Next not active"] = !nextAction.Active;
            AcceptAction.Enabled.EndUpdate();
            CancelAction.Active["Allow"] = (CurrentStep != null && CurrentStep.AllowCancel);
        }

        private View GetDetailView(IModelDetailView modelDetailView)
        {
            if (modelDetailView == null) throw new ArgumentNullException("modelDetailView");
            View view;
            if (!_views.TryGetValue(modelDetailView, out view))
            {
                // Each view is created once with the window's object space and the current object.
                // A cached view is only refreshed later, so it keeps the object it was created
                // with.
                view = Application.CreateDetailView(Window.View.ObjectSpace, modelDetailView, false, CurrentObject);
                _views[modelDetailView] = view;
            }
            else
            {
                view.Refresh();
            }
            return view;
        }

        private void UpdateTemplate()
        {
            if (!Active) return;
            var template = Template;
            if (template != null && CurrentStep != null)
            {
                template.SetWizardCaption(Model == null ? null : Model.Caption);
                template.SetCurrentStepCaption(CurrentStep.Caption);
                template.SetCurrentStepDescription(CurrentStep.Description);
                // Tries the large logo image first and falls back to the normal size when the
                // large one is empty.
                ImageInfo logo = ImageLoader.Instance.GetLargeImageInfo(Model.Logo);
                if (logo.IsEmpty)
                {
                    logo = ImageLoader.Instance.GetImageInfo(Model.Logo);
                }
                template.SetLogoInfo(logo);
                template.SetStepsList(Model.Select(step => step.Caption));
                // The index is 1-based, so the second of five steps is reported as 2 of 5.
                template.SetCurrentStepIndex(Model.IndexOf(CurrentStep) + 1, Model.Count);
            }
        }

        public virtual IWizardTemplate Template
        {
            get
            {
                if (Window != null)
                    return Window.Template as IWizardTemplate;
                return null;
            }
        }

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // Deactivates ModificationsController under the "Wizard" key; OnDeactivated removes
            // that key again.
            Frame.GetController<ModificationsController>().Active["Wizard"] = false;

            Window.ViewChanging += new EventHandler<ViewChangingEventArgs>(Window_ViewChanging);
            Window.TemplateChanged += new EventHandler(Window_TemplateChanged);
            // Setting CurrentStep returns early if the step is unchanged, for example when the
            // Model setter already chose it, so the view and template are updated explicitly.
            CurrentStep = (Model != null) ? Model[0] : null;
            UpdateView();
            UpdateTemplate();
        }

        protected override void OnDeactivated()
        {
            Window.ViewChanging -= new EventHandler<ViewChangingEventArgs>(Window_ViewChanging);
            Window.TemplateChanged -= new EventHandler(Window_TemplateChanged);

            Frame.GetController<ModificationsController>().Active.RemoveItem("Wizard");
            _stepHistory.Clear();
            // The field is cleared directly, bypassing the setter, so no view swap happens during
            // deactivation.
            _currentStep = null;
            base.OnDeactivated();
        }

        void Window_TemplateChanged(object sender, EventArgs e)
        {
            UpdateTemplate();
        }

        void Window_ViewChanging(object sender, ViewChangingEventArgs e)
        {
            if (e.View == null) return;
            // Keeps views that leave the window alive and caches them by model, so revisiting a
            // step reuses its view.
            e.DisposeOldView = false;
            if (!_views.ContainsKey(e.View.Model))
                _views[e.View.Model] = e.View;
        }

        public event EventHandler<CustomNextStepEventArgs> CustomNextStep;
        public event EventHandler<CustomizeStepViewEventArgs> CustomizeStepView;

        private void nextAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (CurrentStep == null)
                return;
            IModelWizardStep nextStep = null;
            // A step chosen by the handler takes precedence; a null result falls back to the
            // model's rules.
            if (CustomNextStep != null)
            {
                var eventArgs = new CustomNextStepEventArgs(CurrentObject) { CurrentStep = CurrentStep };
                CustomNextStep(this, eventArgs);
                nextStep = eventArgs.NextStep;
            }
            if (nextStep == null)
            {
                // Starts from the step's default; the first criterion that fits CurrentObject
                // overrides it. With criteria [X fails, Y fits], Y's NextStep is used.
                nextStep = CurrentStep.GetNextStep();
                foreach (IModelWizardNextStepCriteria nextStepCriteria in CurrentStep)
                {
                    // Criteria are parsed and evaluated against the wizard's model class type.
                    var evaluator = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(Model.ModelClass.TypeInfo.Type), CriteriaOperator.Parse(nextStepCriteria.Criteria));
                    var fit = evaluator.Fit(CurrentObject);
                    if (fit)
                    {
                        nextStep = nextStepCriteria.NextStep;
                        break;
                    }
                }
            }
            // A null next step clears the current step, which also clears the window's view.
            CurrentStep = nextStep;
        }
    }
}
