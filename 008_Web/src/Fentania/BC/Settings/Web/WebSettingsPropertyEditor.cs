/*
 * Shows the settings of a SettingsObject as a web editor. The editor is a splitter whose left pane
 * holds a tree of settings groups (plus, for administrators, a tree of value slices) and whose
 * right pane holds a callback panel around the editors built by the base class. Focusing a tree
 * node runs client script that waits 500 ms and then calls the panel back with the focused group
 * and slice keys joined by a separator. The server callback sets CurrentGroup and CurrentSlice,
 * rereads the value and marks modified settings. SaveModelCore keeps the current paths in the view
 * model, and LoadModelSettings and the trees' NodeCreated handlers read them back to refocus the
 * user's position. GetModelHandler rebuilds the detail view layout as a row of editors above a
 * matching row of action containers.
 */
namespace Fentania.BC.Settings.Web {
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using DevExpress.ExpressApp.Utils;
    using DevExpress.Web.ASPxTreeList;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using System.Drawing;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.ExpressApp.Layout;
    using System.Web.UI;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Editors;
    using Fentania.Base;
    using DevExpress.Persistent.Base.General;
    using DevExpress.ExpressApp;
    using Fentania.Utils;
    using DevExpress.Persistent.Base;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxSplitter;
    using DevExpress.Web.ASPxCallbackPanel;
    using Fentania.BC.DynamicProperties;
    using Fentania.BC.Web.Editors;

    #endregion

    internal class WebSettingsPropertyEditor : WebDynamicPropertyEditor {
        /// <summary>
        /// Joins the groups key and the slices key in the panel's callback parameter; the client
        /// script and ViewPanel_Callback both use it, so no tree key may contain it.
        /// </summary>
        private const string separator = "-&&-";
        /// <summary>
        /// Name of the hidden column that holds, per node, the group's path (groups tree) or the
        /// SettingsValueSlice itself (slices tree); callbacks and NodeCreated handlers read nodes
        /// back through it.
        /// </summary>
        private const string nodeObjectName = "Object";
        /// <summary>
        /// Marker stored for the top group node, which has no group path; it is saved, loaded and
        /// compared in place of a path and means ActualSettings itself.
        /// </summary>
        private const string rootPath = "Root";

        private ASPxTreeList _groupsTreeList;
        private ASPxTreeList _slicesTreeList;
        private ASPxSplitter _splitter;
        /// <summary>
        /// The editors' control made by the base class; it sits inside ViewPanel, so each panel
        /// callback renders those editors again.
        /// </summary>
        private Control baseControl;

        /// <summary>
        /// Set once in CreateControlCore; its Callback event carries the trees' focus to the
        /// server.
        /// </summary>
        public ASPxCallbackPanel ViewPanel
        {
            get;
            private set;
        }

        public WebSettingsPropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
        }

        /// <summary>
        /// Persists the path of the group and slice shown in the view model (not the trees' focus, which a
        /// click moves before the panel's callback shows it: the editors made anew from these paths take the
        /// values posted for the group they were drawn for). LoadModelSettings and the NodeCreated handlers
        /// read them back to restore the user's position.
        /// </summary>
        protected override void SaveModelCore()
        {
            base.SaveModelCore();
            // When the top node is chosen, CurrentGroup is ActualSettings rather than a group, the
            // cast yields null and "Root" is stored; a null CurrentGroup stores "Root" too.
            var group = ((SettingsObject)CurrentObject).CurrentGroup as IModelBCSettingsGroup;
            ((IModelSettingsLayout)Model).SettingsCurrentGroupPath = group != null ? group.SettingsPath : rootPath;
            // The slice path is stored only when the slices tree exists, that is for
            // administrators; otherwise the stored slice path is left as it was.
            if (_slicesTreeList != null)
            {
                ((IModelSettingsLayout) Model).SettingsCurrentSlicePath = ((SettingsObject)CurrentObject).CurrentSlice.SlicePath;
            }
        }

        private void LoadModelSettings() {
            // The stored slice is searched by ordinal path match among RootSlice and its
            // ChildrenSlices; a path that is no longer found falls back to the root slice.
            if (!String.IsNullOrEmpty(((IModelSettingsLayout)Model).SettingsCurrentSlicePath)) {
                SettingsValueSlice storedSlice = new[] { SettingsAccessor.Instance.RootSlice }.RecursiveFind(a => a.ChildrenSlices, a => String.CompareOrdinal(a.SlicePath, ((IModelSettingsLayout)Model).SettingsCurrentSlicePath) == 0) ?? SettingsAccessor.Instance.RootSlice;
                ((SettingsObject)CurrentObject).CurrentSlice = storedSlice;
            }
            // The slice is assigned first, so the group is looked up in ActualSettings as it
            // stands after that. An empty path (as after a NodeCreated handler has focused the
            // stored node) means no group, "Root" means ActualSettings, and any other path is
            // searched with FindGroupNodeByPath.
            if (!String.IsNullOrEmpty(((IModelSettingsLayout)Model).SettingsCurrentGroupPath)) {
                if (String.CompareOrdinal(((IModelSettingsLayout)Model).SettingsCurrentGroupPath, rootPath) != 0) {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings.FindGroupNodeByPath(((IModelSettingsLayout)Model).SettingsCurrentGroupPath);
                }
                else {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings;
                }
            }
            else
            {
                ((SettingsObject)CurrentObject).CurrentGroup = null;
            }
            // Reloads the editors from the object now that CurrentGroup and CurrentSlice are set.
            ReadValue();
        }

        /// <summary>
        /// Builds a client event handler that forwards to the editor's handler object only if that
        /// object exists, so an event raised before the registered script has run does nothing. The
        /// object's name starts with the splitter's client name, which includes Model.Id, so
        /// editors on one page keep separate handlers.
        /// </summary>
        private string GetHandlerScript (string handler)
        {
            return string.Format("function(s,e){{if (window.{0}_settingsEditorHandler) window.{0}_settingsEditorHandler.{1}(s,e);}}",
                _splitter.ClientInstanceName, handler);
        }

        /// <summary>
        /// Builds the client handler object; doubled braces become literal braces in String.Format.
        /// Without a slices tree, {2} receives null, which String.Format writes as an empty string,
        /// so slicesTreeList() finds nothing at window[''] and returns null and an empty slice key
        /// is sent. Each focus change clears the pending 500 ms timer and starts a new one:
        /// clicking two nodes 200 ms apart sends one callback, 500 ms after the second click, with
        /// the keys focused at that click.
        /// </summary>
        private string GetScript() {
            // If the global callback control is busy, refresh waits another 500 ms. If the panel
            // itself is in a callback, refresh only sets postponedCallbackValue, and endCallback
            // then schedules a refresh with the keys focused at that moment.
            string script = String.Format(@"
window.{0}_settingsEditorHandler = 
{{
	groupsTreeList: function() {{ return window['{1}'];}},
	slicesTreeList: function() 
        {{ 
           var control =  window['{2}'];
           if(control)
             return window['{2}']
           else
             return null;
        }},
	viewPanel: function() {{ return window['{3}'];}},
	postponedCallbackValue: null,
	timeoutId: null,
    globalCallbackControl: function() {{ return window['globalCallbackControl'];}},
	focusedNodeChanged:
		function(s,e) 
		{{
        if(this.slicesTreeList() != null)
            this.delayedRefresh(this.groupsTreeList().GetFocusedNodeKey(),this.slicesTreeList().GetFocusedNodeKey());
        else
            this.delayedRefresh(this.groupsTreeList().GetFocusedNodeKey(),'');
		}},
	refresh: 
		function(nodeGroups, nodeSlices)  
		{{
            if(this.globalCallbackControl().InCallback())
            {{
                this.delayedRefresh(nodeGroups, nodeSlices);
            }}
            else
            {{  
			    if(this.viewPanel().InCallback())
				    this.postponedCallbackValue = true;
			    else 
				    this.viewPanel().PerformCallback(nodeGroups + '{4}' + nodeSlices); 
            }}
		}},
	delayedRefresh:
		function(nodeGroups, nodeSlices) 
		{{
			if(this.timeoutId)
			{{
				window.clearTimeout(this.timeoutId);
				this.postponedCallbackValue = false;
			}}
			this.timeoutId =  window.setTimeout(function() {{window.{0}_settingsEditorHandler.timeoutId=null;window.{0}_settingsEditorHandler.refresh(nodeGroups,nodeSlices);}}, 500);
		}},
endCallback:
		function(s,e) 
		{{
			if(this.postponedCallbackValue)
			{{
				 if(this.slicesTreeList() != null )
                    this.delayedRefresh(this.groupsTreeList().GetFocusedNodeKey(),this.slicesTreeList().GetFocusedNodeKey());
                else
                    this.delayedRefresh(this.groupsTreeList().GetFocusedNodeKey(),'');
				this.postponedCallbackValue = false;
			}}
		}}
}}

",
            _splitter.ClientInstanceName, _groupsTreeList.ClientInstanceName, _slicesTreeList != null ? _slicesTreeList.ClientInstanceName : null, ViewPanel.ClientInstanceName, separator);
            return script;
        }

        /// <summary>
        /// Applies the focus the client sent as "groupKey-&amp;&amp;-sliceKey". Each part is used
        /// only when it equals the key its tree reports as focused, so a callback whose keys no
        /// longer match changes neither group nor slice, but it still rereads the value and the
        /// colors.
        /// </summary>
        private void ViewPanel_Callback(object sender, CallbackEventArgsBase e) {
            // RemoveEmptyEntries drops the empty slice part when there is no slices tree:
            // "abc-&&-" splits into one entry, so parameter.Length is 1 and the slice branch is
            // skipped.
            string[] parameter = e.Parameter.Split(new string[] { separator }, StringSplitOptions.RemoveEmptyEntries);

            if (!string.IsNullOrEmpty(parameter[0]) && string.CompareOrdinal(parameter[0], _groupsTreeList.FocusedNode.Key)==0)
            {
                _groupsTreeList.FindNodeByKeyValue(parameter[0]).Focus();
                var selectedNode = _groupsTreeList.FindNodeByKeyValue(parameter[0]);
                // The Object column holds the group's path, or "Root" for the top node; an empty
                // value and "Root" both map to ActualSettings itself.
                if (!string.IsNullOrEmpty((string)selectedNode.GetValue(nodeObjectName)) &&
                    String.CompareOrdinal((string)selectedNode.GetValue(nodeObjectName), rootPath) != 0)
                {
                    ((SettingsObject) CurrentObject).CurrentGroup =
                        ((SettingsObject) CurrentObject).ActualSettings.FindGroupNodeByPath(
                            (string) selectedNode.GetValue(nodeObjectName));
                }
                else
                {
                    ((SettingsObject) CurrentObject).CurrentGroup = ((SettingsObject) CurrentObject).ActualSettings;
                }
            }

            // The length check keeps this branch from running when only a group key arrived, for
            // example when there is no slices tree.
            if (parameter.Length > 1 && !string.IsNullOrEmpty(parameter[1]) && string.CompareOrdinal(parameter[1], _slicesTreeList.FocusedNode.Key) == 0)
            {
                _slicesTreeList.FindNodeByKeyValue(parameter[1]).Focus();
                var selectedNode = _slicesTreeList.FindNodeByKeyValue(parameter[1]);

                 ((SettingsObject)CurrentObject).CurrentSlice = (SettingsValueSlice)selectedNode.GetValue(nodeObjectName);

                 // The group is resolved again from the same posted key after CurrentSlice is set,
                 // so the lookup uses ActualSettings as it stands after the slice change.
                 var selectedGroup = _groupsTreeList.FindNodeByKeyValue(parameter[0]);

                 if (!string.IsNullOrEmpty((string) selectedGroup.GetValue(nodeObjectName)) &&
                     String.CompareOrdinal((string) selectedGroup.GetValue(nodeObjectName), rootPath) != 0)
                 {
                     ((SettingsObject) CurrentObject).CurrentGroup =
                         ((SettingsObject) CurrentObject).ActualSettings.FindGroupNodeByPath(
                             (string) selectedGroup.GetValue(nodeObjectName));
                 }
                 else
                 {
                     ((SettingsObject) CurrentObject).CurrentGroup = ((SettingsObject) CurrentObject).ActualSettings;
                 }
                 // The groups' keys carry the slice id: the tree is made again for the new slice and focused on
                 // the group shown (by the path SaveModelCore keeps), so the keys drawn are found next time.
                 SaveModelCore();
                 _groupsTreeList.RefreshVirtualTree();
            }

            // Runs on every callback, whether or not either key matched.
            ReadValue();

            // Settings Colors
            foreach (IDynamicProperty item in ((DynamicPropertiesObject)DetailView.CurrentObject).DpoProperties.Values)
            {
               // Each dynamic property's view item is found by its settings item id and must
               // implement IAppearanceFormat.
               var view = (IAppearanceFormat)DetailView.FindItem(((SettingDynamicProperty)item).SettingsItem.Id);
                // A setting counts as modified when its key node, found by path in the model layer
                // of the slice that owns its root settings, reports IsModified. Such editors are
                // drawn bold on a light yellow background, and all others are reset, so the marks
                // follow the slice chosen in this callback.
                if (((IModelBCSettings)((SettingDynamicProperty) item).SettingsItem.RootSettings.OwnerSlice.ModelLayer).FindKeyNodeByPath(
                    ((SettingDynamicProperty) item).SettingsItem.SettingsPath).IsModified)
                {
                    view.BackColor = Color.LightGoldenrodYellow;
                    view.FontStyle = FontStyle.Bold;
                }
                else
                {
                    view.ResetBackColor();
                    view.ResetFontStyle();
                }
            }
        }

        /// <summary>
        /// The editor's control: a splitter with the groups tree (and, for the administrator, the
        /// slices tree) on the left and, on the right, the view panel around the settings' editors,
        /// whose callback applies the group and slice focused in the trees.
        /// </summary>
        protected override object CreateControlCore() {
            // Created first because ViewPanel wraps it.
            baseControl = (Control)base.CreateControlCore();
            // IDs and client names include Model.Id, and every client name used by the script is
            // built from them.
            _splitter = new ASPxSplitter { ID = String.Format("{0}_settingsSplitter", Model.Id), ClientInstanceName = String.Format("{0}_SettingsSplitter", Model.Id), Width = Unit.Percentage(100) };
            SplitterPane treesPane = _splitter.Panes.Add();
            SplitterPane viewPane = _splitter.Panes.Add();
            InitGroupsTreeList();
            // The groups tree is always built; the slices tree is added below it in the same pane
            // only when the object reports IsAdministrator.
            AddTreeList(treesPane, _groupsTreeList, ASPxTreeListGroups_VirtualModeCreateChildren, ASPxTreeListGroups_VirtualModeNodeCreating, _groupsTreeList_VirtualModeNodeCreated);
            if (((SettingsObject)CurrentObject).IsAdministrator) {
                InitSlicesTreeList();
                AddTreeList(treesPane, _slicesTreeList, ASPxTreeListSlices_VirtualModeCreateChildren, ASPxTreeListSlices_VirtualModeNodeCreating, _slicesTreeList_VirtualModeNodeCreated);
            }
            ViewPanel = new ASPxCallbackPanel { ID = String.Format("{0}_settingsViewPanel", Model.Id), ClientInstanceName = String.Format("{0}_SettingsViewPanel", Model.Id) };
            ViewPanel.Callback += ViewPanel_Callback;
            // EndCallback lets a refresh that was postponed during a running callback be sent once
            // the callback ends.
            ViewPanel.ClientSideEvents.EndCallback = GetHandlerScript("endCallback");
            ViewPanel.Controls.Add(baseControl);
            viewPane.Controls.Add(ViewPanel);
            // GetScript reads the client names of the trees and ViewPanel, so it runs only after
            // they exist; the registration key equals the handler's name, so each editor registers
            // under its own key.
            if (WebWindow.CurrentRequestWindow != null) {
                WebWindow.CurrentRequestWindow.RegisterClientScript(_splitter.ClientInstanceName + "_settingsEditorHandler", GetScript(), true);
            }
            // Runs last, once the controls exist, to set CurrentGroup and CurrentSlice from the
            // stored paths and read the value.
            LoadModelSettings();
            // The splitter, not the base control, becomes the editor's control.
            return _splitter;
        }

        /// <summary>
        /// Wires the virtual-mode events, so the tree asks these handlers for children and node
        /// data instead of binding to a data source. Each tree's focus change goes to the shared
        /// client handler.
        /// </summary>
        private void AddTreeList(SplitterPane pane, ASPxTreeList treeList, TreeListVirtualModeCreateChildrenEventHandler createChildren,
                                 TreeListVirtualModeNodeCreatingEventHandler nodeCreating, TreeListVirtualNodeEventHandler nodeCreated) {
            treeList.VirtualModeCreateChildren += createChildren;
            treeList.VirtualModeNodeCreating += nodeCreating;
            treeList.VirtualModeNodeCreated += nodeCreated;
            treeList.ClientSideEvents.FocusedNodeChanged = GetHandlerScript("focusedNodeChanged");
            pane.Controls.Add(treeList);
        }

        #region Init Settings Groups Tree List

        protected void InitGroupsTreeList()
        {
            _groupsTreeList = new ASPxTreeList();
            _groupsTreeList.ID = String.Format("{0}_settingsGroupsTreeList", Model.Id);
            _groupsTreeList.ClientInstanceName = String.Format("{0}_SettingsGroupsTreeList", Model.Id);
            _groupsTreeList.SettingsBehavior.AllowFocusedNode = true;
            // Column 0 is hidden. The caption the user sees is drawn in VisibleColumn by
            // ImageAndLabelTemplateGroup, and NodeCreating gives every named column other than
            // Object and ToolTipColumn the node's caption.
            _groupsTreeList.Columns.Add(new TreeListDataColumn("Caption", CaptionHelper.GetLocalizedText("Settings", "GroupsCaption")));
            _groupsTreeList.Columns[0].Visible = false;
            _groupsTreeList.Columns[0].ShowInCustomizationForm = false;
            _groupsTreeList.Columns.Add(new TreeListDataColumn("ToolTipColumn") { Visible = false, ShowInCustomizationForm = false });
            _groupsTreeList.Columns.Add(new TreeListDataColumn(nodeObjectName) { Visible = false, ShowInCustomizationForm = false });
            _groupsTreeList.Columns.Add(new TreeListDataColumn("VisibleColumn") { Caption = CaptionHelper.GetLocalizedText("Settings", "GroupsCaption") ,DataCellTemplate = new ImageAndLabelTemplateGroup() });
            _groupsTreeList.Width = Unit.Percentage(100);
            _groupsTreeList.SettingsCustomizationWindow.Enabled = true;
            // Columns[2] is the hidden Object column, so groups are ordered by path, not by
            // caption.
            _groupsTreeList.SortBy((TreeListDataColumn)_groupsTreeList.Columns[2],0);
        }

        void ASPxTreeListGroups_VirtualModeCreateChildren(object sender, TreeListVirtualModeCreateChildrenEventArgs e)
        {
            // A null NodeObject asks for the top level, whose single node is ActualSettings.
            if (e.NodeObject == null)
            {
                e.Children = new List<object>();
                var settings = ((SettingsObject)View.CurrentObject).ActualSettings;
                e.Children.Add(settings);
                return;
            }
            // Only children that implement IModelBCSettingsGroup become nodes; a node without
            // children leaves e.Children unset.
            var treeNode = e.NodeObject as ModelNode;
            if (treeNode != null && treeNode.NodeCount > 0) {
                e.Children = new List<object>();
                for (int i = 0; i < treeNode.NodeCount; i++) {
                    var node = treeNode.GetNode(i) as IModelBCSettingsGroup ;
                    if (node != null) {
                        e.Children.Add(node);
                    }
                }
            }
        }

        void ASPxTreeListGroups_VirtualModeNodeCreating(object sender, TreeListVirtualModeNodeCreatingEventArgs e) {
            ASPxTreeList tempSender = sender as ASPxTreeList;
            if (tempSender == null) {
                return;
            }
            // Objects that are not ModelNodes are skipped, which leaves the node's key and values
            // unset.
            ModelNode node = e.NodeObject as ModelNode;
            if (node == null) {
                return;
            }

            if (node is IModelBCSettingsGroup) {
                // The group's path is the node key, which FindNodeByKeyValue and the callback
                // parameter use; the root's key is the fixed "ID: Settings".
                e.NodeKeyValue = ((IModelBCSettingsGroup)node).SettingsPath ;
                
            }
            else {
                e.NodeKeyValue = "ID: Settings";
            }

            // HasChildrenGroups ignores obsolete groups, so a group whose only child groups are
            // obsolete is shown as a leaf.
            e.IsLeaf = !HasChildrenGroups(node);
            foreach (var item in tempSender.Columns) {
                var treeListDataColumn = item as TreeListDataColumn;
                if (treeListDataColumn != null) {
                    if (treeListDataColumn.FieldName == nodeObjectName) {
                        object result;
                        if (node is IModelBCSettingsGroup) {
                            result = ((IModelBCSettingsGroup)node).SettingsPath;
                        }
                        else {
                            result = rootPath;
                        }
                        e.SetNodeValue(treeListDataColumn.FieldName, result);
                    }
                    else if(treeListDataColumn.FieldName == "ToolTipColumn")
                    {
                        object result;
                        if (node is IModelBCSettingsGroup)
                        {
                            result = ((IModelBCSettingsGroup)node).ToolTip;
                        }
                        else
                        {
                            result = string.Empty;
                        }
                        e.SetNodeValue(treeListDataColumn.FieldName, result);
                    }
                    else if (!string.IsNullOrEmpty(treeListDataColumn.FieldName)) {
                        object result;
                        if (node is IModelBCSettingsGroup)
                        {
                         result = ((IModelBCSettingsGroup) node).Caption;
                        }
                        else
                        {
                         // The only node that is not a group is the root, which is read as
                         // IModelBCSettings.
                         result = ((IModelBCSettings)node).Caption;
                        }
                        e.SetNodeValue(treeListDataColumn.FieldName, result);
                    }
                }
            }
        }

        /// <summary>
        /// Walks toward the path stored by SaveModelCore as nodes are created. The root node, and
        /// any node whose path starts the stored one, is expanded so that its children get created.
        /// The node whose path equals the stored one is focused, and the stored path is emptied so
        /// that later nodes stay untouched. Example: a stored "Root" focuses the top node at once.
        /// </summary>
        void _groupsTreeList_VirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e)
        {
            string modelString = ((IModelSettingsLayout) Model).SettingsCurrentGroupPath;
            if(!string.IsNullOrWhiteSpace(modelString))
            if((modelString.StartsWith((string) e.Node.GetValue(nodeObjectName)) || String.CompareOrdinal((string)e.Node.GetValue(nodeObjectName), rootPath) == 0))
            {

                if (String.CompareOrdinal(modelString, (string) e.Node.GetValue(nodeObjectName)) == 0)
                 {
                     e.Node.Focus();
                    ((IModelSettingsLayout)Model).SettingsCurrentGroupPath = string.Empty;
                    return;
                 }
                e.Node.Expanded = true;
            }
        }

        /// <summary>
        /// Returns true at the first child group whose model interface has no ObsoleteAttribute; a
        /// null node, or one with no such child, gives false.
        /// </summary>
        public bool HasChildrenGroups(ModelNode nodeObject) {
            if (nodeObject == null)
            {
                return false;
            }
            for (int i = 0; i < nodeObject.NodeCount; i++) {
                if (nodeObject.GetNode(i) is IModelBCSettingsGroup)
                {
                    // Passing false to GetCustomAttributes means the attribute counts only when it
                    // is declared on that interface itself.
                    Type node = nodeObject.GetNode(i).NodeInfo.BaseInterface;
                    var attr = node.GetCustomAttributes(typeof(ObsoleteAttribute), false);
                    if (attr.Length <= 0) {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Init Settings Slices Tree List

        protected void InitSlicesTreeList()
        {
            _slicesTreeList = new ASPxTreeList();
            _slicesTreeList.ID = String.Format("{0}_settingsSlicesTreeList", Model.Id);
            _slicesTreeList.ClientInstanceName = String.Format("{0}_SettingsSlicesTreeList", Model.Id);
            _slicesTreeList.SettingsBehavior.AllowFocusedNode = true;
            _slicesTreeList.Columns.Add(new TreeListDataColumn("Caption", CaptionHelper.GetLocalizedText("Settings", "SlicesCaption")));
            _slicesTreeList.Columns[0].Visible = false;
            _slicesTreeList.Columns[0].ShowInCustomizationForm = false;
            _slicesTreeList.Columns.Add(new TreeListDataColumn(nodeObjectName) { Visible = false, ShowInCustomizationForm = false });
            _slicesTreeList.Columns.Add(new TreeListDataColumn("ImageName") { Visible = false, ShowInCustomizationForm = false });
            _slicesTreeList.Columns.Add(new TreeListDataColumn("VisibleColumn") { DataCellTemplate = new ImageAndLabelTemplateSlice(), Caption = CaptionHelper.GetLocalizedText("Settings", "SlicesCaption") });
            _slicesTreeList.Width = Unit.Percentage(100);
            _slicesTreeList.SettingsCustomizationWindow.Enabled = true;
            // Columns[3] is VisibleColumn, which holds the slice's ToString, so slices are ordered
            // by the text shown.
            _slicesTreeList.SortBy((TreeListDataColumn)_slicesTreeList.Columns[3],0);
        }

        void ASPxTreeListSlices_VirtualModeCreateChildren(object sender, TreeListVirtualModeCreateChildrenEventArgs e) {
            // The top level is the single RootSlice of SettingsAccessor.Instance.
            if (e.NodeObject == null)
            {
                e.Children = new List<object>();
                var rootSlice = SettingsAccessor.Instance.RootSlice;
                e.Children.Add(rootSlice);
                return;
            }
            var treeNode = e.NodeObject as SettingsValueSlice;
            if (treeNode != null && treeNode.ChildrenSlices.Count > 0) {
                e.Children = new List<object>();
                foreach (var node in treeNode.ChildrenSlices) {
                    e.Children.Add(node);
                }
            }
        }

        void ASPxTreeListSlices_VirtualModeNodeCreating(object sender, TreeListVirtualModeNodeCreatingEventArgs e) {
            ASPxTreeList tempSender = sender as ASPxTreeList;
            if (tempSender == null) {
                return;
            }
            SettingsValueSlice node = e.NodeObject as SettingsValueSlice;
            if (node == null) {
                return;
            }

            // A slice with a null SliceKey gets the key "Default".
            e.NodeKeyValue = node.SliceKey == null ? "Default" : node.SliceKeyString;
            e.IsLeaf = node.ChildrenSlices.Count <= 0;
            foreach (var item in tempSender.Columns) {
                var treeListDataColumn = item as TreeListDataColumn;
                if (treeListDataColumn != null) {
                    if (treeListDataColumn.FieldName == nodeObjectName) {
                        e.SetNodeValue(treeListDataColumn.FieldName, e.NodeObject);
                    }
                    else if (treeListDataColumn.FieldName == "ImageName") {
                        // Slices without an object type get "OpenRootFolder"; all others ask
                        // GetSliceImageName.
                        e.SetNodeValue(treeListDataColumn.FieldName, ((SettingsValueSlice)e.NodeObject).SliceObjectType == null ? "OpenRootFolder" : GetSliceImageName((SettingsValueSlice)e.NodeObject));
                    }
                    else if (!string.IsNullOrEmpty(treeListDataColumn.FieldName)) {
                        e.SetNodeValue(treeListDataColumn.FieldName, node.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first source that applies: the image name the slice object supplies through
        /// IImageNameSupport, then ITreeNodeImageProvider, then the ImageName of the slice type's
        /// class in the application model. A null SliceObjectType at that point gives null.
        /// </summary>
        private String GetSliceImageName(SettingsValueSlice slice) {
            if (slice.SliceObject is IImageNameSupport)
            {
                return (slice.SliceObject as IImageNameSupport).ImageName;
            }
            if (slice.SliceObject is ITreeNodeImageProvider) {
                string imageName;
                (slice.SliceObject as ITreeNodeImageProvider).GetImage(out imageName);
                return imageName;
            }
            if (slice.SliceObjectType == null)
            {
                return null;
            }
            return Model.Application.BOModel.GetClass(slice.SliceObjectType).ImageName;
        }

        /// <summary>
        /// Works like the groups handler but compares SlicePath and has no separate case for the
        /// root slice, which is expanded only when its path starts the stored one.
        /// </summary>
        void _slicesTreeList_VirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e)
        {
            string modelString = ((IModelSettingsLayout) Model).SettingsCurrentSlicePath;
            if (!string.IsNullOrWhiteSpace(modelString) && modelString.StartsWith(((SettingsValueSlice) e.Node.GetValue(nodeObjectName)).SlicePath))
            {
                if (String.CompareOrdinal(modelString, ((SettingsValueSlice) e.Node.GetValue(nodeObjectName)).SlicePath) == 0)
                {
                    e.Node.Focus();
                    ((IModelSettingsLayout) Model).SettingsCurrentSlicePath = string.Empty;
                    return;
                }
                e.Node.Expanded = true;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns the handler that rebuilds the layout of the detail view model.
        /// </summary>
        protected override Action<IModelDetailView> GetModelHandler() {
            return model => {
                SetDetailViewActionContainerViewItem(model);
            };
        }

        /// <summary>
        /// A null model is ignored.
        /// </summary>
        private void SetDetailViewActionContainerViewItem(IModelDetailView detailViewModelHandler) {
            if (detailViewModelHandler == null)
            {
                return;
            }
            //Create layout split into an editors group and an action containers group
            IModelViewLayout layout = detailViewModelHandler.Layout;
            // Clearing the layout first means any existing layout of this view is replaced by the
            // two rows built below.
            layout.ClearNodes();
            IModelLayoutGroup root = layout.AddNode<IModelLayoutGroup>();
            root.Direction = FlowDirection.Vertical;
            IModelLayoutGroup editorsGroup = root.AddNode<IModelLayoutGroup>();
            editorsGroup.Direction = FlowDirection.Horizontal;
            editorsGroup.Index = 0;
            IModelLayoutGroup actionContainersGroup = root.AddNode<IModelLayoutGroup>();
            actionContainersGroup.Direction = FlowDirection.Horizontal;
            actionContainersGroup.Index = 1;
            //Initialize layout by editors and actionContainerViews
            int count = 0;
            // An item is kept unless its member sets IsVisibleInDetailView to false; null counts
            // as visible. This relies on every item's Id naming a member of ModelClass. ToList
            // takes a snapshot because the loop adds nodes to the same Items collection.
            foreach (IModelViewItem item in detailViewModelHandler.Items.Where(item => {
                                                                                   var value = detailViewModelHandler.ModelClass.FindMember(item.Id).
                                IsVisibleInDetailView;
                                                                                   return (!value.HasValue || value.Value);
            }).ToList()) {
                //Create action container view for current editor
                ((IModelPropertyEditor)item).ImmediatePostData = true;
                IModelActionContainerViewItem actionContainerView = detailViewModelHandler.Items.AddNode<IModelActionContainerViewItem>();
                actionContainerView.Id ="actionContainer_" +  item.Id;
                // SettingItemId records which editor this container belongs to.
                actionContainerView.SetValue<string>("SettingItemId", item.Id);
                //Add current editor and current actionContainerView to corresponding groups
                IModelLayoutViewItem layoutViewItem = editorsGroup.AddNode<IModelLayoutViewItem>();
                layoutViewItem.ViewItem = item;
                // Editor and container share the index count, so they line up: the third editor
                // and its container both get index 2.
                layoutViewItem.Index = count;
                IModelLayoutViewItem layoutViewActionContainer = actionContainersGroup.AddNode<IModelLayoutViewItem>();
                layoutViewActionContainer.ViewItem = actionContainerView;
                layoutViewActionContainer.Index = count;
                count++;
            }
        }

        protected override void Dispose(bool disposing) {
            // A non-null groups tree means CreateControlCore has run, so the splitter exists too;
            // the slices tree can still be null for users who are not administrators.
            if (disposing && _groupsTreeList != null) {
                _groupsTreeList.Dispose();
                if (_slicesTreeList != null)
                {
                    _slicesTreeList.Dispose();
                }
                _splitter.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
