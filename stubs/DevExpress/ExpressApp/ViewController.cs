// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp {
    public class ViewController : Controller {
        private View view;

        public event EventHandler ViewChanged;
        public event EventHandler ViewControlsCreated;

        public View View {
            get { return view; }
        }
        public IObjectSpace ObjectSpace {
            get { return view != null ? view.ObjectSpace : null; }
        }
        [DefaultValue(ViewType.Any)]
        public ViewType TargetViewType { get; set; }
        [DefaultValue(null)]
        public Type TargetObjectType { get; set; }
        [DefaultValue(null)]
        public string TargetViewId { get; set; }
        [DefaultValue(Nesting.Any)]
        public Nesting TargetViewNesting { get; set; }
        [DefaultValue(null)]
        public Type TypeOfView { get; set; }

        public void SetView(View view) {
            if (this.view == view) return;
            Deactivate();
            if (this.view != null) this.view.ControlsCreated -= View_ControlsCreated;
            if (this.view != null) this.view.ControlsDestroying -= View_ControlsDestroying;
            if (this.view != null) this.view.SelectionChanged -= View_SelectionChanged;
            if (this.view != null) this.view.CurrentObjectChanged -= View_SelectionChanged;
            if (this.view != null && this.view.ObjectSpace != null) this.view.ObjectSpace.ObjectChanged -= View_SelectionChanged;
            if (this.view != null && this.view.ObjectSpace != null) this.view.ObjectSpace.Reloaded -= View_SelectionChanged;
            this.view = view;
            Active.BeginUpdate();
            try {
                if (view != null) {
                    OnViewChanging(view);
                    SetTargetKeys(view);
                    foreach (ActionBase action in Actions.ToArray()) action.SetView(view);
                    foreach (ActionBase action in Actions.ToArray()) UpdateActionActivity(action);
                    View_SelectionChanged(view, EventArgs.Empty);
                    view.SelectionChanged += View_SelectionChanged;
                    view.CurrentObjectChanged += View_SelectionChanged;
                    // The objects' criteria are checked again when an object changes or is read again.
                    if (view.ObjectSpace != null) view.ObjectSpace.ObjectChanged += View_SelectionChanged;
                    if (view.ObjectSpace != null) view.ObjectSpace.Reloaded += View_SelectionChanged;
                    view.ControlsCreated += View_ControlsCreated;
                    view.ControlsDestroying += View_ControlsDestroying;
                    OnViewChanged();
                }
            }
            finally {
                Active.EndUpdate();
            }
            UpdateActivation();
        }
        private void SetTargetKeys(View view) {
            Active["TypeOfView"] = TypeOfView == null || TypeOfView.IsInstanceOfType(view);
            Active["TargetViewType"] = ActionBase.FitsViewType(view, TargetViewType);
            Active["TargetViewNesting"] = ActionBase.FitsNesting(view, TargetViewNesting);
            Active["TargetViewId"] = string.IsNullOrEmpty(TargetViewId) || TargetViewId == "Any" || TargetViewId == view.Id;
            Active["TargetObjectType"] = ActionBase.FitsObjectType(view, TargetObjectType);
        }
        // Runs before the target checks are written for the new view, e.g. to add checks of one's own.
        protected virtual void OnViewChanging(View view) {
        }
        protected internal override bool CanActivate() {
            return base.CanActivate() && view != null;
        }
        // Sets the action's Active keys that depend on the view; runs whenever the view is set.
        protected virtual void UpdateActionActivity(ActionBase action) {
        }
        protected virtual void OnViewChanged() {
            if (ViewChanged != null) ViewChanged(this, EventArgs.Empty);
        }
        protected override void OnActivated() {
            base.OnActivated();
            if (view.IsControlCreated) OnViewControlsCreated();
        }
        protected virtual void OnViewControlsCreated() {
            if (ViewControlsCreated != null) ViewControlsCreated(this, EventArgs.Empty);
        }
        internal override void UpdateActionState(ActionBase action) {
            action.SetView(view);
            UpdateActionActivity(action);
            action.UpdateSelectionState();
        }
        private void View_SelectionChanged(object sender, EventArgs e) {
            foreach (ActionBase action in Actions.ToArray()) action.UpdateSelectionState();
        }
        private void View_ControlsCreated(object sender, EventArgs e) {
            if (IsActivated) OnViewControlsCreated();
        }
        // Before the view drops its controls.
        protected virtual void OnViewControlsDestroying() {
        }
        private void View_ControlsDestroying(object sender, EventArgs e) {
            if (IsActivated) OnViewControlsDestroying();
        }
    }

    public class ViewController<TView> : ViewController where TView : View {
        public ViewController() {
            TypeOfView = typeof(TView);
        }
        public new TView View {
            get { return base.View as TView; }
        }
    }
}
