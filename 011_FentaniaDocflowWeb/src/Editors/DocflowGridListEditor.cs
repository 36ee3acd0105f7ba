/*
 * Shows a docflow list as a grid in the left pane of a horizontal splitter, with a read-only
 * detail view of the focused row in a callback panel on the right. The right panel holds a nested
 * frame whose template hosts the detail view. Client scripts registered when the grid loads wait
 * 500 ms after a focus change or pane expansion, then call back the panel with the focused row
 * index. The server callback turns that index into a row and sets or updates the frame's view.
 * BreakLinksToControls detaches the server handlers and the template.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Web;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxSplitter;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxTreeList;

namespace Fentania.Docflow.Web.Editors {
    [ListEditor(typeof(IDocflowSupport), true)]
    public class DocflowGridListEditor : ASPxGridListEditor, IFrameContainer {
        public DocflowGridListEditor(IModelListView model)
            : base(model) {
            ViewModel = model;
        }

        /// <summary>
        /// The list view model is kept so its preview-column setting can be read when the grid is
        /// configured.
        /// </summary>
        private IModelListView ViewModel { get; set; }
        /// <summary>
        /// Control is the object returned by CreateControlsCore, which is the splitter. This
        /// property is therefore null until the controls have been created.
        /// </summary>
        private ASPxSplitter Splitter { get { return Control as ASPxSplitter; } }
        protected override object CreateControlsCore() {
            var topPart = (Control)base.CreateControlsCore();

            // Pane sizes are saved in a cookie under "ApprovalEditor". The client resize script
            // uses the name "approvalSplitter" literally, so it must match ClientInstanceName.
            var mainSplitter = new ASPxSplitter {
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(90),
                SaveStateToCookies = true,
                SaveStateToCookiesID = "ApprovalEditor",
                ClientInstanceName = "approvalSplitter",
                Orientation = Orientation.Horizontal
            };
            // The left pane starts at 400 px and has no collapse buttons. The right pane can
            // collapse, and the client handler skips refreshes while it is collapsed.
            var splitterLeftPane = mainSplitter.Panes.Add();
            splitterLeftPane.Size = Unit.Pixel(400);
            splitterLeftPane.Name = "leftPane";
            splitterLeftPane.AutoWidth = false;
            splitterLeftPane.ScrollBars = ScrollBars.None;
            splitterLeftPane.MinSize = Unit.Pixel(200);
            splitterLeftPane.ShowCollapseBackwardButton = DevExpress.Utils.DefaultBoolean.False;
            splitterLeftPane.ShowCollapseForwardButton = DevExpress.Utils.DefaultBoolean.False;
            var splitterRightPane = mainSplitter.Panes.Add();
            splitterRightPane.Name = "rightPane";
            splitterRightPane.AutoWidth = false;
            splitterRightPane.ScrollBars = ScrollBars.Auto;
            splitterRightPane.MinSize = Unit.Pixel(200);
            splitterRightPane.ShowCollapseBackwardButton = DevExpress.Utils.DefaultBoolean.True;
            splitterRightPane.ShowCollapseForwardButton = DevExpress.Utils.DefaultBoolean.True;
            // With HideContentOnCallback set to false, the current detail view stays visible while
            // the panel's callback runs.
            ViewPanel = new ASPxCallbackPanel {
                ID = "ViewPanel",
                Width = Unit.Percentage(100),
                Height = Unit.Percentage(100),
                HideContentOnCallback = false,
                ClientInstanceName = "approvalViewPanel"
            };
            ViewPanel.Callback += PanelViewCallback;
            // The frame template is created once per control creation. The frame's view is then
            // set through callbacks of this panel.
            ViewPanel.Controls.Add(CreateViewControl());
            splitterRightPane.Controls.Add(ViewPanel);
            splitterLeftPane.Controls.Add(topPart);

            // The grid's client instance name is the prefix of the global object
            // window.approvalFavoritesGridList_approvalEditorHandler, which every client event
            // handler calls.
            Grid.ClientInstanceName = "approvalFavoritesGridList";
            Grid.SettingsBehavior.AllowFocusedRow = true;
            Grid.Settings.VerticalScrollBarMode = ScrollBarMode.Visible;
            Grid.Settings.VerticalScrollableHeight = 100;
            Grid.KeyboardSupport = true;
            Grid.AccessKey = "T";
            Grid.Border.BorderWidth = Unit.Pixel(0);
            Grid.Load += GridLoad;
            // The preview field is set only when the list view model supports a preview column and
            // a column has been chosen.
            if (ViewModel is IModelListViewPreviewColumn && ((IModelListViewPreviewColumn)ViewModel).PreviewColumnName != null) {
                Grid.PreviewFieldName = ((IModelListViewPreviewColumn)ViewModel).PreviewColumnName.Id;
            }
            Grid.CustomJSProperties += GridCustomJsProperties;
            return mainSplitter;
        }
        /// <summary>
        /// Registers a script that runs after each grid callback and sizes the grid to the left
        /// pane. Handler names in cpEndCallbackHandlers are separated by ";", so an existing "h1"
        /// becomes "h1;cpEndCallbackHandlerResizeLeftPane".
        /// </summary>
        private void GridCustomJsProperties(object sender, ASPxGridViewClientJSPropertiesEventArgs e) {
            string scriptBody = string.Format(@"
if (window.{0}_approvalEditorHandler) 
	window.{0}_approvalEditorHandler.resizeControl(window['{0}'], this.window['{1}'].GetPaneByName('leftPane'));",
																 Grid.ClientInstanceName, Splitter.ClientInstanceName);
            if (!string.IsNullOrEmpty((string)e.Properties["cpEndCallbackHandlers"])) {
                e.Properties["cpEndCallbackHandlers"] +=
                    ";";
            }
            e.Properties["cpEndCallbackHandlers"] +=
                "cpEndCallbackHandlerResizeLeftPane";
            e.Properties["cpEndCallbackHandlerResizeLeftPane"] = scriptBody;
        }

        private void GridLoad(object sender, EventArgs e) {
            // Without a current request window no scripts are registered, and the client events
            // are left unset.
            if (WebWindow.CurrentRequestWindow == null)
                return;
            WebWindow.CurrentRequestWindow.RegisterClientScript("FocusedRowChanged", GetScript(), true);
            WebWindow.CurrentRequestWindow.RegisterClientScript("FocusedChangeFunction", GetScript2(), true);
            // Each client event only forwards to the handler object registered above. It does
            // nothing if that object is absent from the page.
            Grid.ClientSideEvents.FocusedRowChanged = GetHandlerScript("focusedRowChanged");
            ViewPanel.ClientSideEvents.EndCallback = GetHandlerScript("endCallback");
            Splitter.ClientSideEvents.PaneResized = GetHandlerScript("onSplitterPaneResized");
            Splitter.ClientSideEvents.PaneExpanded = GetHandlerScript("onPaneExpanded");
            Splitter.ClientSideEvents.PaneCollapsed = GetHandlerScript("onPaneCollapsed");
        }

        private ASPxCallbackPanel ViewPanel { get; set; }
        private string GetHandlerScript(string handler) {
            return string.Format("function(s,e){{if (window.{0}_approvalEditorHandler) window.{0}_approvalEditorHandler.{1}(s,e);}}", Grid.ClientInstanceName, handler);
        }
        /// <summary>
        /// Builds a standalone debounced refresh that uses names built from "ThisObject". Its
        /// refresh calls PerformCallback on ThisObject_ViewPanel, and a value that arrives during a
        /// callback waits until that panel's EndCallback.
        /// </summary>
        private string GetScript2() {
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
    ", string.Format("{0}_TabsPanel", "ThisObject"), string.Format("{0}_ViewPanel", "ThisObject"));
            return script;
        }


        /// <summary>
        /// Builds the global client handler object. focusedRowChanged and onPaneExpanded schedule a
        /// panel refresh with the focused row index after 500 ms, and a new request in that time
        /// replaces the pending one. If the panel is still in a callback when the timer fires, the
        /// index is kept and endCallback schedules it again. Collapsing the right pane drops a kept
        /// index. A pane resize fits the grid or panel to its pane and refits the splitter height
        /// to the window, ignoring errors when the elements MRC, MT or VH are missing.
        /// </summary>
        private string GetScript() {
            string script = string.Format(@"
window.{0}_approvalEditorHandler = 
{{
	editor: function() {{ return window['{0}'];}},
	viewPanel: function() {{ return window['{1}'];}},
	splitter: function() {{ return window['{2}'];}},
	postponedCallbackValue: null,
	timeoutId: null,
	focusedRowChanged:
		function(s,e) 
		{{
			if (!this.splitter().GetPaneByName('rightPane').IsCollapsed())
				this.delayedRefresh(this.editor().GetFocusedRowIndex());
		}},
	refresh: 
		function(node) 
		{{
			if(this.viewPanel().InCallback())
				this.postponedCallbackValue = node;
			else 
				this.viewPanel().PerformCallback(node); 
		}},
	delayedRefresh:
		function(node) 
		{{
			if(this.timeoutId)
			{{
				window.clearTimeout(this.timeoutId);
				this.postponedCallbackValue = null;
			}}
			this.timeoutId = window.setTimeout(function() {{window.{0}_approvalEditorHandler.timeoutId=null;window.{0}_approvalEditorHandler.refresh(node);}}, 500);
		}},

	endCallback:
		function(s,e) 
		{{
			if(this.postponedCallbackValue)
			{{
				this.delayedRefresh(this.postponedCallbackValue);
				this.postponedCallbackValue = null;
			}}
		}},

	onPaneExpanded:
		function(s,e)
		{{
			if (e.pane.name == 'rightPane')
				this.delayedRefresh(this.editor().GetFocusedRowIndex());
		}},

	onPaneCollapsed:
		function(s,e)
		{{
			if (e.pane.name == 'rightPane')
				this.postponedCallbackValue = null;
		}},

	onSplitterPaneResized:
		function(s, e)
		{{
			var name = e.pane.name;
			if(name == 'leftPane')
				this.resizeControl(this.editor(), e.pane);
			else if(name == 'rightPane')
				this.resizeControl(this.viewPanel(), e.pane);

            var height = 0;
            if (typeof (window.innerHeight) == 'number') 
            {{ height = window.innerHeight; }} 
            else if (document.documentElement && document.documentElement.clientHeight) 
                {{ height = document.documentElement.clientHeight; }}
                else if (document.body && document.body.clientHeight) 
                {{ height = document.body.clientHeight; }}
            var margin = 0;
            if (document.body.currentStyle) 
            {{ margin = parseInt(document.body.currentStyle.margin); }}
            var windowHeight = parseInt(height) - (margin * 2);
            var middleRowContent = document.getElementById('MRC');
            var mainTable = document.getElementById('MT');
            try 
                {{   
                    var deltaHeight = windowHeight - mainTable.offsetHeight - 20;
                    window['approvalSplitter'].SetHeight(middleRowContent.offsetHeight + deltaHeight - document.getElementById('VH').offsetHeight);
                }}
           catch (e) {{}}
		}},
	resizeControl:
		function (control, splitterPane) 
		{{
			control.SetWidth(splitterPane.GetClientWidth());
			control.SetHeight(splitterPane.GetClientHeight());
		}}
}};", Grid.ClientInstanceName, ViewPanel.ClientInstanceName, Splitter.ClientInstanceName);
            return script;
        }
        /// <summary>
        /// The callback parameter is the row index sent by the client. When it is not an integer,
        /// the grid's focused row is used instead.
        /// </summary>
        protected void PanelViewCallback(object sender, CallbackEventArgsBase e) {
            int rowIndex;
            if (!int.TryParse(e.Parameter, out rowIndex)) {
                rowIndex = Grid.FocusedRowIndex;
            }
            UpdateDetailView(rowIndex);
        }
        private void UpdateDetailView(int rowIndex) {
            // A row index that matches no row, such as one sent after the list was emptied, clears
            // the frame's view.
            var obj = Grid.GetRow(rowIndex);
            if (obj == null) {
                Frame.SetView(null);
            } else {
                // A new detail view is created only when the frame has no view or holds a
                // different one. Otherwise the existing view gets the new current object and keeps
                // its controls.
                if (Frame.View == null || Frame.View.Id != "Fentania.Docflow.IDocflowSupport_DetailView_Collections") {
                    DetailView newDetailView = Application.CreateDetailView(ObjectSpace, "Fentania.Docflow.IDocflowSupport_DetailView_Collections", false, obj);
                    // Deleting and creating are switched off under the "Approval" key, and the
                    // view opens in View mode.
                    newDetailView.AllowDelete["Approval"] = false;
                    newDetailView.ViewEditMode = ViewEditMode.View;
                    newDetailView.AllowNew["Approval"] = false;
                    Frame.SetView(newDetailView);
                } else {
                    Frame.View.CurrentObject = obj;
                }
                // View mode is applied again on every update, including updates to a reused view.
                if (Frame.View is DevExpress.ExpressApp.DetailView) {
                    (Frame.View as DevExpress.ExpressApp.DetailView).ViewEditMode = ViewEditMode.View;
                }
            }
        }
        private void InitializeFrame() {
            // A frame is created at most once, and only when an object space exists.
            if (ObjectSpace != null && Frame == null) {
                Frame = Application.CreateFrame(TemplateContext.NestedFrame);
            }
        }
        public Frame Frame { get; private set; }
        /// <summary>
        /// The template's stored settings are applied here. If the detail view already has
        /// controls, the settings are reloaded at once; otherwise DetailViewControlsCreated reloads
        /// them after the controls exist.
        /// </summary>
        private Control CreateViewControl() {
            this.InitializeFrame();
            Frame.CreateTemplate();
            Control theControl = (Control)Frame.Template;
            if (theControl is ISupportStoreSettings) {
                ((ISupportStoreSettings)theControl).SetSettings(Application.GetTemplateCustomizationModel(Frame.Template));
                if (DetailView == null) {
                    return theControl;
                }
                if (DetailView.IsControlCreated) {
                    ((ISupportStoreSettings)Frame.Template).ReloadSettings();
                    return theControl;
                }
                DetailView.ControlsCreated += DetailViewControlsCreated;
            }
            return theControl;
        }
        private void DetailViewControlsCreated(object sender, EventArgs e) {
            // The handler unsubscribes first, so the settings are reloaded only once per
            // subscription.
            DetailView.ControlsCreated -= DetailViewControlsCreated;
            IFrameTemplate savedTemplate = Frame.Template;
            if (!(savedTemplate is ISupportStoreSettings)) {
                return;
            }
            ((ISupportStoreSettings)savedTemplate).ReloadSettings();
        }
        /// <summary>
        /// This is null when the frame has no view or its view is not a detail view.
        /// </summary>
        public DevExpress.ExpressApp.DetailView DetailView { get { return Frame.View as DevExpress.ExpressApp.DetailView; } }
        /// <summary>
        /// Clears the frame template, the view's control links and this editor's server event
        /// handlers before the base releases its own links.
        /// </summary>
        public override void BreakLinksToControls() {
            if (Frame != null) {
                Frame.SetTemplate(null);
                if (Frame.View != null) Frame.View.BreakLinksToControls();
            }
            if (ViewPanel != null) {
                ViewPanel.Callback -= PanelViewCallback;
                ViewPanel = null;
            }
            if (Grid != null) {
                Grid.Load -= GridLoad;
                Grid.CustomJSProperties -= GridCustomJsProperties;
            }
            base.BreakLinksToControls();
        }

        /// <summary>
        /// This explicit interface member lets callers outside the class request the frame, using
        /// the same guarded InitializeFrame.
        /// </summary>
        void IFrameContainer.InitializeFrame() {
            InitializeFrame();
        }
    }
}
