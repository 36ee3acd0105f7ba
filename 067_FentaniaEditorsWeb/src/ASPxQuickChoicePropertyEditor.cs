/*
 * A lookup property editor for XAF web views: it shows the referenced object in a combo box, with
 * a button that creates a new object in a popup and a button that clears the value.
 * IComplexViewItem.Setup must run first, because it supplies the object space, the application and
 * the WebLookupEditorHelper that the rest of the code uses. CreateEditModeControlCore builds the
 * controls and, through UpdateAddButton, puts the lookup ListView into a nested frame.
 * ReadEditModeValueCore then binds that view's collection to the combo box, and WriteValueCore
 * turns a selected key back into an object. When the new-object popup opens, it runs the frame's
 * NewObjectAction; the controller's events capture the created object and its object space, and
 * Execute commits them and hands the key back to the opening page.
 */
namespace Fentania.Editors.Web {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Web.Editors;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.ExpressApp.Web.Templates;
    using DevExpress.ExpressApp.Web.Utils;
    using DevExpress.Persistent.Base;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using Fentania.Editors.Web.Model;

    /// <summary>
    /// The attribute registers this editor for properties of type object, without making it the
    /// default editor.
    /// </summary>
    [PropertyEditor(typeof(object), false)]
    public class ASPxQuickChoicePropertyEditor : ASPxObjectPropertyEditorBase, IAppearanceFormat,
                                                 IComplexViewItem, ISupportTemplate {
        /// <summary>
        /// The popup size is static, so every instance shares it; DropDownControlOnLoad passes it
        /// to the modal opening script.
        /// </summary>
        private static int windowWidth = 800;
        private static int windowHeight = 480;
        /// <summary>
        /// Holds every object space reported by ObjectCreated; Dispose disposes the ones not yet
        /// disposed.
        /// </summary>
        readonly List<IObjectSpace> createdObjectSpaces;
        ASPxComboBox dropDownControl;
        ASPxButton clrBtn;
        ASPxButton newBtn;
        NestedFrame frame;
        PopupWindowShowAction newObjectWindowAction;
        EventHandler<EventArgs> viewShowingNotification;
        NewObjectViewController newObjectViewController;
        /// <summary>
        /// newObject and newObjectSpace are filled by ObjectCreated while NewObjectAction runs,
        /// then read right away to build the popup's detail view.
        /// </summary>
        object newObject;
        IObjectSpace newObjectSpace;
        ListView listView;
        bool clearingEnabled;
        bool addingEnabled;
        /// <summary>
        /// Set only when the member type has a key member; WriteValueCore and GetControlValueCore
        /// accept a combo value only when its runtime type equals this.
        /// </summary>
        Type keyType;

        // Implements ISupportTemplate

        public TemplateResolverHelper TemplateHelper { get; set; }

        /// <summary>
        /// Clearing starts enabled, and adding stays false until UpdateAddButton checks rights; the
        /// template helper gets base.CreateControlCore to build the control when no template
        /// applies.
        /// </summary>
        public ASPxQuickChoicePropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
            this.createdObjectSpaces = new List<IObjectSpace>();
            this.clearingEnabled = true;
            this.TemplateHelper = new TemplateResolverHelper(this, base.CreateControlCore);
        }

        protected override object CreateControlCore() {
            return this.TemplateHelper.CreatePropertyEditorTemplate();
        }

        public string CurrentTemplatePath {
            get { return this.TemplateHelper.CurrentTemplatePath; }
        }

        protected WebLookupEditorHelper Helper { get; private set; }

        protected WebApplication Application { get; private set; }

        protected IObjectSpace ObjectSpace { get; private set; }

        /// <summary>
        /// Drops any criterion registered under "FullTextSearchCriteria" before handing out the
        /// collection, so the combo box lists items without that filter; returns null when no list
        /// view exists.
        /// </summary>
        protected IList DataSource {
            get {
                if (this.listView == null) {
                    return null;
                }
                this.listView.CollectionSource.Criteria.Remove("FullTextSearchCriteria");
                return (IList) this.listView.CollectionSource.Collection;
            }
        }

        protected PopupWindowShowAction NewObjectWindowAction {
            // Creates the action lazily on first access and keeps the same instance afterwards.
            get { return this.newObjectWindowAction ?? (this.newObjectWindowAction = CreatePopupWindow()); }
        }

        /// <summary>
        /// The setter changes both server-side visibility and client enabling of the clear button;
        /// before the button exists, only the flag is stored.
        /// </summary>
        protected bool ClearingEnabled {
            get { return this.clearingEnabled; }
            set {
                this.clearingEnabled = value;
                SetButtonVisibility(this.clrBtn, this.clearingEnabled);
            }
        }

        /// <summary>
        /// The tooltip always gets the caption, but the text does so only when the button has no
        /// image, so the getter can return a stale or empty text; newBtn must already exist.
        /// </summary>
        protected string NewActionCaption {
            get { return this.newBtn.Text; }
            set {
                this.newBtn.ToolTip = value;
                if (this.newBtn.Image.IsEmpty) {
                    this.newBtn.Text = value;
                }
            }
        }

        protected bool AddingEnabled {
            get { return this.addingEnabled; }
            set {
                this.addingEnabled = value;
                SetButtonVisibility(this.newBtn, this.addingEnabled);
            }
        }

        Color IAppearanceFormat.BackColor {
            get { return this.dropDownControl.BackColor; }
            set {
                if (this.dropDownControl != null) {
                    this.dropDownControl.BackColor = value;
                }
            }
        }

        Color IAppearanceFormat.FontColor {
            get { return this.dropDownControl.ForeColor; }
            set {
                if (this.dropDownControl != null) {
                    this.dropDownControl.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// The getter always reports Regular instead of reading the control.
        /// </summary>
        FontStyle IAppearanceFormat.FontStyle {
            get { return FontStyle.Regular; }
            set {
                if (this.dropDownControl != null) {
                    RenderHelper.SetFontStyle(this.dropDownControl, value);
                }
            }
        }

        /// <summary>
        /// Events are unhooked in both modes; the reference is dropped only on a full break, so an
        /// events-only break keeps the control reachable.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (this.dropDownControl != null) {
                this.dropDownControl.Load -= DropDownControlOnLoad;
                this.dropDownControl.ValueChanged -= ExtendedEditValueChangedHandler;
            }
            if (!unwireEventsOnly) {
                this.dropDownControl = null;
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }

        /// <summary>
        /// Left empty because CreateEditModeControlCore configures the controls itself.
        /// </summary>
        protected override void SetupControl(WebControl control) { }

        protected override WebControl CreateEditModeControlCore() {
            var table = RenderHelper.CreateTable();
            this.clrBtn = RenderHelper.CreateASPxButton();
            this.newBtn = RenderHelper.CreateASPxButton();
            // UpdateAddButton runs before the caption check below because it creates the nested
            // frame that assigns newObjectViewController.
            UpdateAddButton();
            ASPxImageHelper.SetImageProperties(this.clrBtn.Image, "Editor_Clear");
            ASPxImageHelper.SetImageProperties(this.newBtn.Image, "Action_New_12x12");
            this.clrBtn.ToolTip = CaptionHelper.GetLocalizedText("DialogButtons", "Clear");
            if (this.newObjectViewController != null) {
                NewActionCaption = this.newObjectViewController.NewObjectAction.Caption;
            }
            this.clrBtn.CssClass = "xafLookupButton";
            this.newBtn.CssClass = "xafLookupButton";
            this.newBtn.Attributes["testnewwindow"] = "true";
            this.dropDownControl = RenderHelper.CreateASPxComboBox();
            this.dropDownControl.CssClass = "xafLookupEditor";
            this.dropDownControl.EnableClientSideAPI = true;
            this.dropDownControl.ReadOnly = !AllowEdit;
            this.dropDownControl.Load += DropDownControlOnLoad;
            this.dropDownControl.ValueChanged += ExtendedEditValueChangedHandler;
            this.dropDownControl.Width = Unit.Percentage(100);
            this.dropDownControl.DropDownStyle = DropDownStyle.DropDown;
            // Columns with a negative index are hidden in the model, so they get no combo column.
            foreach (IModelColumn modelColumn in Helper.LookupListViewModel.Columns.Where(t => t.Index >= 0)) {
                this.dropDownControl.Columns.Add(new ListBoxColumn(modelColumn.PropertyName, modelColumn.Caption));
            }

            this.dropDownControl.IncrementalFilteringMode = Model.ASPxQuickChoicePropertyEditor().IncrementalFilteringMode;
            this.dropDownControl.TextFormatString = Model.ASPxQuickChoicePropertyEditor().TextFormatString;
            // Zero or negative model values leave the control's own paging and row count
            // unchanged.
            if (Model.ASPxQuickChoicePropertyEditor().CallbackPageSize > 0) {
                this.dropDownControl.CallbackPageSize = Model.ASPxQuickChoicePropertyEditor().CallbackPageSize;
            }
            if (Model.ASPxQuickChoicePropertyEditor().DropDownRows > 0) {
                this.dropDownControl.DropDownRows = Model.ASPxQuickChoicePropertyEditor().DropDownRows;
            }
            this.dropDownControl.MaxLength = 100;
            // With a key member, the combo box holds key values of the key's type; keyType records
            // that type for the later checks. Without one, keyType stays null and no combo value
            // is accepted.
            if (Helper.Model.ModelMember.MemberInfo.MemberTypeInfo.KeyMember != null) {
                this.dropDownControl.ValueField = Helper.Model.ModelMember.MemberInfo.MemberTypeInfo.KeyMember.Name;
                this.dropDownControl.ValueType = keyType = Helper.Model.ModelMember.MemberInfo.MemberTypeInfo.KeyMember.MemberType;
            }
            this.dropDownControl.EnableCallbackMode = true;
            // One row: cell 0 takes the full width for the combo box, cell 1 holds the new button
            // and cell 2 the clear button.
            table.Rows.Add(new TableRow());
            table.Rows[0].Cells.Add(new TableCell());
            table.Rows[0].Cells.Add(new TableCell());
            table.Rows[0].Cells.Add(new TableCell());
            table.Rows[0].Cells[0].Width = Unit.Percentage(100);
            table.Rows[0].Cells[0].Attributes["valign"] = "middle";
            table.Rows[0].Cells[0].Controls.Add(this.dropDownControl);
            table.Rows[0].Cells[1].Attributes["valign"] = "middle";
            table.Rows[0].Cells[1].Controls.Add(this.newBtn);
            table.Rows[0].Cells[2].Attributes["valign"] = "middle";
            table.Rows[0].Cells[2].Controls.Add(this.clrBtn);
            table.CellPadding = 0;
            table.CellSpacing = 0;
            table.BorderWidth = 0;
            return table;
        }

        protected override void SetImmediatePostDataCompanionScript(string script) {
            this.dropDownControl.SetClientSideEventHandler("GotFocus", script);
        }

        /// <summary>
        /// An immediate post runs when the selection changes, and the companion script is attached
        /// to GotFocus.
        /// </summary>
        protected override void SetImmediatePostDataScript(string script) {
            this.dropDownControl.ClientSideEvents.SelectedIndexChanged = script;
        }

        /// <summary>
        /// Binds the list view's collection first, so the items exist, then sets Value to the
        /// display text of the current property value.
        /// </summary>
        protected override void ReadEditModeValueCore() {
            base.ReadEditModeValueCore();
            this.dropDownControl.DataSource = DataSource;
            this.dropDownControl.DataBind();
            this.dropDownControl.Value = GetPropertyDisplayValue();
        }

        /// <summary>
        /// With exactly one lookup column, the helper formats the value using DisplayFormat;
        /// otherwise GetDisplayText joins the values of all columns.
        /// </summary>
        protected override string GetPropertyDisplayValue() {
            return Helper.LookupListViewModel.Columns.Count != 1
                       ? GetDisplayText(PropertyValue, WebPropertyEditor.EmptyValue)
                       : Helper.GetDisplayText(PropertyValue, WebPropertyEditor.EmptyValue, DisplayFormat);
        }

        /// <summary>
        /// Release order: unhook and dispose the action, unhook the controller, detach the view
        /// before disposing the frame, then the list view and the created object spaces; the
        /// finally block runs base disposal even if a step throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (!disposing) {
                    return;
                }
                if (this.newObjectWindowAction != null) {
                    this.newObjectWindowAction.Execute -= NewObjectWindowActionOnExecute;
                    this.newObjectWindowAction.CustomizePopupWindowParams -= NewObjectWindowActionOnCustomizePopupWindowParams;
                    DisposeAction(this.newObjectWindowAction);
                    this.newObjectWindowAction = null;
                }
                if (this.newObjectViewController != null) {
                    this.newObjectViewController.ObjectCreating -= NewObjectViewControllerObjectCreating;
                    this.newObjectViewController.ObjectCreated -= NewObjectViewControllerOnObjectCreated;
                    this.newObjectViewController = null;
                }
                if (this.frame != null) {
                    this.frame.SetView(null);
                    this.frame.Dispose();
                    this.frame = null;
                }
                if (this.listView != null) {
                    this.listView.Dispose();
                    this.listView = null;
                }
                foreach (IObjectSpace objectSpace in createdObjectSpaces.Where(objSpace => !objSpace.IsDisposed)) {
                    objectSpace.Dispose();
                }
                this.createdObjectSpaces.Clear();
                this.newObject = null;
                this.newObjectSpace = null;
            } finally {
                base.Dispose(disposing);
            }
        }

        protected override void ApplyReadOnly() {
            if (this.dropDownControl == null) {
                return;
            }
            this.dropDownControl.ReadOnly = !AllowEdit;
        }

        /// <summary>
        /// Writes only when the combo value has the key type; for example, a key value of that type
        /// loads the matching object by key, while a value of another type, such as display text,
        /// leaves PropertyValue untouched.
        /// </summary>
        protected override void WriteValueCore() {
            if ((this.dropDownControl == null) ||
                (this.dropDownControl.Value == null) ||
                !(this.dropDownControl.Value.GetType() == this.keyType)) {
                return;
            }
            PropertyValue = ObjectSpace.GetObjectByKey(MemberInfo.MemberType, this.dropDownControl.Value);
        }

        /// <summary>
        /// Uses the same check as WriteValueCore, but returns the current PropertyValue instead of
        /// doing nothing when the check fails.
        /// </summary>
        protected override object GetControlValueCore() {
            if ((this.dropDownControl == null) ||
                (this.dropDownControl.Value == null) ||
                !(this.dropDownControl.Value.GetType() == this.keyType)) {
                return PropertyValue;
            }
            return ObjectSpace.GetObjectByKey(MemberInfo.MemberType, this.dropDownControl.Value);
        }

        /// <summary>
        /// Runs once per editor; the frame is created in the LookupControl context, and its
        /// NewObjectViewController, if present, gets hooked so object creation goes through this
        /// editor.
        /// </summary>
        void InitializeFrame() {
            if (this.frame != null) {
                return;
            }
            this.frame = Helper.Application.CreateNestedFrame(this, TemplateContext.LookupControl);
            this.newObjectViewController = this.frame.GetController<NewObjectViewController>();
            if (this.newObjectViewController == null) {
                return;
            }
            this.newObjectViewController.ObjectCreating += NewObjectViewControllerObjectCreating;
            this.newObjectViewController.ObjectCreated += NewObjectViewControllerOnObjectCreated;
        }

        /// <summary>
        /// Replaces the list view only when CurrentObject is set; otherwise the frame gets whatever
        /// view is already held, which may be null.
        /// </summary>
        void SetListView() {
            if (CurrentObject != null) {
                this.listView = Helper.CreateListView(CurrentObject);
            }
            InitializeFrame();
            this.frame.SetView(this.listView);
        }

        /// <summary>
        /// Doubled braces escape string.Format; the handler runs the given script and marks the
        /// click as handled without a server round trip.
        /// </summary>
        void SetClientNewButtonScript(string value) {
            this.newBtn.ClientSideEvents.Click = string.Format("function(sender, e) {{ {0}; e.handled = true; e.processOnServer = false; }}",
                                                          value);
        }

        /// <summary>
        /// Builds a JavaScript array with one null-text entry per combo column. For two columns
        /// with null text N: "['" becomes "['N', 'N', '", and removing the last three characters
        /// and appending "]" gives "['N', 'N']".
        /// </summary>
        void SetClientClearButtonScript() {
            var stringBuilder = new StringBuilder("['");
            if (this.dropDownControl.Columns.Count > 0) {
                for (int i = 0; i < this.dropDownControl.Columns.Count; i++) {
                    stringBuilder.Append(CaptionHelper.NullValueText).Append("', '");
                }
                stringBuilder.Remove(stringBuilder.Length - 3, 3).Append("]");
            } else {
                stringBuilder.Append(CaptionHelper.NullValueText).Append("']");
            }
            // On the client, if the combo value is not the Guid.Empty marker, the script inserts a
            // placeholder item with the null texts and that marker as its value, selects it, and
            // lets the raised ValueChanged result decide the server post.
            this.clrBtn.ClientSideEvents.Click = string.Format(
@"function(s, e){{var processOnServer = false; var dropDownControl = aspxGetControlCollection().Get('{0}'); if(dropDownControl.GetValue() != '{1}') {{dropDownControl.InsertItem(0, {2}, '{1}'); dropDownControl.SetSelectedIndex(0); processOnServer = dropDownControl.RaiseValueChangedEvent(); }}e.processOnServer = processOnServer; }}",
                                                          this.dropDownControl.ClientID, Guid.Empty, stringBuilder);
        }

        void OnViewShowingNotification() {
            if (viewShowingNotification == null) {
                return;
            }
            viewShowingNotification(this, EventArgs.Empty);
        }

        /// <summary>
        /// The combo box's UniqueID goes into the client function that the modal script calls after
        /// the popup closes.
        /// </summary>
        string GetProcessNewObjFunction() {
            return string.Format("xafDropDownLookupProcessNewObject('{0}')", dropDownControl.UniqueID);
        }

        /// <summary>
        /// The action has no owning controller and the id "New"; the null check makes repeated
        /// calls return the same wired instance.
        /// </summary>
        PopupWindowShowAction CreatePopupWindow() {
            if (newObjectWindowAction == null) {
                newObjectWindowAction = new PopupWindowShowAction(null, "New", PredefinedCategory.Edit.ToString());
                newObjectWindowAction.Execute += NewObjectWindowActionOnExecute;
                newObjectWindowAction.CustomizePopupWindowParams += NewObjectWindowActionOnCustomizePopupWindowParams;
                newObjectWindowAction.Application = Helper.Application;
            }
            return newObjectWindowAction;
        }

        /// <summary>
        /// Starts disabled and stays so without a current object. Otherwise it needs edit rights
        /// and create permission on the lookup list, and, when a NewObjectViewController exists, an
        /// active and enabled NewObjectAction.
        /// </summary>
        void UpdateAddButton() {
            AddingEnabled = false;
            if (CurrentObject == null) {
                return;
            }
            RecreateListView(true);
            string reason;
            AddingEnabled = AllowEdit && DataManipulationRight.CanCreate(this.listView, Helper.LookupObjectType, this.listView.CollectionSource, out reason);
            if ((!AddingEnabled) || (newObjectViewController == null)) {
                return;
            }
            AddingEnabled = newObjectViewController.NewObjectAction.Active && newObjectViewController.NewObjectAction.Enabled;
        }

        void RecreateListView(bool ifNotCreatedOnly) {
            // Only works in Edit mode; with ifNotCreatedOnly it keeps an existing view. Clearing
            // first means a null CurrentObject puts a null view into the frame.
            if ((ViewEditMode != ViewEditMode.Edit) || (ifNotCreatedOnly && (this.listView != null))) {
                return;
            }
            this.listView = null;
            if (CurrentObject != null) {
                this.listView = Helper.CreateListView(CurrentObject);
            }
            InitializeFrame();
            this.frame.SetView(this.listView);
        }

        /// <summary>
        /// Hides the button on the server and disables it on the client together; a null button is
        /// ignored.
        /// </summary>
        static void SetButtonVisibility(ASPxButton button, bool isVisible) {
            if (button == null) {
                return;
            }
            button.ClientEnabled = isVisible;
            button.Visible = isVisible;
        }

        /// <summary>
        /// Builds a default format such as "{0}; {1}" with one slot per lookup column, reading each
        /// value by reflection from PropertyValue. For columns Name = "A" and Code = "B", the
        /// result is "A; B". A TextFormatString from the model replaces the default format.
        /// </summary>
        string GetDisplayText(object editValue, string nullText) {
            if (editValue == null) {
                return nullText;
            }
            var stringBuilder = new StringBuilder();
            var displayedValues = new object[Helper.LookupListViewModel.Columns.Count];
            for (int index = 0; index < Helper.LookupListViewModel.Columns.Count; index++) {
                stringBuilder.Append('{').Append(index).Append('}').Append("; ");
                var property = Helper.LookupListViewModel.Columns[index];
                PropertyInfo displayedProperty = PropertyValue.GetType().GetProperty(property.PropertyName);
                // A hidden column or a property not found leaves its slot null, which
                // string.Format renders as empty text.
                if ((property.Index >= 0) && (displayedProperty != null)) {
                    displayedValues[index] = displayedProperty.GetValue(PropertyValue, null) ?? nullText;
                }
            }
            // Strips the trailing "; " left by the last column.
            stringBuilder.Remove(stringBuilder.Length - 2, 2);
            return string.Format(string.IsNullOrEmpty(this.dropDownControl.TextFormatString)
                                     ? stringBuilder.ToString()
                                     : this.dropDownControl.TextFormatString, displayedValues);
        }

        void IAppearanceFormat.ResetBackColor() {
            if (this.dropDownControl != null) {
                // A default Color value removes the custom color, so the control's styling applies
                // again.
                this.dropDownControl.BackColor = new Color();
            }
        }

        void IAppearanceFormat.ResetFontColor() {
            if (this.dropDownControl != null) {
                this.dropDownControl.ForeColor = new Color();
            }
        }

        void IAppearanceFormat.ResetFontStyle() {
            if (this.dropDownControl != null) {
                RenderHelper.ResetFontStyle(this.dropDownControl);
            }
        }

        /// <summary>
        /// The helper, object space and application are set here, and the control-building code and
        /// list-view code read them later, so this must run before the control is created.
        /// </summary>
        void IComplexViewItem.Setup(IObjectSpace objectSpace, DevExpress.ExpressApp.XafApplication application) {
            Setup(objectSpace, application);
            Helper = new WebLookupEditorHelper(application, objectSpace, MemberInfo.MemberTypeInfo, Model);
            ObjectSpace = objectSpace;
            Application = application as WebApplication;
        }

        void DropDownControlOnLoad(object sender, EventArgs eventArgs) {
            var dropDown = ((ASPxComboBox) sender);
            // Adds the first eight characters of a new GUID to the ID, so each load gives a fresh,
            // distinct client instance name.
            this.dropDownControl.ClientInstanceName = dropDown.ID + Guid.NewGuid().ToString().Substring(0, 8);
            if (AllowEdit) {
                this.newBtn.ClientEnabled = AddingEnabled;
                this.clrBtn.ClientEnabled = ClearingEnabled;
                // The clear-button script is wired up only when clearing is enabled; the new
                // button gets its click script either way.
                if (ClearingEnabled) {
                    SetClientClearButtonScript();
                }
                // The modal script opens the NewObjectWindowAction popup at the shared size and
                // calls the function from GetProcessNewObjFunction when the popup closes.
                string script = Application.PopupWindowManager.GenerateModalOpeningScript(
                    this.dropDownControl, NewObjectWindowAction, windowWidth, windowHeight, false,
                    GetProcessNewObjFunction());
                SetClientNewButtonScript(script);
                return;
            }
            // Without edit rights, both buttons are hidden and the combo box is made read-only.
            this.clrBtn.Visible = false;
            this.newBtn.Visible = false;
            this.dropDownControl.ReadOnly = true;
        }

        void NewObjectViewControllerOnObjectCreated(object sender, ObjectCreatedEventArgs e) {
            this.newObject = e.CreatedObject;
            this.newObjectSpace = e.ObjectSpace;
            // The object space is kept so Dispose can release it along with the others.
            this.createdObjectSpaces.Add(this.newObjectSpace);
        }

        void NewObjectViewControllerObjectCreating(object sender, ObjectCreatingEventArgs e) {
            // Suppresses the controller's own detail view, because the popup shows one instead. A
            // nested object space is swapped for a separate one from the application, so the new
            // object can be committed on its own.
            e.ShowDetailView = false;
            if (!(e.ObjectSpace is INestedObjectSpace)) {
                return;
            }
            e.ObjectSpace = Application.CreateObjectSpace(e.ObjectType);
        }

        void NewObjectWindowActionOnExecute(object sender, PopupWindowShowActionExecuteEventArgs args) {
            // Commits only when the popup works in a different object space than the editor.
            if (ObjectSpace != args.PopupWindow.View.ObjectSpace) {
                args.PopupWindow.View.ObjectSpace.CommitChanges();
            }
            ((PopupWindow) args.PopupWindow).ClosureScript = "if(window.dialogOpener != null)window.dialogOpener.ddLookupResult = '" +
                                                  Helper.GetObjectKey(args.PopupWindow.View.CurrentObject) + "';";
        }

        void NewObjectWindowActionOnCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs args) {
            // Order matters: the list view must be in the frame before NewObjectAction runs, and
            // DoExecute fills newObject and newObjectSpace through ObjectCreated before
            // CreateDetailView reads them; the action needs at least one item.
            SetListView();
            if (newObjectViewController == null) {
                return;
            }
            OnViewShowingNotification();
            newObjectViewController.NewObjectAction.DoExecute(newObjectViewController.NewObjectAction.Items[0]);
            args.View = Application.CreateDetailView(this.newObjectSpace, this.newObject, listView);
        }
    }
}
