/*
 * Adds per-setting Reset and get-value buttons and modification highlighting to nested detail
 * views of the settings dynamic-properties object. OnViewChanging runs for the incoming view. For
 * each action container item in the detail view model, it creates two image actions whose ids are
 * the setting id plus a suffix. It puts both actions in a new model action container with a GUID
 * id and records actions, links and containers in three dictionaries. OnActivated then switches
 * the view to edit mode and subscribes to value changes and editor control creation. OnDeactivated
 * unsubscribes, removes the model nodes, disposes the actions and empties the dictionaries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Settings.Web {
    public class WebSettingsViewController : ViewController {
        private const string category = "ActionsSettings";
        /// <summary>
        /// Key of the Enabled entry set on both buttons; its value mirrors the setting's AllowEdit
        /// flag.
        /// </summary>
        private const string enableAction = "AllowEdit";
        private const string groupLocalized = "Settings";
        /// <summary>
        /// Key of the Active entry: OnActivated sets it to false for objects that are not of the
        /// settings type, and OnViewChanging sets it back to true for every new view.
        /// </summary>
        private const string settingsObjectFlag = "SettingsObject";
        /// <summary>
        /// Maps each Reset action to the model link that places it in its container, so
        /// OnDeactivated can remove the link and dispose the action together.
        /// </summary>
        private readonly Dictionary<SimpleAction, IModelActionLink> _resetActions = new Dictionary<SimpleAction, IModelActionLink>();
        private readonly Dictionary<SimpleAction, IModelActionLink> _getParentValueActions = new Dictionary<SimpleAction, IModelActionLink>();
        /// <summary>
        /// Model action containers created for the current view, keyed by their GUID id, so they
        /// can be removed from the application model later.
        /// </summary>
        private readonly Dictionary<string, IModelActionContainer> _actionsContainer = new Dictionary<string, IModelActionContainer>();

        public WebSettingsViewController() {
            InitializeComponent();
            RegisterActions(components);
            // This narrows the controller to dynamic-properties objects; OnActivated narrows it
            // further to the settings type by comparing full type names.
            TargetObjectType = typeof(Fentania.BC.DynamicProperties.DynamicPropertiesObject);
        }

        protected override void OnActivated() {
            base.OnActivated();
            if (View.CurrentObject.GetType().FullName != SettingsObject.DpoType) {
                Active[settingsObjectFlag] = false;
                return;
            }
            // Settings are edited in place, so a detail view opened read-only is switched to edit
            // mode.
            if (View is DetailView && ((DetailView)View).ViewEditMode == ViewEditMode.View)
                ((DetailView)View).ViewEditMode = ViewEditMode.Edit;
            // Every setting value gets the same handler, so a change to any one of them
            // re-evaluates the highlighting of all settings.
            foreach (var dynamicValue in ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties.Values) {
                dynamicValue.PropertyChanged += ClearAndGetCurrentValueActionsViewController_PropertyChanged;
            }
            // The controls of the web editors do not exist yet, so tooltips are set in
            // ControlCreated rather than here.
            foreach (var editor in ((DetailView)View).GetItems<WebPropertyEditor>()) {
                editor.ControlCreated += editor_ControlCreated;
            }
        }

        /// <summary>
        /// Copies the tooltip of the matching settings model item onto the editor's control. The
        /// editor id doubles as the key into DpoProperties, and the value's settings path locates
        /// the model node. A missing key, a null value or an empty path ends the method with the
        /// tooltip unset.
        /// </summary>
        private void editor_ControlCreated(object sender, System.EventArgs e) {
            var webEditor = sender as WebPropertyEditor;
            if (webEditor == null) return;
            var dynamicsValues = ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties;
            if (dynamicsValues == null) return;
            if (!dynamicsValues.ContainsKey(webEditor.Id)) return;
            var dynamicValue = (SettingDynamicProperty)((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[webEditor.Id];
            if (dynamicValue == null) return;
            var settingsPath = dynamicValue.SettingsItem.SettingsPath;
            if (string.IsNullOrEmpty(settingsPath)) return;
            ModelNode modelAction = SettingsAccessor.Instance.DefaultResultValue;
            IModelBCSettingsItem modelBCSetting = ((IModelBCSettings)modelAction).FindKeyNodeByPath(settingsPath);
            webEditor.Editor.ToolTip = modelBCSetting.ToolTip;
        }

        /// <summary>
        /// Walks all setting values, not just the sender, and finds each editor by the settings
        /// item id; that editor must implement IAppearanceFormat. A setting whose node in its owner
        /// slice's model layer is marked modified gets a light goldenrod background and bold text.
        /// Every other setting has its colour and font reset, so clearing a value also clears its
        /// highlight.
        /// </summary>
        private void ClearAndGetCurrentValueActionsViewController_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            foreach (var dynamicValue in ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties.Values) {
                var editor = (IAppearanceFormat)((DetailView)View).FindItem(((SettingDynamicProperty)dynamicValue).SettingsItem.Id);
                bool isModified = ((IModelBCSettings)((SettingDynamicProperty)dynamicValue).SettingsItem.RootSettings.OwnerSlice.ModelLayer).FindKeyNodeByPath(((SettingDynamicProperty)dynamicValue).SettingsItem.SettingsPath).IsModified;
                if (isModified) {
                    editor.BackColor = Color.LightGoldenrodYellow;
                    editor.FontStyle = FontStyle.Bold;
                } else {
                    editor.ResetBackColor();
                    editor.ResetFontStyle();
                }
            }
        }

        private void resetAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            var action = sender as ActionBase;
            if (action == null)
                return;
            // Action ids are built as "<settingId>_reset" or "<settingId>_getParentValue", so the
            // text before the last underscore is the setting id.
            string idValue = action.Id.Substring(0, action.Id.LastIndexOf('_'));
            // For an id such as "Mail_Host_reset", the last underscore yields "Mail_Host", so
            // setting ids may themselves contain underscores. Setting Value to null drops the
            // setting's own value.
            if (((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[idValue] != null) {
                ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[idValue].Value = null;
                // The editors show the value that now applies at once.
                View.Refresh();
                return;
            }
        }

        /// <summary>
        /// Reads the setting's current Value and assigns it back to the same property, giving it an
        /// explicit assignment of the value it now shows. Unlike the reset handler, it does not
        /// refresh the view.
        /// </summary>
        private void getParentValueAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            var action = sender as ActionBase;
            if (action == null)
                return;
            string idValue = action.Id.Substring(0, action.Id.LastIndexOf('_'));
            if (((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[idValue] == null)
                return;
            var value = ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[idValue].Value;
            ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties[idValue].Value = value;
        }
        /// <summary>
        /// Works on the incoming view passed in, not on View, because it runs before that view is
        /// assigned. Active is reset first, so a deactivation caused by a previous non-settings
        /// object does not carry over.
        /// </summary>
        protected override void OnViewChanging(View view) {
            base.OnViewChanging(view);
            Active[settingsObjectFlag] = true;
            if (!(view is DetailView)) return;
            Fentania.BC.DynamicProperties.DynamicPropertiesObject dynamicPropertiesObject = view.CurrentObject as Fentania.BC.DynamicProperties.DynamicPropertiesObject;
            if (dynamicPropertiesObject == null) return;
            if (view.CurrentObject.GetType().FullName != SettingsObject.DpoType) return;
            var resetAction = new SimpleActionExecuteEventHandler(resetAction_Execute);
            var getValueAction = new SimpleActionExecuteEventHandler(getParentValueAction_Execute);

            var detailView = view.Model as IModelDetailView;
            if (detailView == null) return;
            // Each action container view item carries a custom "SettingItemId" value naming the
            // setting its buttons act on.
            foreach (var actionContItem in detailView.Items.OfType<IModelActionContainerViewItem>()) {
                string idValue = actionContItem.GetValue<string>("SettingItemId");
                // The same fresh GUID serves as the category of both actions and as the container
                // id, which keeps every setting's pair of buttons in its own container.
                var containerId = System.Guid.NewGuid().ToString();
                // The DpoProperties lookup by this id requires an entry for every setting item id
                // found in the view model.
                SimpleAction resetCurAction = new SimpleAction(this, idValue + "_reset", containerId, resetAction) {
                    ImageName = "Action_Cancel",
                    PaintStyle = ActionItemPaintStyle.Image,
                    ToolTip = CaptionHelper.GetLocalizedText(groupLocalized, "Reset"),
                    Enabled = { [enableAction] = dynamicPropertiesObject.DpoProperties[idValue].AllowEdit}
                };
                SimpleAction getParentValueAct = new SimpleAction(this, idValue + "_getParentValue", containerId, getValueAction) {
                    ToolTip = CaptionHelper.GetLocalizedText(groupLocalized, "GetThisValue"),
                    ImageName = "Action_SaveScript",
                    PaintStyle = ActionItemPaintStyle.Image,
                    Enabled = { [enableAction] = dynamicPropertiesObject.DpoProperties[idValue].AllowEdit }
                };
                // The container is added under ActionDesign's ActionToContainerMapping node of the
                // application model and stays there until OnDeactivated removes it.
                IModelActionContainer container = ((IModelNode)actionContItem.Root.Application.ActionDesign).GetNode("ActionToContainerMapping").AddNode<IModelActionContainer>();
                container.Id = containerId;
                _actionsContainer.Add(container.Id, container);
                IModelActionLink resetRef = container.AddNode<IModelActionLink>();
                resetRef.Action = resetCurAction.Model;
                _resetActions.Add(resetCurAction, resetRef);

                IModelActionLink getParentValueRef = container.AddNode<IModelActionLink>();
                getParentValueRef.Action = getParentValueAct.Model;
                _getParentValueActions.Add(getParentValueAct, getParentValueRef);

                // Pointing the view item at the new container makes it render exactly the two
                // buttons linked to it.
                actionContItem.ActionContainer = container;
            }
        }

        /// <summary>
        /// Undoes OnActivated and OnViewChanging: the event handlers are detached first, then each
        /// model link is removed and its action disposed, and finally the containers are removed
        /// from the model.
        /// </summary>
        protected override void OnDeactivated() {
            foreach (var editor in ((DetailView)View).GetItems<WebPropertyEditor>()) {
                editor.ControlCreated -= editor_ControlCreated;
            }
            foreach (var dynamicValue in ((Fentania.BC.DynamicProperties.DynamicPropertiesObject)View.CurrentObject).DpoProperties.Values) {
                dynamicValue.PropertyChanged -= ClearAndGetCurrentValueActionsViewController_PropertyChanged;
            }
            // Emptying the controller's action list before disposal keeps the per-view actions
            // from staying registered for the next view.
            Actions.Clear();
            foreach (var action in _resetActions) {
                action.Value.Remove();
                action.Key.Dispose();
            }
            _resetActions.Clear();
            foreach (var action in _getParentValueActions) {
                action.Value.Remove();
                action.Key.Dispose();
            }
            _getParentValueActions.Clear();
            foreach (var action in _actionsContainer) {
                action.Value.Remove();
            }
            _actionsContainer.Clear();
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private IContainer components;

        /// <summary>
        /// Limits the controller to nested detail views, that is, detail views shown inside another
        /// view's frame.
        /// </summary>
        private void InitializeComponent() {
            this.TargetViewNesting = DevExpress.ExpressApp.Nesting.Nested;
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
        }
        #endregion
    }
}
