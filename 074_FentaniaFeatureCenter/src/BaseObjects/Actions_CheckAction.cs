/*
 * Defines a named persistent base class, a demo object with three boolean properties, and a
 * non-persistent CheckAction demo. The root object owns one CheckActionObjects instance shown
 * inline in its detail view. The controller works on CheckActionObjects detail views: each Execute
 * toggles its CheckAction, and the CheckedChanged handler renames the action and prepends a line
 * to the object's Log. Log raises PropertyChanged, so the read-only log editor shows the new text.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Actions;

namespace Fentania.FeatureCenter.BaseObjects {
    /// <summary>
    /// Abstract XPO base that adds a Name string, set through SetPropertyValue so the change is
    /// tracked and announced.
    /// </summary>
    public abstract class NamedBaseObject : DevExpress.Persistent.BaseImpl.BaseObject {
        private string name;
        protected NamedBaseObject(Session session) : base(session) { }
        /// <summary>
        /// Assigns the field directly, so a name given at construction skips SetPropertyValue and
        /// raises no change notification.
        /// </summary>
        protected NamedBaseObject(Session session, string name) : this(session) {
            this.name = name;
        }

        public string Name {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }
    }
}

namespace Fentania.FeatureCenter.Actions {
    /// <summary>
    /// Shows the same kind of bool three ways: plain, with custom true/false captions, and with
    /// both captions and images. All three are hidden in list views.
    /// </summary>
    public class BooleanProperties : Fentania.FeatureCenter.BaseObjects.NamedBaseObject {
        private bool _booleanProperty;
        private bool _booleanWithCaptions;
        private bool _booleanWithImages;
        public BooleanProperties(Session session)
            : base(session) {
        }
        [VisibleInListView(false)]
        public bool BooleanProperty {
            get { return _booleanProperty; }
            set { SetPropertyValue("BooleanProperty", ref _booleanProperty, value); }
        }
        [VisibleInListView(false)]
        [CaptionsForBoolValues("True Caption", "False Caption")]
        public bool BooleanWithCaptions {
            get { return _booleanWithCaptions; }
            set { SetPropertyValue("BooleanWithCaptions", ref _booleanWithCaptions, value); }
        }
        [VisibleInListView(false)]
        [ImagesForBoolValues("BooleanPropertiesObject_BooleanWithImages_True", "BooleanPropertiesObject_BooleanWithImages_False")]
        [CaptionsForBoolValues("True Caption", "False Caption")]
        public bool BooleanWithImages {
            get { return _booleanWithImages; }
            set { SetPropertyValue("BooleanWithImages", ref _booleanWithImages, value); }
        }
    }


    /// <summary>
    /// Non-persistent and auto-creatable, so it is opened without a stored record. Its hint is
    /// Hints.CheckActionHint in any view type.
    /// </summary>
    [NonPersistent, Hint(Hints.CheckActionHint, ViewType.Any)]
    [AutoCreatableObject]
    public class CheckActionObjectsRoot {
        /// <summary>
        /// DetailPropertyEditor shows the nested object as its own detail view, which is the view
        /// type the controller below targets.
        /// </summary>
        [ModelDefault("PropertyEditorType", "DevExpress.ExpressApp.Editors.DetailPropertyEditor")]
        public CheckActionObjects CheckActionObjects { get { return _checkActionObjects; } }
        /// <summary>
        /// Created once with the root and never replaced, so the log lasts as long as the root
        /// instance.
        /// </summary>
        readonly CheckActionObjects _checkActionObjects = new CheckActionObjects();
    }

    public class CheckActionObjectsViewController : ViewController<DetailView> {
        /// <summary>
        /// Set in OnViewControlsCreated. LogTrace writes to it, so it must be assigned before any
        /// logging.
        /// </summary>
        private CheckActionObjects _currentObject;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The value the next Execute assigns to Checked. Because it starts true, the first Execute
        /// checks the action, the second unchecks it, and so on.
        /// </summary>
        private bool _markChecked = true;
        public CheckActionObjectsViewController() {
            TargetViewType = ViewType.DetailView;
            TargetObjectType = typeof (CheckActionObjects);
            // Passing this as owner registers the action with the controller. Category and Id
            // repeat the constructor arguments.
            CheckAction checkAction = new CheckAction(this, "CheckAction", PredefinedCategory.RecordEdit) {
                Category = PredefinedCategory.RecordEdit.ToString(),
                Caption = "CheckAction",
                Id = "CheckAction"
            };
            checkAction.CheckedChanged += checkAction_CheckedChanged;
            checkAction.Execute += checkAction_Execute;
        }

        protected void CheckUncheckChanged(CheckAction objCheckAction) {
            objCheckAction.Checked = _markChecked;
            _markChecked = !_markChecked;
        }
        private void checkAction_CheckedChanged(object sender, EventArgs e) {
            var action = (CheckAction)sender;
            // The caption mirrors the new state, so the toolbar shows Checked or Unchecked instead
            // of the original text.
            action.Caption = action.Checked ? "Checked" : "Unchecked";
            LogTrace(action.Checked ? "The 'CheckAction' is checked." : "The 'CheckAction' is unchecked.");
        }
        private void checkAction_Execute(object sender, EventArgs e) {
            CheckAction action = (CheckAction)sender;
            CheckUncheckChanged(action);
        }
        private void LogTrace(string message) {
            // Prepends, so the newest message is on top. For example, after a check and then an
            // uncheck, the log reads the unchecked line, CRLF, the checked line, CRLF.
            _currentObject.Log = message + "\r\n" + _currentObject.Log;
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            _currentObject = (CheckActionObjects) View.CurrentObject;
        }
        protected override void OnActivated() {
            base.OnActivated();
            // Adds an Active entry keyed "CheckAction". OnDeactivated removes the same key, so the
            // two keys must stay identical.
            Frame.GetController<CheckActionObjectsViewController>().Active.SetItemValue("CheckAction", true);
        }
        protected override void OnDeactivated() {
            Frame.GetController<CheckActionObjectsViewController>().Active.RemoveItem("CheckAction");
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }

    [NonPersistent]
    public class CheckActionObjects : INotifyPropertyChanged {
        private string _log;
        [Size(SizeAttribute.Unlimited), NonPersistent]
        [ModelDefault("AllowEdit", "False"), VisibleInListView(false), VisibleInLookupListView(false)]
        public string Log {
            get { return _log; }
            set {
                // Raises PropertyChanged only when the string actually changes, so assigning the
                // same text again causes no refresh.
                if(_log!=value) {
                    _log = value;
                    OnPropertyChanged("Log");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string propertyName) {
            if(PropertyChanged!=null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
