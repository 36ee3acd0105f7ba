// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp {
    public abstract class View : ISelectionContext, IDisposable {
        private string id;
        private string caption;
        private object control;

        protected View(IObjectSpace objectSpace, IModelView model, bool isRoot) {
            ObjectSpace = objectSpace;
            IsRoot = isRoot;
            HasMaster = objectSpace != null && firstViews.GetValue(objectSpace, space => new WeakReference(this)).Target != this;
            AllowEdit = new BoolList();
            AllowNew = new BoolList();
            AllowDelete = new BoolList();
            SetModel(model);
        }
        public event EventHandler CurrentObjectChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler ControlsCreating;
        public event EventHandler ControlsCreated;
        public event EventHandler CaptionChanged;
        public event CancelEventHandler Disposing;
        public event EventHandler Closing;
        public event EventHandler Closed;
        public event HandledEventHandler CustomModelSaving;
        public event EventHandler<CustomizeViewShortcutArgs> CustomizeViewShortcut;

        // The shortcut (view id, object key) that opens this view again; handlers may add to it.
        public ViewShortcut CreateShortcut() {
            string key = this is DetailView && CurrentObject != null && ObjectSpace != null ? ObjectSpace.GetKeyValueAsString(CurrentObject) : null;
            ViewShortcut shortcut = new ViewShortcut(ObjectTypeInfo != null ? ObjectTypeInfo.Type : null, key, Id);
            if (CustomizeViewShortcut != null) CustomizeViewShortcut(this, new CustomizeViewShortcutArgs(shortcut));
            return shortcut;
        }

        public string Id {
            get { return id ?? (Model != null ? Model.Id : null); }
            set { id = value; }
        }
        public virtual string Caption {
            get { return caption ?? (Model != null ? Model.Caption : null); }
            set {
                caption = value;
                if (CaptionChanged != null) CaptionChanged(this, EventArgs.Empty);
            }
        }
        public IModelView Model { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public bool IsRoot { get; set; }
        public bool IsDisposed { get; private set; }
        public BoolList AllowEdit { get; private set; }
        public BoolList AllowNew { get; private set; }
        public BoolList AllowDelete { get; private set; }
        // Any object the view's creator hands on with it (e.g. to the view's controllers).
        public object Tag { get; set; }
        // What Cancel in the view's window undoes: set where a nested list opens the view in its master's
        // object space, so that Cancel leaves the master as it was.
        internal Action CancelChanges;
        // That nested list: while it is open (with its master), the view's Save keeps its changes for the master's Save.
        internal View NestedList;
        // The first view made over each object space: a view made later over it works in that view's space (its
        // master's, as a ListPropertyEditor's list does); a list made over a space of its own (069's categories panel) has none.
        private static readonly ConditionalWeakTable<IObjectSpace, WeakReference> firstViews = new ConditionalWeakTable<IObjectSpace, WeakReference>();
        internal readonly bool HasMaster;
        internal bool InMasterObjectSpace {
            get { return NestedList != null && !NestedList.IsDisposed; }
        }
        // The log of this view's window (see DevExpress.Xpo.ChangeLog): set where a nested list opens the view in its master's XPO space.
        internal DevExpress.Xpo.ChangeLog UndoLog;
        // The view whose nested frame shows this view (a nested list's or nested detail's master view).
        internal View Master;
        internal DevExpress.Xpo.ChangeLog WindowLog {
            get { return UndoLog ?? (Master != null ? Master.WindowLog : null); }
        }
        // Runs what the view's window does (its editors' writing, its actions) with the window's log acting in its XPO session (the
        // log's, for a view in a space of its own in the window, e.g. the list in 043's multiple lookup, whose OK writes the editor's object).
        internal static void InWindowOf(View view, Action action) {
            DevExpress.Xpo.ChangeLog log = view != null ? view.WindowLog : null;
            Xpo.XPObjectSpace objectSpace = view != null ? view.ObjectSpace as Xpo.XPObjectSpace : null;
            DevExpress.Xpo.Session session = log != null ? log.Session : objectSpace != null ? objectSpace.Session : null;
            if (session == null) {
                action();
                return;
            }
            DevExpress.Xpo.ChangeLog acting = session.ActingLog;
            session.ActingLog = log;
            try {
                action();
            }
            finally {
                session.ActingLog = acting;
            }
        }
        // Writes a member of an object in the view's window (an editor's writing, by whichever path: WriteValue, PropertyValue, its
        // control's own event): its log also records the value the member had, which a plain property (e.g. 099's role Navigation)
        // does not report.
        internal static void WriteInWindowOf(View view, object obj, string memberName, object oldValue, object newValue, Action write) {
            InWindowOf(view, () => {
                write();
                DevExpress.Xpo.ISessionProvider provider = obj as DevExpress.Xpo.ISessionProvider;
                if (provider != null && provider.Session != null && !Equals(oldValue, newValue)) provider.Session.RecordValue(obj, memberName, oldValue, newValue);
            });
        }
        // Cancel from now on undoes what is done from now on in the view's window and the windows opened from it (the view's changes
        // so far are kept, for its master's Save to store; so is what the master's and other windows do): what the view and its
        // nested lists (and the views they open) add, link, unlink or change later; in a space that is not XPO's, the current
        // object's stored members are set back. NestedList is set first: the log's parent is the log of that list's window; at Save
        // the log starts again (what it held stays in its parent's).
        internal void TakeUndoState() {
            if (ObjectSpace is Xpo.XPObjectSpace) {
                if (UndoLog != null) UndoLog.Changes.Clear();
                else UndoLog = new DevExpress.Xpo.ChangeLog(((Xpo.XPObjectSpace)ObjectSpace).Session, NestedList.WindowLog);
                CancelChanges = UndoLog.Undo;
                return;
            }
            object obj = CurrentObject;
            IMemberInfo[] members = ObjectSpace.TypesInfo.FindTypeInfo(obj.GetType()).Members.Where(m => m.IsPersistent && !m.IsReadOnly).ToArray();
            object[] values = members.Select(m => m.GetValue(obj)).ToArray();
            CancelChanges = () => {
                for (int i = 0; i < members.Length; i++) if (!Equals(members[i].GetValue(obj), values[i])) members[i].SetValue(obj, values[i]);
            };
        }
        public Point ScrollPosition { get; set; }
        public virtual ITypeInfo ObjectTypeInfo {
            get { return null; }
        }
        public abstract object CurrentObject { get; set; }
        public virtual IList SelectedObjects {
            get { return CurrentObject != null ? new object[] { CurrentObject } : new object[0]; }
        }
        public object Control {
            get { return control; }
        }
        public bool IsControlCreated {
            get { return control != null; }
        }
        public virtual void SetModel(IModelView model) {
            Model = model;
        }
        public void CreateControls() {
            if (control != null) return;
            if (ControlsCreating != null) ControlsCreating(this, EventArgs.Empty);
            control = CreateControlsCore();
            if (ControlsCreated != null) ControlsCreated(this, EventArgs.Empty);
        }
        // The platform shows the view through this object; a view with no platform gets a plain marker.
        protected virtual object CreateControlsCore() {
            return new object();
        }
        internal event EventHandler ControlsDestroying; // non-public: parts reach it through reflection
        // The controls are dropped (ControlsDestroying first); the next CreateControls makes new ones.
        public virtual void BreakLinksToControls() {
            if (control != null && ControlsDestroying != null) ControlsDestroying(this, EventArgs.Empty);
            control = null;
        }
        public virtual void Refresh() {
        }
        // Writes the view's settings into its model node; a CustomModelSaving handler may do it instead.
        public void SaveModel() {
            HandledEventArgs args = new HandledEventArgs();
            if (CustomModelSaving != null) CustomModelSaving(this, args);
            if (!args.Handled) SaveModelCore();
        }
        protected virtual void SaveModelCore() {
        }
        protected virtual void OnCurrentObjectChanged() {
            if (CurrentObjectChanged != null) CurrentObjectChanged(this, EventArgs.Empty);
        }
        protected virtual void OnSelectionChanged() {
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }
        public void Close() {
            Close(true);
        }
        // Closes the view (its window closes with it); it is disposed when isDisposing.
        public void Close(bool isDisposing) {
            if (Closing != null) Closing(this, EventArgs.Empty);
            if (Closed != null) Closed(this, EventArgs.Empty);
            if (isDisposing) Dispose();
        }
        public void Dispose() {
            if (IsDisposed) return;
            CancelEventArgs args = new CancelEventArgs();
            if (Disposing != null) Disposing(this, args);
            if (args.Cancel) return;
            Dispose(true);
            IsDisposed = true;
        }
        protected virtual void Dispose(bool disposing) {
            control = null;
        }
        public override string ToString() {
            return Id;
        }
    }
}
