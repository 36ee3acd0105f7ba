/*
 * Shared web editor for properties chosen from OLAP metadata. It shows an ASPxOlapEdit text box
 * whose find button opens a popup list view fed by an OlapCollectionSource. That source is
 * narrowed by cube, dimension, hierarchy and subcube names read from other members of the edited
 * object, as named in the model. On accept, a closure script leaves the chosen key in the opener's
 * window.findLookupResult. The client script copies it into the hidden field, and a "found"
 * callback refreshes the text. Setup must run before the control is built, since it creates the
 * frame and application reference used later. Subclasses supply the four key and display
 * conversions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;
using Fentania.Editors.Web;
using Fentania.Editors.Web.Model;

namespace Fentania.Olap.Web.Editors {
    public abstract partial class ASPxOlapPropertyEditorBase<TObject> : ASPxObjectPropertyEditorBase, IDependentPropertyEditor, IOlapConnectionProvider where TObject : class {
        /// <summary>
        /// Created once per editor and reused each time the edit control is rebuilt; released in
        /// Dispose.
        /// </summary>
        private PopupWindowShowAction showFindSelectWindowAction;
        private Frame frame;
        private CollectionSourceBase dataSource;
        private ListView listView;
        /// <summary>
        /// Every object space still open in this list is disposed together with the editor.
        /// </summary>
        private readonly List<IObjectSpace> createdObjectSpaces;

        protected ASPxOlapPropertyEditorBase(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
            this.createdObjectSpaces = new List<IObjectSpace>();
            this.skipEditModeDataBind = true;
        }

        protected override WebControl CreateEditModeControlCore() {
            if (showFindSelectWindowAction == null) {
                // The id includes the member name, so each property gets its own action id.
                showFindSelectWindowAction = new PopupWindowShowAction(null, MemberInfo.Name + "_ASPxOlapPropertyEditor_ShowFindWindow", PredefinedCategory.View);
                showFindSelectWindowAction.Execute += new PopupWindowShowActionExecuteEventHandler(actionFind_OnExecute);
                showFindSelectWindowAction.CustomizePopupWindowParams += new CustomizePopupWindowParamsEventHandler(action_FindWindowParamsCustomizing);
                showFindSelectWindowAction.Application = application;
                showFindSelectWindowAction.AcceptButtonCaption = "";
            }
            ASPxOlapEdit findLookup = CreateFindLookupControl();
            // These handlers are detached again in BreakLinksToControl.
            findLookup.ValueChanged += new EventHandler(findLookup_ValueChanged);
            findLookup.Init += new EventHandler(findLookup_Init);
            findLookup.Callback += new EventHandler<DevExpress.ExpressApp.Web.Editors.ASPx.CallbackEventArgs>(findLookup_Callback);
            return findLookup;
        }

        protected virtual ASPxOlapEdit CreateFindLookupControl() {
            return new ASPxOlapEdit() {
                AllowEdit = AllowEdit,
                AutoPostBack = Model.ImmediatePostData
            };
        }

        protected override WebControl GetActiveControl() {
            return Editor != null ? Editor.TextBox : base.GetActiveControl();
        }

        public virtual IOlapConnection OlapConnection {
            get {
                // The connection name comes from GetOlapConnectionName, "OlapConnectionString" by
                // default. A name that is not registered in FentaniaOlapModule.OlapConnections
                // yields null instead of a lookup failure.
                if (!FentaniaOlapModule.OlapConnections.ContainsKey(GetOlapConnectionName(CurrentObject))) { return null; }
                return FentaniaOlapModule.OlapConnections[GetOlapConnectionName(CurrentObject)];
            }
        }

        protected IObjectSpace ObjectSpace { get; private set; }

        /// <summary>
        /// The names are read from the object when the source is created, so later edits to those
        /// members affect only list views built afterwards.
        /// </summary>
        protected OlapCollectionSource CreateCollectionSource(object currentObject) {
            var cs = new OlapCollectionSource(ObjectSpace, OlapConnection, MemberInfo.MemberType) {
                CubeName = GetCubeName(currentObject),
                DimensionName = GetDimensionName(currentObject),
                HierarchyName = GetHierarchyName(currentObject),
                SubCubeName = GetSubCubeName(currentObject)
            };
            return cs;
        }

        protected virtual string GetOlapConnectionName(object currentObject) {
            return "OlapConnectionString";
        }

        protected virtual string GetCubeName(object currentObject) {
            // The cast assumes the model implements IModelPropertyEditorOlap. Without a configured
            // cube member the name is null.
            var member = ((Fentania.Olap.Model.IModelPropertyEditorOlap)Model).OlapCubeMember;
            object val = member == null ? null : member.MemberInfo.GetValue(currentObject);
            // CubeDefInfo gives Name, OlapInfoId gives CubeName, and a string is used as is. Any
            // other type yields null through the as cast.
            return val is CubeDefInfo ? ((CubeDefInfo)val).Name : val is OlapInfoId ? ((OlapInfoId)val).CubeName : val as string;
        }

        protected virtual string GetDimensionName(object currentObject) {
            var model = (Fentania.Olap.Model.IModelPropertyEditorOlap)Model;
            // Dimension and hierarchy names follow the same pattern: string as is, metadata info
            // by UniqueName, OlapInfoId by its own field, anything else null.
            if (model.OlapDimensionMember == null) { return null; }
            object val = model.OlapDimensionMember.MemberInfo.GetValue(currentObject);
            if (val != null) {
                if (val is string) {
                    return val as string;
                } else if (val is DimensionInfo) {
                    return (val as DimensionInfo).UniqueName;
                } else if (val is OlapInfoId) {
                    return (val as OlapInfoId).DimensionName;
                }
            }
            return null;
        }

        protected virtual string GetHierarchyName(object currentObject) {
            var model = (Fentania.Olap.Model.IModelPropertyEditorOlap)Model;
            if (model.OlapHierarchyMember == null) { return null; }
            object val = model.OlapHierarchyMember.MemberInfo.GetValue(currentObject);
            if (val != null) {
                if (val is string) {
                    return val as string;
                } else if (val is HierarchyInfo) {
                    return (val as HierarchyInfo).UniqueName;
                } else if (val is OlapInfoId) {
                    return (val as OlapInfoId).HierarchyName;
                }
            }
            return null;
        }

        protected virtual string GetSubCubeName(object currentObject) {
            var model = (Fentania.Olap.Model.IModelPropertyEditorOlap)Model;
            if (model.OlapSubCubeMember == null) { return null; }
            object val = model.OlapSubCubeMember.MemberInfo.GetValue(currentObject);
            if (val == null) { return null; }
            // Only string subcube values are accepted; other types are logged as a warning and
            // treated as absent.
            if (val is string) {
                return val as string;
            } else {
                DevExpress.Persistent.Base.Tracing.Tracer.LogWarning("SubCubeAttribute ignored for '{0}'", MemberInfo.DisplayName);
                return null;
            }
        }

        public override void Setup(DevExpress.ExpressApp.IObjectSpace objectSpace, DevExpress.ExpressApp.XafApplication application) {
            // base.Setup comes first because RecreateListView uses the application reference it
            // provides.
            base.Setup(objectSpace, application);
            ObjectSpace = objectSpace;
            frame = application.CreateFrame("LookupFromOlap");
            RecreateListView();
        }

        private void RecreateListView() {
            listView = null;
            // Without a current object the frame gets a null view and dataSource becomes null.
            if (CurrentObject != null) {
                listView = CreateListView(CurrentObject);
            }
            frame.SetView(listView);
            UpdateDataSource();
        }

        protected ListView CreateListView(object editingObject) {
            string lookupListViewId = GetLookupListViewId();
            // The collection source is built for the given object, so its cube and dimension
            // filters match that object's values.
            ListView createdListView = application.CreateListView(lookupListViewId, CreateCollectionSource(editingObject), false);
            var agEditor = createdListView.Editor as AgOlapListEditor<TObject>;
            // MultiSelect from the model reaches only list editors of type AgOlapListEditor for
            // this TObject; other editors ignore it.
            if (agEditor != null) {
                agEditor.MultiSelect = ((Fentania.Olap.Model.IModelPropertyEditorOlap)Model).MultiSelect;
            }

            return createdListView;
        }

        private void UpdateDataSource() {
            dataSource = listView != null ? listView.CollectionSource : null;
        }

        protected override void OnCurrentObjectChanged() {
            if (base.Editor != null) {
                // The list is rebuilt only once a control exists, so its filters follow the new
                // object's cube and dimension values.
                RecreateListView();
            }
            base.OnCurrentObjectChanged();
        }

        protected override void Dispose(bool disposing) {
            try {
                if (disposing) {
                    if (dataSource != null) {
                        dataSource.Dispose();
                        dataSource = null;
                    }
                    if (showFindSelectWindowAction != null) {
                        showFindSelectWindowAction.Execute -= new PopupWindowShowActionExecuteEventHandler(actionFind_OnExecute);
                        showFindSelectWindowAction.CustomizePopupWindowParams -= new CustomizePopupWindowParamsEventHandler(action_FindWindowParamsCustomizing);
                        DisposeAction(showFindSelectWindowAction);
                        showFindSelectWindowAction = null;
                    }
                    if (frame != null) {
                        frame.SetView(null);
                        frame.Dispose();
                        frame = null;
                    }
                    if (listView != null) {
                        listView.Dispose();
                        listView = null;
                    }
                    // Spaces already disposed elsewhere are skipped, and the list is cleared so
                    // none is disposed twice.
                    foreach (IObjectSpace space in this.createdObjectSpaces.Where(space => !space.IsDisposed)) {
                        space.Dispose();
                    }
                    this.createdObjectSpaces.Clear();
                }
            } finally {
                // base.Dispose runs even if releasing one of the resources above throws.
                base.Dispose(disposing);
            }
        }

        IList<string> IDependentPropertyEditor.MasterProperties {
            get {
                // A new empty list is returned on each read, so this editor reports no master
                // properties.
                return new List<string>();
            }
        }

        public override void Refresh() {
            base.Refresh();
        }

        private void findLookup_Init(object sender, EventArgs e) {
            ASPxOlapEdit findLookup = (ASPxOlapEdit)sender;
            // The handler removes itself, so the find button script is set only once per control
            // instance.
            findLookup.Init -= this.findLookup_Init;
            UpdateFindButtonScript(findLookup);
        }

        private void findLookup_ValueChanged(object sender, EventArgs e) {
            // Reports the change through the base edit-value handler with empty event arguments.
            base.EditValueChangedHandler(sender, EventArgs.Empty);
        }

        private void findLookup_Callback(object sender, DevExpress.ExpressApp.Web.Editors.ASPx.CallbackEventArgs e) {
            // "clear" shows the empty text. An argument of "found" followed by a key shows the
            // text for the item that key parses to.
            if (e.Argument == "clear") {
                Editor.Text = GetDisplayText(null, EmptyValue, DisplayFormat);
            } else if (e.Argument.StartsWith("found")) {
                Editor.Text = GetDisplayText(GetObjectByKey(e.Argument.Substring("found".Length)), EmptyValue, DisplayFormat);
            }
        }

        protected ASPxOlapEdit Editor {
            get {
                return base.Editor as ASPxOlapEdit;
            }
        }

        private void UpdateFindButtonScript(ASPxOlapEdit findEdit) {
            if (findEdit == null || application == null) {
                return;
            }
            ICallbackManagerHolder page = WebWindow.CurrentRequestPage as ICallbackManagerHolder;
            // When AutoPostBack is on and the page exposes a callback manager, its script is
            // embedded. Single quotes in it are replaced so it can sit inside the quoted argument;
            // otherwise an empty string is passed.
            string lookupFormCallback = findEdit.AutoPostBack && page != null ? page.CallbackManager.GetScript().Replace("'", "\\\\\"") : "";
            string argument = "xafFindLookupProcessFindObject('" + findEdit.UniqueID + "', '" + findEdit.Hidden.ClientID + "', window.findLookupResult, '" + lookupFormCallback + "');";
            // The popup size comes from the web layout settings of the property editor model.
            int width = ((IModelPropertyEditorWebLayout)Model).PopupWindowWidth;
            int height = ((IModelPropertyEditorWebLayout)Model).PopupWindowHeight;
            findEdit.SetFindButtonClientScript(application.PopupWindowManager.GenerateModalOpeningScript((WebControl)findEdit, showFindSelectWindowAction, width, height, false, argument));
        }

        private void actionFind_OnExecute(object sender, PopupWindowShowActionExecuteEventArgs args) {
            object currentObject = args.PopupWindow.View.CurrentObject;
            // Line breaks are flattened, newline to a space with carriage returns dropped, so the
            // key fits a one-line script literal. No selection gives an empty key.
            string objKey = currentObject != null ? GetStringFromObjectKey(currentObject).Replace("\n", " ").Replace("\r", "") : string.Empty;
            ((PopupWindow)args.PopupWindow).ClosureScript = string.Format("if(window.dialogOpener != null) window.dialogOpener.findLookupResult = '{0}';", EscapeObjectKey(objKey));
        }

        private void action_FindWindowParamsCustomizing(object sender, CustomizePopupWindowParamsEventArgs args) {
            // Each opening gets a fresh list view, so filters reflect the object's values at that
            // moment. SaveOnAccept is off, so accepting the popup commits nothing.
            args.View = CreateListView(CurrentObject);
            args.DialogController.SaveOnAccept = false;
        }

        /// <summary>
        /// Backslashes and single quotes are escaped for the JS string literal.
        /// </summary>
        private string EscapeObjectKey(string key) {
            // Backslashes are replaced first; the other order would double the backslash added
            // before each quote. Example: a'b\c becomes a\'b\\c.
            return key.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        protected override void ReadViewModeValueCore() {
            if (InplaceViewModeEditor != null) {
                ((Label)InplaceViewModeEditor).Text = HttpUtility.HtmlEncode(GetPropertyDisplayValue());
                // The label is disabled when the property has no value.
                InplaceViewModeEditor.Enabled = GetControlValueCore() != null;
            }
        }

        protected override string GetPropertyDisplayValue() {
            return GetDisplayText(MemberInfo.GetValue(CurrentObject), EmptyValue, DisplayFormat);
        }

        protected override WebControl CreateViewModeControlCore() {
            Label viewLabel = new Label();
            viewLabel.CssClass = "ValueViewControlClass";
            return viewLabel;
        }

        protected override string GetInplaceViewModeEditorClientId() {
            return InplaceViewModeEditor.UniqueID;
        }

        protected override void ApplyReadOnly() {
            if (Editor == null) {
                return;
            }
            Editor.AllowEdit = AllowEdit;
        }

        public override void BreakLinksToControl(bool unwireEventsOnly) {
            // Undoes the subscriptions made in CreateEditModeControlCore before the base class
            // releases the control.
            if (Editor != null) {
                Editor.ValueChanged -= new EventHandler(this.findLookup_ValueChanged);
                Editor.Callback -= new EventHandler<DevExpress.ExpressApp.Web.Editors.ASPx.CallbackEventArgs>(this.findLookup_Callback);
                Editor.Init -= new EventHandler(this.findLookup_Init);
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
        protected override void SetImmediatePostDataCompanionScript(string script) {
            // The companion script runs on text box focus, and the immediate post script runs on
            // its TextChanged event.
            Editor.TextBox.SetClientSideEventHandler("GotFocus", script);
        }
        protected override void SetImmediatePostDataScript(string script) {
            Editor.TextBox.ClientSideEvents.TextChanged = script;
        }

        /// <summary>
        /// In both subclasses here, GetStringFromObjectKey and GetObjectByKey pair up so that a
        /// value written to the hidden field parses back to the member's type. GetDisplayText
        /// returns nullText for null.
        /// </summary>
        protected abstract string GetLookupListViewId();
        protected abstract object GetObjectByKey(string stringKey);
        protected abstract string GetStringFromObjectKey(object obj);
        protected abstract string GetDisplayText(object editValue, string nullText, string format);
    }

}
