// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions {
    [ToolboxItem(false)]
    public abstract class ActionBase : Component {
        private string caption;
        private string category;
        private string imageName;
        private string toolTip;
        private bool changedWhileLocked;
        private ActionChangedType lastChange;
        private ISelectionContext selectionContext;

        protected ActionBase() {
            // Actions are disposed with their controllers, not by the finalizer (disposing one may reach its windows).
            GC.SuppressFinalize(this);
            Active = new BoolList();
            Enabled = new BoolList();
            Active.ResultValueChanged += delegate {
                UpdateTargetObjectsCriteriaState();
                OnChanged(ActionChangedType.ActiveState);
            };
            Enabled.ResultValueChanged += delegate { OnChanged(ActionChangedType.EnabledState); };
            Category = PredefinedCategory.Unspecified.ToString();
        }
        protected ActionBase(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        protected ActionBase(Controller owner, string id, string category) : this() {
            Id = id;
            Category = category;
            if (owner != null) owner.RegisterAction(this);
        }
        protected ActionBase(Controller owner, string id, PredefinedCategory category) : this(owner, id, category.ToString()) {
        }
        public event EventHandler<ActionChangedEventArgs> Changed;
        public event CancelEventHandler Executing;
        public event EventHandler<ActionBaseEventArgs> ExecuteCanceled;
        public event EventHandler<ActionBaseEventArgs> Executed;
        // Raised last, once the view the action made is shown.
        public event EventHandler<ActionBaseEventArgs> ExecuteCompleted;

        public string Id { get; set; }
        public string Caption {
            get { return caption ?? Id; }
            set {
                caption = value;
                OnChanged(ActionChangedType.Caption);
            }
        }
        public string Category {
            get { return category; }
            set {
                category = value;
                OnChanged(ActionChangedType.Category);
            }
        }
        public string ImageName {
            get { return imageName; }
            set {
                imageName = value;
                OnChanged(ActionChangedType.ImageName);
            }
        }
        public string ToolTip {
            get { return toolTip; }
            set {
                toolTip = value;
                OnChanged(ActionChangedType.ToolTip);
            }
        }
        public string ConfirmationMessage { get; set; }
        public string Shortcut { get; set; }
        public object Tag { get; set; }
        public string TargetObjectsCriteria { get; set; }
        public TargetObjectsCriteriaMode TargetObjectsCriteriaMode { get; set; }
        public string TargetViewId { get; set; }
        public ViewType TargetViewType { get; set; }
        public Nesting TargetViewNesting { get; set; }
        public Type TargetObjectType { get; set; }
        public Type TypeOfView { get; set; }
        public SelectionDependencyType SelectionDependencyType { get; set; }
        public ActionItemPaintStyle PaintStyle { get; set; }
        public BoolList Active { get; private set; }
        public BoolList Enabled { get; private set; }
        public Controller Controller { get; private set; }
        public bool IsDisposed { get; private set; }
        private XafApplication application;
        // The controller's application; an action without a controller may be given one.
        public XafApplication Application {
            get { return Controller != null ? Controller.Application : application; }
            set { application = value; }
        }
        public Frame Frame {
            get { return Controller != null ? Controller.Frame : null; }
        }
        public IModelAction Model {
            get { return Id != null && Application != null && Application.Model != null ? Application.Model.ActionDesign.Actions[Id] : null; }
        }
        public ISelectionContext SelectionContext {
            get {
                if (selectionContext != null) return selectionContext;
                ViewController viewController = Controller as ViewController;
                if (viewController != null) return viewController.View;
                return Frame != null ? Frame.View : null;
            }
            set { selectionContext = value; }
        }
        protected int LockCount { get; private set; }
        public void BeginUpdate() {
            LockCount++;
        }
        public void EndUpdate() {
            if (LockCount == 0) return;
            if (--LockCount == 0) ReleaseLockedEvents();
        }
        protected virtual void ReleaseLockedEvents() {
            if (!changedWhileLocked) return;
            changedWhileLocked = false;
            RaiseChanged(lastChange);
        }
        protected void OnChanged(ActionChangedType changedType) {
            if (LockCount > 0) {
                changedWhileLocked = true;
                lastChange = changedType;
                return;
            }
            RaiseChanged(changedType);
        }
        private void RaiseChanged(ActionChangedType changedType) {
            if (Changed != null) Changed(this, new ActionChangedEventArgs(changedType));
        }
        internal void SetController(Controller controller) {
            Controller = controller;
            Active[Controller.ControllerActiveKey] = controller.IsActivated;
        }
        internal void SetControllerActive(bool active) {
            Active[Controller.ControllerActiveKey] = active;
            if (active) OnActivated();
            else OnDeactivated();
        }
        protected virtual void OnActivated() {
        }
        protected virtual void OnDeactivated() {
        }
        // Marks in Active whether the view is one the action targets.
        internal void SetView(View view) {
            Active.BeginUpdate();
            Active["TargetViewType"] = FitsViewType(view, TargetViewType);
            Active["TargetViewNesting"] = FitsNesting(view, TargetViewNesting);
            Active["TargetViewId"] = string.IsNullOrEmpty(TargetViewId) || TargetViewId == "Any" || TargetViewId == view.Id;
            Active["TargetObjectType"] = FitsObjectType(view, TargetObjectType);
            Active["TypeOfView"] = TypeOfView == null || TypeOfView.IsInstanceOfType(view);
            Active.EndUpdate();
        }
        // An action that needs a selection is enabled while its selection context has one object
        // (RequireSingleObject) or some (RequireMultipleObjects); with none selected, the current one counts.
        internal void UpdateSelectionState() {
            UpdateTargetObjectsCriteriaState();
            if (SelectionDependencyType == SelectionDependencyType.Independent) return;
            ISelectionContext context = SelectionContext;
            int count = context != null && context.SelectedObjects != null ? context.SelectedObjects.Count : 0;
            if (count == 0 && context != null && context.CurrentObject != null) count = 1;
            Enabled["SelectionDependency"] = SelectionDependencyType == SelectionDependencyType.RequireSingleObject ? count == 1 : count > 0;
            // A list's row context menu may disable an action it holds (of its categories) on a selected row (BoundItemCreating).
            ListView list = context as ListView;
            RowContextMenuTemplate menu = list != null && list.Editor != null ? list.Editor.ContextMenuTemplate as RowContextMenuTemplate : null;
            Enabled["ContextMenu"] = menu == null || !Active || list.SelectedObjects.Cast<object>().All(o => menu.IsEnabled(this, o));
        }
        // An action with TargetObjectsCriteria is enabled while the selected objects (with none selected, the current one),
        // each evaluated in its own type, fit it: at least one of them, or all with TrueForAll. Evaluated while the action
        // is active (its controller's and its own target checks passed), and again whenever it becomes active.
        private void UpdateTargetObjectsCriteriaState() {
            if (!string.IsNullOrEmpty(TargetObjectsCriteria) && Active) Enabled["TargetObjectsCriteria"] = FitsTargetObjectsCriteria(SelectionContext);
        }
        private bool FitsTargetObjectsCriteria(ISelectionContext context) {
            IList<object> objects = context != null && context.SelectedObjects != null ? context.SelectedObjects.Cast<object>().ToList() : new List<object>();
            if (objects.Count == 0 && context != null && context.CurrentObject != null) objects.Add(context.CurrentObject);
            CriteriaOperator criteria = CriteriaOperator.Parse(TargetObjectsCriteria);
            Func<object, bool> fits = o => new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(o.GetType()), criteria).Fit(o);
            return TargetObjectsCriteriaMode == TargetObjectsCriteriaMode.TrueForAll ? objects.All(fits) : objects.Any(fits);
        }
        internal static bool FitsViewType(View view, ViewType viewType) {
            return viewType == ViewType.Any || (viewType == ViewType.ListView && view is ListView)
                || (viewType == ViewType.DetailView && view is DetailView) || (viewType == ViewType.DashboardView && view is DashboardView);
        }
        internal static bool FitsNesting(View view, Nesting nesting) {
            return nesting == Nesting.Any || (nesting == Nesting.Root) == view.IsRoot;
        }
        internal static bool FitsObjectType(View view, Type objectType) {
            return objectType == null || (view.ObjectTypeInfo != null && view.ObjectTypeInfo.Type != null && objectType.IsAssignableFrom(view.ObjectTypeInfo.Type));
        }
        // Kinds of action whose work is done elsewhere (e.g. by a script in the page) override this.
        protected virtual void RaiseExecute(ActionBaseEventArgs eventArgs) {
        }
        // Runs the action's handler between Executing and Executed, then shows the view the handler
        // put into ShowViewParameters from the frame the action ran in, also when the handler closed it (a dialog's OK).
        protected void ExecuteCore(Action<ActionBaseEventArgs> raiseExecute, ActionBaseEventArgs args) {
            Frame frame = Frame;
            CancelEventArgs cancelArgs = new CancelEventArgs();
            if (Executing != null) Executing(this, cancelArgs);
            if (cancelArgs.Cancel) {
                if (ExecuteCanceled != null) ExecuteCanceled(this, args);
                return;
            }
            // What the handler does is done in the frame's window (see View.InWindowOf).
            ExpressApp.View.InWindowOf(frame != null ? frame.View : null, () => raiseExecute(args));
            if (Executed != null) Executed(this, args);
            if (args.ShowViewParameters.CreatedView != null && Application != null) {
                Application.ShowViewStrategy.ShowView(args.ShowViewParameters, new ShowViewSource(frame, this));
            }
            if (ExecuteCompleted != null) ExecuteCompleted(this, args);
        }
        // The confirmation message with {0} filled by the current object.
        public string GetFormattedConfirmationMessage() {
            if (string.IsNullOrEmpty(ConfirmationMessage) || !ConfirmationMessage.Contains("{0}")) return ConfirmationMessage;
            return string.Format(ConfirmationMessage, SelectionContext != null ? SelectionContext.CurrentObject : null);
        }

        protected override void Dispose(bool disposing) {
            IsDisposed = true;
            base.Dispose(disposing);
        }
    }
}
