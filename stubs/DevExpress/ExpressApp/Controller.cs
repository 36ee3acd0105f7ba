// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp {
    [ToolboxItem(false)]
    public class Controller : Component {
        internal const string ControllerActiveKey = "Controller active";
        // Active is false until the controller has a frame (code may set a controller up before).
        private const string FrameAssignedKey = "Frame assigned";
        private bool settingFrame;
        private readonly ActionList actions;
        private XafApplication application;
        private Frame frame;
        private bool activated;

        public Controller() {
            actions = new ActionList(this);
            Active = new BoolList();
            Active[FrameAssignedKey] = false;
            Active.ResultValueChanged += delegate { if (!settingFrame) UpdateActivation(); };
        }
        public event EventHandler FrameAssigned;
        public event EventHandler Activated;
        public event EventHandler Deactivated;
        // Raised once the application has made the controller.
        public event EventHandler AfterConstruction;

        public BoolList Active { get; private set; }
        public virtual string Name {
            get { return GetType().FullName; }
        }
        public XafApplication Application {
            get { return application ?? (frame != null ? frame.Application : null); }
        }
        public Frame Frame {
            get { return frame; }
        }
        public ActionList Actions {
            get { return actions; }
        }
        public bool IsActivated {
            get { return activated; }
        }
        public void SetApplication(XafApplication application) {
            this.application = application;
        }
        // The frame activates its controllers once every one of them knows the frame.
        public void SetFrame(Frame frame) {
            if (this.frame == frame) return;
            Deactivate();
            this.frame = frame;
            settingFrame = true;
            Active[FrameAssignedKey] = frame != null;
            settingFrame = false;
            if (frame != null) {
                if (application == null) application = frame.Application;
                OnFrameAssigned();
            }
        }
        protected internal virtual void OnAfterConstruction() {
            if (AfterConstruction != null) AfterConstruction(this, EventArgs.Empty);
        }
        protected virtual void OnFrameAssigned() {
            if (FrameAssigned != null) FrameAssigned(this, EventArgs.Empty);
        }
        protected virtual void OnActivated() {
            if (Activated != null) Activated(this, EventArgs.Empty);
        }
        protected virtual void OnDeactivated() {
            if (Deactivated != null) Deactivated(this, EventArgs.Empty);
        }
        // Whether the frame lets this controller work now; the Active list is checked besides.
        protected internal virtual bool CanActivate() {
            return frame != null && !frame.IsDisposed;
        }
        protected internal void UpdateActivation() {
            if (Active && CanActivate()) Activate();
            else Deactivate();
        }
        internal void Activate() {
            if (activated) return;
            activated = true;
            int count = actions.Count;
            foreach (ActionBase action in actions.ToArray()) action.SetControllerActive(true);
            OnActivated();
            // Actions made in OnActivated take the state the others took before it.
            foreach (ActionBase action in actions.Skip(count).ToArray()) UpdateActionState(action);
        }
        internal virtual void UpdateActionState(ActionBase action) {
        }
        internal void Deactivate() {
            if (!activated) return;
            foreach (ActionBase action in actions.ToArray()) action.SetControllerActive(false);
            OnDeactivated();
            activated = false;
        }
        // A frame brackets a change of its view with these calls to every controller.
        protected internal virtual void BeginUpdate() {
        }
        protected internal virtual void EndUpdate() {
        }
        protected void RegisterActions(IContainer container) {
            if (container == null) return;
            foreach (IComponent component in container.Components) {
                ActionBase action = component as ActionBase;
                if (action != null) RegisterAction(action);
            }
        }
        protected void RegisterActions(params ActionBase[] actions) {
            foreach (ActionBase action in actions) RegisterAction(action);
        }
        internal void RegisterAction(ActionBase action) {
            if (actions.Contains(action)) return;
            actions.Add(action);
            action.SetController(this);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                Deactivate();
                foreach (ActionBase action in actions.ToArray()) {
                    if (action.Container == null) action.Dispose();
                }
                frame = null;
            }
            base.Dispose(disposing);
        }
    }
}
