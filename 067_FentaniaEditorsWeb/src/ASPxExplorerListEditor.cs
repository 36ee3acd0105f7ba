/*
 * Shows a hierarchy in a grid one folder at a time, with a path control above the grid. The
 * template helper builds the controls and is handed CreateThisControlsCore as the builder of this
 * editor's own layout: an update panel holding a two-row table with the path control and the base
 * grid. On grid Init a folder column is added. For rows with children, its cell runs a callback
 * script "Open:<key>" addressed to the update panel's client id. The update panel's Load registers
 * this editor under that same id, so ProcessAction receives the script's parameter, sets
 * CurrentNode and rebinds the grid. The model synchronizer saves the current node's key into the
 * model and restores it when SaveCurrentObject is set.
 */
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxGridView;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Layout;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Persistent.Base.General;
using System.Web.UI;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.Web.ASPxClasses;
using Fentania.Base;
using Fentania.Editors.Web.Model;

namespace Fentania.Editors.Web {

    public class ASPxExplorerListEditor : ASPxExplorerListEditorBase, IXafCallbackHandler, ISupportTemplate {

        private GridViewDataFolderColumn _folderColumn;

        public TemplateResolverHelper Helper { get; set; }
        public ASPxExplorerListEditor(IModelListView info)
            : base(info) {
            Helper = new TemplateResolverHelper(this, CreateThisControlsCore);
        }

        /// <summary>
        /// The controls are built through the helper, not directly, so a template resolved by the
        /// helper can wrap or replace the default layout.
        /// </summary>
        protected override object CreateControlsCore() {
            return Helper.CreateListEditorTemplate();
        }

        public string CurrentTemplatePath {
            get {
                return Helper.CurrentTemplatePath;
            }
        }
        protected Panel UpdatePanel { get; private set; }

        protected object CreateThisControlsCore() {
            UpdatePanel = new Panel();
            // The panel's ClientID is both the callback registration key in control_Load and the
            // target in GetScriptOpenFolder; the two must stay the same.
            UpdatePanel.ID = "ELEUP";
            UpdatePanel.Load += new EventHandler(control_Load);
            TableEx tablePanel = RenderHelper.CreateTable();
            tablePanel.Width = Unit.Percentage(100);
            tablePanel.CellPadding = 0;
            tablePanel.CellSpacing = 0;
            tablePanel.Rows.Add(new TableRow());
            tablePanel.Rows[0].Cells.Add(new TableCell());
            PathControl = CreatePathControl();
            tablePanel.Rows[0].Cells[0].Controls.Add(PathControl);
            tablePanel.Rows.Add(new TableRow());
            tablePanel.Rows[1].Cells.Add(new TableCell());
            // This calls the grid list editor's base implementation, not this class's override,
            // which would go back through the helper.
            tablePanel.Rows[1].Cells[0].Controls.Add((Control)base.CreateControlsCore());
            UpdatePanel.Controls.Add(tablePanel);
            return UpdatePanel;
        }

        protected ASPxWebControl PathControl { get; private set; }

        /// <summary>
        /// Runs on every load of the update panel. If the page is not an ICallbackManagerHolder, no
        /// handler is registered and open-folder callbacks go nowhere.
        /// </summary>
        private void control_Load(object sender, EventArgs e) {
            CheckSelectionChanged();
            ICallbackManagerHolder placeHolder = UpdatePanel.Page as ICallbackManagerHolder;
            if(placeHolder != null) {
                placeHolder.CallbackManager.RegisterHandler(UpdatePanel.ClientID, this);
            }
        }

        /// <summary>
        /// Runs at grid Init. The base may first add the image column at Index 0; the folder column
        /// takes Index 1 and is then moved to the first visible position. It is fixed at the left,
        /// 32 px wide, and excluded from filtering, sorting, grouping, dragging and the edit form.
        /// </summary>
        protected override void SetupGrid() {
            base.SetupGrid();
            GridViewDataFolderColumn folderColumn = new GridViewDataFolderColumn();
            folderColumn.DataItemTemplate = new ASPxFolderDataItemTemplate();
            folderColumn.Caption = " ";
            folderColumn.Name = "Open";
            folderColumn.ToolTip = DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText("Texts", "OpenFolderActionCaption", "Open folder");
            _folderColumn = folderColumn;
            _folderColumn.Settings.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.AllowAutoFilterTextInputTimer = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.AllowDragDrop = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Settings.ShowInFilterControl = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.EditFormSettings.Visible = DevExpress.Utils.DefaultBoolean.False;
            _folderColumn.Width = Unit.Pixel(32);
            _folderColumn.FixedStyle = GridViewColumnFixedStyle.Left;
            _folderColumn.Index = 1;
            Grid.Columns.Add(_folderColumn);
            _folderColumn.VisibleIndex = 0;
            Grid.HtmlDataCellPrepared += new ASPxGridViewTableDataCellEventHandler(Grid_HtmlDataCellPrepared);
        }

        /// <summary>
        /// The base removes the image column and the Init handler first. Removing a newly created
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        protected override void UnlinkGrid() {
            base.UnlinkGrid();
            if(Grid == null) {
                return;
            }
            if(_folderColumn != null) {
                Grid.Columns.Remove(_folderColumn);
                _folderColumn = null;
            }
            Grid.HtmlDataCellPrepared -= new ASPxGridViewTableDataCellEventHandler(Grid_HtmlDataCellPrepared);
        }

        /// <summary>
        /// Drops the control references before the base tears down the grid through UnlinkGrid.
        /// </summary>
        public override void BreakLinksToControls() {
            PathControl = null;
            UpdatePanel = null;
            base.BreakLinksToControls();
        }

        /// <summary>
        /// Returns an empty script when there is no request window or the grid is not on a page,
        /// and an alert script when no callback manager exists. Example: id 42 gives the JavaScript
        /// string argument 'Open:42'; a null id gives 'Open:', which ProcessAction turns into a
        /// move to the top level.
        /// </summary>
        public string GetScriptOpenFolder(object id) {
            if(WebWindow.CurrentRequestWindow == null) {
                return string.Empty;
            }
            if(Grid == null || Grid.Page == null) {
                return string.Empty;
            }
            ICallbackManagerHolder placeHolder = Grid.Page as ICallbackManagerHolder;
            string result = "alert('CallbackManager not found.')";
            if(placeHolder != null) {
                result = placeHolder.CallbackManager.GetScript(UpdatePanel.ClientID, string.Format("'Open:{0}'", id ?? ""));
            }
            return result;
        }

        /// <summary>
        /// Folder cells of rows with children get an onclick that sets cancelBubble, so the click
        /// stops at the cell. Rows without children have the cell content replaced by a
        /// non-breaking space, so no folder link shows.
        /// </summary>
        void Grid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e) {
            if(e.DataColumn is GridViewDataFolderColumn) {
                int rowHandle = e.VisibleIndex;
                var provider = Grid.GetRow(rowHandle);
                if(provider != null && GetChildren(provider,CurrentHierarchyName).Count > 0) {
                    string script = GetScriptOpenFolder(GetKeyObjectAsString(provider));
                    e.Cell.Attributes["onclick"] = "event.cancelBubble = true;" + script;
                } else {
                    e.Cell.Controls.Clear();
                    e.Cell.Controls.Add(new LiteralControl("&nbsp;"));
                }
                e.Cell.CssClass += " ActionCell";
            }
            if(e.DataColumn is GridViewDataTreeNodeImageColumn) {
                e.Cell.CssClass += " ActionCell";
            }

        }
        /// <summary>
        /// IHierarchyNode is checked first and uses the hierarchy name; ITreeNode ignores it; any
        /// other object has no children and so gets no folder link.
        /// </summary>
        private IList<object> GetChildren(object obj,string hierarchyName = null) {
            if(obj is IHierarchyNode) {
                return (obj as IHierarchyNode).GetHierarchyChildren(hierarchyName).OfType<object>().ToList();
            }
            if(obj is ITreeNode) {
                return (obj as ITreeNode).Children.OfType<object>().ToList();
            }
            return new object[] { };
        }

        protected virtual ASPxWebControl CreatePathControl() {
            return new ASPxExplorerPathControl(this) { Width = Unit.Percentage(100), ID = "Path" };
        }

        /// <summary>
        /// Returns false during a grid callback, so ApplyModelCore leaves the node reached by
        /// navigation in place.
        /// </summary>
        public override bool IsNeedRestoreCurrentObject {
            get { return Grid == null || !Grid.IsCallback; }
        }

        public void ProcessAction(string parameter) {
            // A split limit of 2 keeps a key that contains ':' whole. For example, "Open:a:b"
            // gives "Open" and "a:b"; text without a colon is ignored. The command word is matched
            // case-insensitively.
            string[] strings = parameter.Split(new char[] { ':' }, 2);
            if(strings.Length < 2) {
                return;
            }
            if(!(strings.Length > 0 && strings[0].ToLower() == "open")) {
                return;
            }
            string id = strings[1];
            // An empty id means the top level (CurrentNode null); otherwise the string is
            // converted to the key type before lookup. Setting CurrentNode refilters the
            // collection source before the grid is rebound and focus is cleared.
            CurrentNode = string.IsNullOrEmpty(id) ? null : ObjectSpace.GetObjectByKey(ObjectType, ObjectSpace.GetObjectKey(ObjectType,id));
            Grid.DataBind();
            Grid.FocusedRowIndex = -1;
        }
    }
    public class ASPxExplorerListEditorModelSynchronizer : ModelSynchronizer<ASPxExplorerListEditorBase, IModelExplorerListEditor> {
        public ASPxExplorerListEditorModelSynchronizer(ASPxExplorerListEditorBase control, IModelExplorerListEditor model)
            : base(control, model) {
        }
        /// <summary>
        /// Restores only when the control allows it, the model opts in, and a non-blank id is
        /// saved. An id that no longer resolves leaves CurrentNode null.
        /// </summary>
        protected override void ApplyModelCore() {
            if(!Control.IsNeedRestoreCurrentObject) {
                return;
            }
            if(!Model.SaveCurrentObject) {
                return;
            }
            string id = Model.CurrentObjectId;
            if(string.IsNullOrWhiteSpace(id)) {
                return;
            }
            Control.SetCurrentNodeByKeyAsString(id);
        }
        /// <summary>
        /// Writes the key string, or null at the top level. The CurrentNode setter calls SaveModel,
        /// so every navigation reaches this method.
        /// </summary>
        public override void SynchronizeModel() {
            if(!Model.SaveCurrentObject) {
                return;
            }
            Model.CurrentObjectId = Control.CurrentNode == null ? null : Control.GetKeyObjectAsString(Control.CurrentNode);
        }
    }
}
