/*
 * Builds a two-pane web layout for a tabbed detail editor. The left pane stacks a tree of tabs
 * above an optional info panel, and the right pane holds a callback panel with the tab caption and
 * the current frame template. InitTabsPanel fills the tree from the model's tabs and records each
 * tab by id. When a node is focused, the browser waits 500 ms and then sends that node's key as
 * the callback parameter. On the server the key is mapped back to a model tab, which becomes
 * Editor.CurrentTab. Model size values below zero mean "not set".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxPanel;
using DevExpress.Web.ASPxSplitter;
using DevExpress.Web.ASPxTreeList;
using Fentania.Editors.Model;
using Fentania.Editors.Web.Model;
using Label = System.Web.UI.WebControls.Label;
using Unit = System.Web.UI.WebControls.Unit;
using ScrollBars = System.Web.UI.WebControls.ScrollBars;
using DefaultBoolean = DevExpress.Utils.DefaultBoolean;

namespace Fentania.Editors.Web {
    public class WebTabbedDetailPropertyEditorTemplate : ASPxPanel, ITabbedDetailPropertyEditorTemplate {
        /// <summary>
        /// Image name used when a tab has no ImageName, both for the node's ImageField and in
        /// GetNodeGlyph.
        /// </summary>
        public const string DefaultImageName = "BO_Folder";
        /// <summary>
        /// Pixel height given to the splitter when the editor is not auto-sized and the model's
        /// EditorHeight is negative.
        /// </summary>
        public const int DefaultEditorHeight = 400;
        private readonly ASPxSplitter _splitter;
        public TabbedDetailPropertyEditor Editor { get; private set; }
        public ASPxTreeList TabsPanel { get; private set; }
        public ASPxPanel InfoPanel { get; private set; }
        public ASPxCallbackPanel ViewPanel { get; private set; }
        /// <summary>
        /// Gets the tab caption.
        /// </summary>
        /// <value>The tab caption.</value>
        public Label TabCaption { get; private set; }
        /// <summary>
        /// Pane that holds InfoPanel; it stays hidden until SetInfoTemplate adds a control to it.
        /// </summary>
        private SplitterPane _splitterInfoPanel { get; set; }

        public WebTabbedDetailPropertyEditorTemplate(WebTabbedDetailPropertyEditor editor) {
            Editor = editor;
            TabCaption = new Label {ID = "TabCaption"};

            // Keeping content during callbacks leaves the current view on screen while the next
            // tab loads. The client name is built from the model id so that it matches the names
            // used in GetScript.
            ViewPanel = new ASPxCallbackPanel {
                ID = "ViewPanel",
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(100),
                HideContentOnCallback = false,
                ClientInstanceName = string.Format("{0}_ViewPanel",Editor.Model.Id)
            };

            // Raised when the client script calls PerformCallback with the focused node key.
            ViewPanel.Callback+=new DevExpress.Web.ASPxClasses.CallbackEventHandlerBase(PanelView_Callback);
            ViewPanel.Controls.Add(TabCaption);

            TabsPanel = new ASPxTreeList {
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(100),
                ID = "TabsPanel",
                ClientInstanceName = string.Format("{0}_TabsPanel",Editor.Model.Id)
            };
            TabsPanel.Settings.ShowColumnHeaders = false;
            // A focused node is required because the client FocusedNodeChanged event is what
            // drives view switching.
            TabsPanel.SettingsBehavior.AllowFocusedNode = true;
            TabsPanel.KeyboardSupport = true;

            TabsPanel.AccessKey = "T";
            // The only column binds to "Caption", which FillNode sets on every node.
            TabsPanel.Columns.Add(new TreeListDataColumn {
                Name = "captionColumn",
                FieldName = "Caption"
            });
            
            InfoPanel = new ASPxPanel {
                ID = "InfoPanel",
                ClientInstanceName = string.Format("{0}_InfoPanel",Editor.Model.Id)
            };

            // Pane sizes are saved to a cookie keyed by the editor id, so a user's resizing
            // carries over to later requests.
            _splitter = new ASPxSplitter {
                ID = string.Format("{0}_splitter",Editor.Id),
                SaveStateToCookiesID = string.Format("{0}_splitter", Editor.Id),
                SaveStateToCookies = true,
                ClientInstanceName = string.Format("{0}_splitter",Editor.Id),
            };

            // With AutoSize on, no fixed size is set. Otherwise, for example, an EditorHeight of
            // -1 gives 400 px, and the width is set only when EditorWidth is 0 or more.
            var editorModel = Editor.Model as IModelPropertyEditorWebLayout;
            bool autoSize = false;
            if(editorModel != null) {
                autoSize = editorModel.AutoSize;
                if(!autoSize) {
                    _splitter.Height = editorModel.EditorHeight >= 0 ? editorModel.EditorHeight : DefaultEditorHeight;
                    if (editorModel.EditorWidth>=0)
                        _splitter.Width = editorModel.EditorWidth;
                }
            }

            var tabbedModel = Editor.Model as IModelTabbedDetailPropertyEditor;
            // A value of -1 keeps the splitter's default size. The tabs panel height from the
            // model is ignored when the editor is auto-sized.
            int heightTabsPanel = -1;
            int widthTabsPanel = -1;
            IModelWebTabbedDetailPropertyEditorTabs modelWeb = null;
            if (tabbedModel != null) {
                modelWeb = tabbedModel.Tabs as IModelWebTabbedDetailPropertyEditorTabs;
                if (modelWeb!=null) {
                    if (modelWeb.HeightTabsPanel>=0 && !autoSize)
                        heightTabsPanel = modelWeb.HeightTabsPanel;
                    if (modelWeb.WidthTabsPanel>=0)
                        widthTabsPanel = modelWeb.WidthTabsPanel;
                }
            }


            // First top-level pane; it nests the tabs pane above the info pane.
            var splitterTabsAndInfoPanel = _splitter.Panes.Add();
            if(modelWeb!=null && modelWeb.MinWidthTabsAndInfoPanel>=0)
                splitterTabsAndInfoPanel.MinSize = modelWeb.MinWidthTabsAndInfoPanel;
            splitterTabsAndInfoPanel.ShowCollapseBackwardButton = DefaultBoolean.True;
           
            var splitterTabs = splitterTabsAndInfoPanel.Panes.Add();
            if (modelWeb!=null && modelWeb.MinHeightTabsPanel >= 0)
                splitterTabs.MinSize = modelWeb.MinHeightTabsPanel;
            splitterTabs.ContentCollection.Add(new SplitterContentControl {
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(100),
                Controls = {
                    TabsPanel
                }
            });
            splitterTabs.ShowCollapseBackwardButton = DefaultBoolean.True;
            splitterTabs.ShowCollapseForwardButton = DefaultBoolean.True;
            splitterTabs.ScrollBars = ScrollBars.Auto;

            if(autoSize)
                splitterTabs.AutoHeight = true;
            if (heightTabsPanel>=0)
                splitterTabs.Size = Unit.Pixel(heightTabsPanel);

            if (widthTabsPanel>=0)
                splitterTabsAndInfoPanel.Size = Unit.Pixel(widthTabsPanel);
            // Second nested pane, under the tabs tree.
            _splitterInfoPanel = splitterTabsAndInfoPanel.Panes.Add();
            if(modelWeb!=null && modelWeb.MinHeightInfoPanel>=0)
                _splitterInfoPanel.MinSize = modelWeb.MinHeightInfoPanel;

            _splitterInfoPanel.Visible = false;

            _splitterInfoPanel.ContentCollection.Add(new SplitterContentControl {
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(100),
                Controls = {
                    InfoPanel
                }
            });
            _splitterInfoPanel.ShowCollapseBackwardButton = DefaultBoolean.True;
            _splitterInfoPanel.ShowCollapseForwardButton = DefaultBoolean.True;

            if(autoSize)
                _splitterInfoPanel.AutoHeight = true;

            _splitterInfoPanel.ScrollBars = ScrollBars.Auto;

            // Second top-level pane, holding ViewPanel, which shows the selected tab's content.
            var splitterView = _splitter.Panes.Add();
            if(modelWeb!=null && modelWeb.MinWidthViewPanel >= 0)
                splitterView.MinSize = modelWeb.MinWidthViewPanel;
            splitterView.ContentCollection.Add(new SplitterContentControl {
                Controls = {
                    ViewPanel
                }
            });
            splitterView.ScrollBars = ScrollBars.Auto;
            if (autoSize)
                splitterView.AutoHeight = true;
            Controls.Add(_splitter);
        }

        /// <summary>
        /// Maps each tab id to its model tab. FillNode fills it, and FindTab reads it for callbacks
        /// and glyphs. It is never cleared, so a later fill with the same id overwrites the earlier
        /// entry.
        /// </summary>
        private readonly Dictionary<string, IModelTabbedDetailPropertyEditorTab> idToTabMap = new Dictionary<string, IModelTabbedDetailPropertyEditorTab>();

        /// <summary>
        /// Wraps a global function name in a client handler that calls it only if it exists on
        /// window. For "X_FocusedNodeChanged" the result is "function(s,e){if
        /// (window.X_FocusedNodeChanged) X_FocusedNodeChanged(s,e);}".
        /// </summary>
        private string GetHandlerScript(string handler) {
            return string.Format("function(s,e){{if (window.{0}) {0}(s,e);}}", handler);
        }

        /// <summary>
        /// With no current request window, no script is registered and no client events are wired.
        /// The script key is based on the tabs panel's client name.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (WebWindow.CurrentRequestWindow == null) {
                return;
            }
            WebWindow.CurrentRequestWindow.RegisterClientScript(string.Format("{0}_FocusedChangeFunction", TabsPanel.ClientInstanceName), GetScript(), true);
            TabsPanel.ClientSideEvents.FocusedNodeChanged = GetHandlerScript(string.Format("{0}_FocusedNodeChanged", TabsPanel.ClientInstanceName));
            ViewPanel.ClientSideEvents.EndCallback = GetHandlerScript(string.Format("{0}_EndCallback", ViewPanel.ClientInstanceName));
            // Restores the server-side focused node on the client after load, when the server has
            // a focused node.
            if (TabsPanel.FocusedNode != null)
                TabsPanel.ClientSideEvents.Init = $"function (s,e) {{s.SetFocusedNodeKey('{TabsPanel.FocusedNode.Key}'); }}";
        }

        /// <summary>
        /// Templates that are not a Control are ignored.
        /// </summary>
        public void SetFrameTemplate(object template) {
            var control = template as Control;
            if (control == null) {
                return;
            }
            ViewPanel.Controls.Add(control);
        }

        /// <summary>
        /// The info pane is shown only once it has content.
        /// </summary>
        public void SetInfoTemplate(object template) {
            var control = template as Control;
            if (control == null) {
                return;
            }
            InfoPanel.Controls.Add(control);
            _splitterInfoPanel.Visible = true;
        }

        public void SetShowCaption(bool value) {
            if (value == TabCaption.Visible) {
                return;
            }
            TabCaption.Visible = value;
        }

        /// <summary>
        /// A null template returns the tree to its default data cell.
        /// </summary>
        public void SetShowImages(bool value) {
            TabsPanel.Templates.DataCell = value ? new TabsPanelDataCellTemplate() : null;
        }

        public void SetCaption(string value) {
            TabCaption.Text = value;
        }

        public void SetEditor(TabbedDetailPropertyEditor editor) {
            Editor = editor;
        }

        /// <summary>
        /// Clears and rebuilds the tree, then refocuses Editor.CurrentTab. It must run before
        /// callbacks so that FindTab can resolve keys.
        /// </summary>
        public void InitTabsPanel() {
            TabsPanel.ClearNodes();
            SetChildsNodes(TabsPanel.RootNode, ((IModelTabbedDetailPropertyEditor) Editor.Model).Tabs);
            SetCurrentTab(Editor.CurrentTab);
        }

        private void FillNode(TreeListNode node, IModelTabbedDetailPropertyEditorTab tab) {
            node.SetValue("Caption", tab.Caption);
            node["ImageField"] = !string.IsNullOrEmpty(tab.ImageName) ? tab.ImageName : DefaultImageName;
            idToTabMap[tab.Id] = tab;
        }

        private void SetChildsNodes(TreeListNode parentNode, IEnumerable<IModelTabbedDetailPropertyEditorTab> tabs) {
            foreach (IModelTabbedDetailPropertyEditorTab tab in tabs)
            {
                // The node key is tab.Id, which is also the idToTabMap key and the callback
                // parameter.
                TreeListNode childNode = TabsPanel.AppendNode(tab.Id, parentNode);
                FillNode(childNode, tab);

                // Recurses into child tabs. In View mode it keeps those not HiddenInViewMode, and
                // in Edit mode those not HiddenInEditMode. Top-level tabs from InitTabsPanel pass
                // through this filter unchecked.
                SetChildsNodes(childNode,tab.Where((tabA => (Editor.ViewEditMode == ViewEditMode.View && !tabA.HiddenInViewMode) || (Editor.ViewEditMode == ViewEditMode.Edit && !tabA.HiddenInEditMode)))); 
            }
        }

        /// <summary>
        /// Does nothing when the tab is null or already focused. If no node has that id, nothing
        /// happens.
        /// </summary>
        public void SetCurrentTab(IModelTabbedDetailPropertyEditorTab modelTab) {
            if (modelTab == null) {
                return;
            }
            if (TabsPanel.FocusedNode != null && TabsPanel.FocusedNode.Key == modelTab.Id) {
                return;
            }
            var nodeByKeyValue = TabsPanel.FindNodeByKeyValue(modelTab.Id);
            nodeByKeyValue?.Focus();
        }

        /// <summary>
        /// {0} is the tabs panel's client name and {1} the view panel's; doubled braces are escaped
        /// format braces. DelayedRefresh cancels any pending timer and schedules Refresh after 500
        /// ms. Refresh queues the key if a callback is in flight, and EndCallback re-schedules that
        /// queued key. For example, focusing A and then B within 500 ms sends only B.
        /// </summary>
        private string GetScript() {
            string script = string.Format(@"
var {0}_postponedCallbackValue = null;
var {0}_timeoutId = null;

window.{0}_FocusedNodeChanged = 
function {0}_FocusedNodeChanged(s, e) 
{{
	{1}_DelayedRefresh(s.GetFocusedNodeKey());
}}

function {1}_Refresh(node) 
{{
	if({1}.InCallback())
		{0}_postponedCallbackValue = node;
	else 
		{1}.PerformCallback(node); 
}}

function {1}_DelayedRefresh(node) 
{{
	if({0}_timeoutId)
	{{
		window.clearTimeout({0}_timeoutId);
		{0}_postponedCallbackValue = null;
	}}
	{0}_timeoutId = window.setTimeout(function() {{{1}_Refresh(node);{0}_timeoutId=null;}}, 500);
}}

window.{1}_EndCallback =
function {1}_EndCallback(s, e) 
{{
	if({0}_postponedCallbackValue)
	{{
		{1}_DelayedRefresh({0}_postponedCallbackValue);
		{0}_postponedCallbackValue = null;
	}}
}}
    ", TabsPanel.ClientInstanceName, ViewPanel.ClientInstanceName);
            return script;
        }

        /// <summary>
        /// The parameter is the focused node key. An unknown key sets CurrentTab to null.
        /// </summary>
        protected void PanelView_Callback(object sender, CallbackEventArgsBase e) {
            Editor.CurrentTab = FindTab(e.Parameter);
        }

        private IModelTabbedDetailPropertyEditorTab FindTab(string id) {
            return !idToTabMap.ContainsKey(id) ? null : idToTabMap[id];
        }

        /// <summary>
        /// Resolves the tab by node key and returns the default folder image URL when the tab is
        /// unknown or has no image.
        /// </summary>
        protected string GetNodeGlyph(TreeListDataCellTemplateContainer container) {
            IModelTabbedDetailPropertyEditorTab tab = FindTab(container.NodeKey);
            if (tab == null || string.IsNullOrEmpty(tab.ImageName)) {
                ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(DefaultImageName);
                return imageInfo.ImageUrl;
            }
            return ImageLoader.Instance.GetImageInfo(tab.ImageName).ImageUrl;
        }

        public void SetShowRoot(bool value) {
            TabsPanel.Settings.ShowRoot = value;
        }

        /// <summary>
        /// FirstLevel expands only the first root node, and only if one exists.
        /// </summary>
        public void SetExpandType(TabbedExpandTypes type) {
            switch (type) {
                case TabbedExpandTypes.None:
                    TabsPanel.CollapseAll();
                    break;
                case TabbedExpandTypes.All:
                    TabsPanel.ExpandAll();
                    break;
                case TabbedExpandTypes.FirstLevel:
                    if (TabsPanel.Nodes.Count > 0) {
                        TabsPanel.Nodes[0].Expanded = true;
                    }
                    break;
            }
        }
    }
}
