/*
 * Turns the dynamic properties editor into a settings screen: a group tree, an optional slice tree
 * and the base editor's vertical grid are wrapped together in a SettingControl. Both trees load
 * their children lazily in BeforeExpand. Focusing a node writes CurrentGroup or CurrentSlice on
 * the SettingsObject and rebinds the grid to its Keys. SaveModelCore stores the compressed layout
 * and the focused group and slice paths in the model. On the next CreateControlCore the expand
 * handlers match those paths to record node ids, which LoadModel focuses before restoring the
 * layout.
 */
namespace Fentania.BC.Settings.Win {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Events;
    using DevExpress.XtraVerticalGrid.Rows;

    using Fentania.BC.Settings.Win.Controls;
    using Fentania.Base;
    using Fentania.BC.Settings.Win.Model;
    using Fentania.BC.Win.Editors;
    using System.IO;
    using System.Drawing;
    using DevExpress.ExpressApp.Model;
    using System.Windows.Forms;
    using DevExpress.ExpressApp.Utils;
    using System.IO.Compression;
    using DevExpress.Persistent.Base.General;
    using DevExpress.Persistent.Base;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;

    public class WinSettingsPropertyEditor : DynamicPropertiesEditor {
        private const string SaveEditorState = "Need save editor`s state";

        /// <summary>
        /// Ids of the nodes to focus in the group and slice trees. The expand handlers set them
        /// when a node's path equals the saved path, the group focus handler keeps the group id
        /// current, and LoadModel and the slice focus handler read them. Both start at 0, and
        /// LoadModel treats any value of 0 or more as a node to focus.
        /// </summary>
        private int _focusedGroupNodeId;
        private int _focusedSliceNodeId;

        private SettingControl _settingControl;

        /// <summary>
        /// Derived fonts, keyed by base font and style, are reused on every paint instead of
        /// allocating a new Font each time; BreakLinksToControl disposes and clears them.
        /// </summary>
        private readonly Dictionary<string, Font> _fonts = new Dictionary<string, Font>();

        private Font GetFont(Font baseFont, FontStyle style) {
            // The key joins the base font's name, size and unit with the requested style. For
            // example, an 8.25 point Tahoma asked for Bold gives "Tahoma|8.25|Point|Bold", and a
            // later request with the same values returns the cached font.
            string key = baseFont.Name + "|" + baseFont.Size + "|" + baseFont.Unit + "|" + style;
            Font font;
            if (!_fonts.TryGetValue(key, out font)) {
                font = new Font(baseFont, style);
                _fonts[key] = font;
            }
            return font;
        }

        /// <summary>
        /// Image for a slice root that has no parent slice and supplies no image name of its own.
        /// </summary>
        public static string RootSliceImage = "OpenRootFolder";

        /// <summary>
        /// These are created in CreateControlCore and set to null in BreakLinksToControl.
        /// _sliceTreeList stays null when the slice tree is not built, so code that touches it
        /// checks for null first.
        /// </summary>
        public TreeList _groupTreeList;
        public TreeList _sliceTreeList;
        public VGridControl _vGridControl;


        public WinSettingsPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
            IsNeedSaveState = true;
        }

        /// <summary>
        /// Runs the base save first. If the control exists, it then stores the layout as
        /// GZip-compressed Base64 text, the focused group's Tag as the group path and, when the
        /// slice tree exists, the focused slice's full path from its hidden second column.
        /// </summary>
        protected override void SaveModelCore() {
            base.SaveModelCore();
            if (_settingControl == null) {
                return;
            }
            using (var ms = new MemoryStream()) {
                // The compression stream is disposed before ms.ToArray is read, so its final
                // compressed block is already written to the memory stream; reading inside this
                // using block would give truncated data.
                using (var gs = new GZipStream(ms, CompressionMode.Compress)) {
                    _settingControl.layoutControl1.SaveLayoutToStream(gs);
                }
                ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsLayout = Convert.ToBase64String(ms.ToArray());
            }
            ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsCurrentGroupPath = (string)_groupTreeList.FocusedNode.Tag;
            if (_sliceTreeList != null) {
                ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsCurrentSlicePath = (string)_sliceTreeList.FocusedNode.GetValue(1);
            }
        }

        /// <summary>
        /// Focuses the nodes whose ids the expand handlers recorded, then restores the saved
        /// layout. It has to run after both trees exist and after their initial expansion, because
        /// that expansion is what sets the ids.
        /// </summary>
        protected void LoadModel() {
            if (_focusedGroupNodeId >= 0) {
                TreeListNode fNode = _groupTreeList.FindNodeByID(_focusedGroupNodeId);
                _groupTreeList.FocusedNode = fNode;
            }
            if (_focusedSliceNodeId >= 0 && _sliceTreeList != null) {
                _sliceTreeList.FocusedNode = _sliceTreeList.FindNodeByID(_focusedSliceNodeId);
            }

            if (_settingControl.layoutControl1 == null) {
                return;
            }
            // BeginUpdate is paired with EndUpdate in the outer finally. The early return on empty
            // data and any failed restore therefore still end the update.
            _settingControl.layoutControl1.BeginUpdate();
            try {
                try {
                    string data = ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsLayout;
                    if (string.IsNullOrWhiteSpace(data)) {
                        return;
                    }
                    using (var s = new GZipStream(new MemoryStream(Convert.FromBase64String(data)), CompressionMode.Decompress)) {
                        _settingControl.layoutControl1.RestoreLayoutFromStream(s);
                    }
                }
                catch (Exception ex) {
                    // Bad Base64, a corrupt compressed stream or a layout the control rejects only
                    // logs a warning, and the control keeps its current layout.
                    Tracing.Tracer.LogWarning("Can't restore VerticalGridLayout: {0}", ex.Message);
                }
            }
            finally {
                _settingControl.layoutControl1.EndUpdate();
            }
        }

        protected override object CreateControlCore() {
           
            // The group tree is built first. Expanding its root inside InitTreeListGroup raises
            // BeforeExpand, which adds the first level of groups and can record the saved group's
            // node id before LoadModel runs.
            InitTreeListGroup();
            // The slice tree is built only for administrators or when the current slice has child
            // slices. Otherwise _sliceTreeList stays null and SettingControl receives null for it.
            if (((SettingsObject)CurrentObject).IsAdministrator || ((SettingsObject)CurrentObject).CurrentSlice.ChildrenSlices.Count > 0) {
                InitTreeListSlice();
            }
            // The base editor creates the grid. The handlers hooked here style cells and headers
            // by modified state, add the Reset and GetThisValue menu items and supply value
            // tooltips.
            _vGridControl = (VGridControl)base.CreateControlCore();
            _vGridControl.OptionsMenu.EnableContextMenu = true;
            _vGridControl.PopupMenuShowing += WinSettingsPropertyEditor_PopupMenuShowing;
            _vGridControl.RecordCellStyle += WinSettingsPropertyEditor_RecordCellStyle;
            _vGridControl.CustomDrawRowHeaderCell += thisControl_CustomDrawRowHeaderCell;
            _vGridControl.OptionsView.ShowRootCategories = false;
            _vGridControl.ToolTipController = new ToolTipControllerDefault();
            _vGridControl.ToolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(ToolTipController_vGetActiveObjectInfo);
            _settingControl = new SettingControl(_groupTreeList, _sliceTreeList, _vGridControl);

            if (_settingControl != null) {
                LoadModel();
            }
            // The rows are cleared and rebuilt through the base UpdateRows against the refreshed
            // data source.
            if (Grid != null) {
                Grid.RefreshDataSource();
                Grid.Rows.Clear();
                base.UpdateRows();
            }
            return _settingControl;
        }

        /// <summary>
        /// Takes a value cell's tooltip from the default settings model, not from the current slice
        /// layer. The focused group's Tag locates the group, with an empty Tag meaning the settings
        /// root, and the row's field name locates the item inside it.
        /// </summary>
        void ToolTipController_vGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            VGridControl vGrid = e.SelectedControl as VGridControl;
            if (vGrid == null) {
                return;
            }
            VGridHitInfo hitInfo = vGrid.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.Row != null && hitInfo.HitInfoType == HitInfoTypeEnum.ValueCell) {
                ModelNode modelNode = SettingsAccessor.Instance.DefaultResultValue;
                object obj;
                if (string.IsNullOrEmpty((string)_groupTreeList.FocusedNode.Tag)) {
                    obj = (IModelBCSettings)modelNode;
                }
                else {
                    obj = ((IModelBCSettings)modelNode).FindGroupNodeByPath((string)_groupTreeList.FocusedNode.Tag);
                }
                IModelBCSettingsItem item = ((ModelNode)obj).GetNode(hitInfo.Row.Properties.FieldName) as IModelBCSettingsItem;
                // Rows whose field has no settings item, or whose item has no ToolTip text, get no
                // tooltip and keep the default behavior.
                if ((item != null) && !string.IsNullOrEmpty(item.ToolTip)) {
                    e.Info = new ToolTipControlInfo(hitInfo.Row, string.Format("{0}", item.ToolTip));
                }
            }
        }

        /// <summary>
        /// Bolds the header of each row whose node in the current slice's model layer reports
        /// IsModified, and sets regular weight otherwise so a reused appearance does not keep bold.
        /// Rows with no matching node keep the font they arrived with.
        /// </summary>
        private void thisControl_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e) {
            if (_groupTreeList.FocusedNode == null) {
                return;
            }
            var group = _groupTreeList.FocusedNode.Tag;
            object groupNode;
            // An empty Tag marks the root node, which stands for the slice's whole settings model
            // rather than a group found by path.
            if (string.IsNullOrEmpty((string)group))
            {
                groupNode = (IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer;
            }
            else
            {
                groupNode = ((IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer).FindGroupNodeByPath((string)group);
            }
            var node = ((ModelNode)groupNode).GetNode(e.Row.Properties.FieldName);
            if (node != null) {
                // IsModified is read through the generic value accessor and unboxed, so it has to
                // hold a bool for every node found here.
                var modified = node.GetValue("IsModified");
                if ((bool)modified) {
                    e.Appearance.Font = GetFont(e.Appearance.Font, FontStyle.Bold);
                } else {
                    e.Appearance.Font = GetFont(e.Appearance.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Modified values get a highlighted background and bold text. A font is set in both
        /// branches so that a reused appearance never keeps a bold font from an earlier row.
        /// </summary>
        private void WinSettingsPropertyEditor_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {
            if (_groupTreeList.FocusedNode == null) {
                return;
            }
            var group = _groupTreeList.FocusedNode.Tag;
            object groupNode;
            if (string.IsNullOrEmpty((string)group)) {
                groupNode = (IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer;
            } else {
                groupNode = ((IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer).FindGroupNodeByPath((string)group);
            }
            // This is the same group lookup as the header handler; the row's field name selects
            // the node inside that group.
            var node = ((ModelNode)groupNode).GetNode(e.Row.Properties.FieldName);
            if (node != null) {
                var modified = node.GetValue("IsModified");
                if ((bool)modified) {
                    e.Appearance.BackColor = Color.LightGoldenrodYellow;
                    e.Appearance.Font = GetFont(e.Appearance.Font, FontStyle.Bold);
                } else {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.Font = GetFont(e.Appearance.Font, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Adds the Reset and GetThisValue items for a non-category row. This happens only when the
        /// field has a node in the current slice's layer and that node's AllowWrite is true or the
        /// user is an administrator.
        /// </summary>
        private void WinSettingsPropertyEditor_PopupMenuShowing(object sender, DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventArgs e) {
            VGridControl grid = sender as VGridControl;
            var group = _groupTreeList.FocusedNode.Tag;
            object groupNode;
            if (string.IsNullOrEmpty((string)group)) {
                groupNode = (IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer;
            } else {
                groupNode = ((IModelBCSettings)((SettingsObject)CurrentObject).CurrentSlice.ModelLayer).FindGroupNodeByPath((string)group);
            }
            // A right-click outside any row has no field to act on, so no items are added.
            if (e.Row == null) {
                return;
            }
            var node = ((ModelNode)groupNode).GetNode(e.Row.Properties.FieldName);
            if (node == null || (!(bool)node.GetValue("AllowWrite") && !((SettingsObject)CurrentObject).IsAdministrator)) {
                return;
            }
            if (grid != null && e.Row != null && !(e.Row is CategoryRow)) {
                DXMenuItem objResetValue = new DXMenuItem(CaptionHelper.GetLocalizedText("Settings", "Reset"));
                objResetValue.Click += itemReset_Click;
                // The row travels in the item's Tag because the click handlers receive only the
                // menu item as sender.
                objResetValue.Tag = e.Row;
                e.Menu.Items.Add(objResetValue);

                DXMenuItem objAddThisValue = new DXMenuItem(CaptionHelper.GetLocalizedText("Settings", "GetThisValue"));
                objAddThisValue.Click += itemAddThisValue_Click;
                objAddThisValue.Tag = e.Row;
                e.Menu.Items.Add(objAddThisValue);
            }
        }

        /// <summary>
        /// Writes the cell's current value back into the same cell, so the shown value goes through
        /// the grid's set path as if it had been entered.
        /// </summary>
        private void itemAddThisValue_Click(object sender, EventArgs e) {
            DXMenuItem objItem = sender as DXMenuItem;
            if (objItem == null) {
                return;
            }
            BaseRow row = objItem.Tag as BaseRow;
            if (row != null) {
                // Record index 0 is used because the handlers here bind the grid to a one-element
                // array holding Keys.
                row.Grid.SetCellValue(row, 0, row.Grid.GetCellValue(row, 0));
            }
        }

        /// <summary>
        /// Writes null into the row's single record cell; what null means for that setting depends
        /// on the bound Keys object.
        /// </summary>
        private void itemReset_Click(object sender, EventArgs e) {
            DXMenuItem objItem = sender as DXMenuItem;
            if (objItem == null) {
                return;
            }
            BaseRow row = objItem.Tag as BaseRow;
            if (row != null) {
                row.Grid.SetCellValue(row, 0, null);
            }
        }

        #region TreeList Cayegories

        /// <summary>
        /// Applies the look and behavior both trees share: one visible column, a fresh ImageList
        /// that AddImage fills with node images, highlighted focused cells, incremental search that
        /// expands nodes, and no editing or column and footer menus.
        /// </summary>
        private void InitTreeList(TreeList treeList, String nameTreeList) {
            treeList.Appearance.FocusedCell.BackColor = SystemColors.Highlight;
            treeList.Appearance.FocusedCell.ForeColor = SystemColors.HighlightText;
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            treeList.Appearance.FocusedCell.Options.UseForeColor = true;
            treeList.BeginUpdate();
            treeList.Columns.Add();
            treeList.Columns[0].Visible = true;
            treeList.Columns[0].VisibleIndex = 0;
            treeList.SelectImageList = new ImageList();
            treeList.EndUpdate();
            treeList.Dock = DockStyle.Fill;
            treeList.Location = new Point(0, 0);
            treeList.Name = nameTreeList;
            treeList.OptionsBehavior.AllowIncrementalSearch = true;
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsBehavior.ExpandNodesOnIncrementalSearch = true;
            treeList.OptionsLayout.StoreAppearance = true;
            treeList.OptionsMenu.EnableColumnMenu = false;
            treeList.OptionsMenu.EnableFooterMenu = false;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowVertLines = false;
        }

        /// <summary>
        /// Tooltip for the group tree. The hovered node's Tag is looked up as a group path in the
        /// default settings model, and that group's ToolTip text is shown when it is not empty.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            TreeList treeList = e.SelectedControl as TreeList;
            if (treeList == null) {
                return;
            }
            TreeListHitInfo info = treeList.CalcHitInfo(e.ControlMousePosition);
            if (info.HitInfoType == HitInfoType.Cell) {
                TreeListCellToolTipInfo tlTooltipInfo = new TreeListCellToolTipInfo(info.Node, info.Column, null);
                IModelBCSettingsGroup groupItem = ((IModelBCSettings)SettingsAccessor.Instance.DefaultResultValue).FindGroupNodeByPath((string)tlTooltipInfo.Node.Tag);
                if (groupItem != null && !string.IsNullOrEmpty(groupItem.ToolTip)) {
                    e.Info = new ToolTipControlInfo(tlTooltipInfo, groupItem.ToolTip);
                }
            }
        }

        /// <summary>
        /// Builds or rebuilds the group tree with one root node for ActualSettings. The root's Tag
        /// is an empty string, which the other handlers read as the settings root. No children are
        /// created here: the root gets HasChildren only when the settings hold at least one group,
        /// and setting Expanded raises BeforeExpand to load them.
        /// </summary>
        private void InitTreeListGroup() {
            if (_groupTreeList == null) {
                _groupTreeList = new TreeList();
            }
            else {
                // When the tree is reused, its nodes are cleared and BeforeExpand is detached, so
                // the attachment below does not add the same handler twice.
                _groupTreeList.BeforeExpand -= _groupTreeList_BeforeExpand;
                _groupTreeList.ClearNodes();
            }
            InitTreeList(_groupTreeList, "groupTreeList");
            _groupTreeList.Columns[0].Caption = CaptionHelper.GetLocalizedText("Settings", "GroupsCaption");
            _groupTreeList.FocusedNodeChanged += _groupTreeList_FocusedNodeChanged;
            _groupTreeList.BeforeExpand += _groupTreeList_BeforeExpand;
            _groupTreeList.OptionsBehavior.ShowToolTips = true;
            _groupTreeList.ToolTipController = new ToolTipControllerDefault();
            _groupTreeList.ToolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(ToolTipController_GetActiveObjectInfo);
            var modelSettings = ((SettingsObject)CurrentObject).ActualSettings;
            _groupTreeList.Selection.Clear();
            _groupTreeList.BeginUnboundLoad();
            TreeListNode node = _groupTreeList.AppendNode(new object[] { modelSettings.Caption }, -1);
            node.Tag = string.Empty;
            // Without an image name, all three image indexes are set to -1, so the node shows no
            // image.
            if (!string.IsNullOrEmpty(modelSettings.ImageName)) {
                SetTreeListNodeImage(node, modelSettings.ImageName);
            } else {
                node.SelectImageIndex = -1;
                node.ImageIndex = -1;
                node.StateImageIndex = -1;
            }
            for (int i = 0; i < modelSettings.NodeCount; i++) {
                if (modelSettings.GetNode(i) is IModelBCSettingsGroup) {
                    node.HasChildren = true;
                }
            }
            node.Expanded = true;
            _groupTreeList.EndUnboundLoad();
        }

        /// <summary>
        /// Sets all three image indexes to the image's position in the tree's ImageList. If the
        /// image cannot be loaded, AddImage returns -1, which gives the same result as having no
        /// image.
        /// </summary>
        private void SetTreeListNodeImage(TreeListNode node, string imageName) {
            if (string.IsNullOrEmpty(imageName) || node == null) {
                return;
            }
            int imageIndex = AddImage((ImageList)node.TreeList.SelectImageList, imageName);
            node.SelectImageIndex = imageIndex;
            node.ImageIndex = imageIndex;
            node.StateImageIndex = imageIndex;
        }

        /// <summary>
        /// Loads each image name at most once per list and returns its index by key. When the
        /// loader yields no image, nothing is added and IndexOfKey returns -1.
        /// </summary>
        private int AddImage(ImageList imageList, string imageName) {
            if (!imageList.Images.ContainsKey(imageName)) {
                Image img = ImageLoader.Instance.GetImageInfo(imageName).Image;
                if (img != null) {
                    imageList.Images.Add(imageName, img);
                }
            }
            return imageList.Images.IndexOfKey(imageName);
        }

        /// <summary>
        /// Adds the child groups of the expanded node. A node that already has children is skipped,
        /// so expanding it again does not duplicate them. Each child's Tag is its SettingsPath.
        /// </summary>
        private void _groupTreeList_BeforeExpand(object sender, BeforeExpandEventArgs e) {
            if (e.Node.Nodes.Count > 0) {
                return;
            }
            ModelNode node;
            if (string.IsNullOrEmpty((string)e.Node.Tag)) {
                node = ((SettingsObject)CurrentObject).ActualSettings as ModelNode;
            } else {
                node = ((SettingsObject)CurrentObject).ActualSettings.FindGroupNodeByPath((string)e.Node.Tag) as ModelNode;
            }
            if (node == null) {
                return;
            }
            for (int i = 0; i < node.NodeCount; i++) {
                IModelBCSettingsGroup groupItem = node.GetNode(i) as IModelBCSettingsGroup;
                if (groupItem != null) {
                    TreeListNode objChildNode = e.Node.TreeList.AppendNode(new object[] { groupItem.Caption }, e.Node);
                    objChildNode.Tag = groupItem.SettingsPath;
                    if (!string.IsNullOrEmpty(groupItem.ImageName)) {
                        SetTreeListNodeImage(objChildNode, groupItem.ImageName);
                    } else {
                        objChildNode.SelectImageIndex = -1;
                        objChildNode.ImageIndex = -1;
                        objChildNode.StateImageIndex = -1;
                    }
                    // A child gets an expand button only if it holds at least one group whose base
                    // interface is not marked Obsolete; its own children are added when it is
                    // expanded.
                    for (int j = 0; j < node.GetNode(i).NodeCount; j++) {
                        if (node.GetNode(i).GetNode(j) is IModelBCSettingsGroup) {
                            var baseInterface = node.GetNode(i).GetNode(j).NodeInfo.BaseInterface;
                            var attributes = baseInterface.GetCustomAttributes(typeof(ObsoleteAttribute), false);
                            if (attributes.Length <= 0) {
                                objChildNode.HasChildren = true;
                            }

                        }
                    }
                    // Walks toward the saved group path. A child whose path is a prefix of it is
                    // expanded, which raises this handler one level deeper; the child whose path
                    // matches exactly has its id recorded for LoadModel.
                    string groupName = ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsCurrentGroupPath;
                    if (!string.IsNullOrWhiteSpace(groupName) && groupName.StartsWith((string)objChildNode.Tag)) {
                        if (string.CompareOrdinal(groupName, (string)objChildNode.Tag) == 0) {
                            _focusedGroupNodeId = objChildNode.Id;
                        } else {
                            objChildNode.Expanded = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the focused group the SettingsObject's CurrentGroup, using the settings root for
        /// the empty Tag. It then rebinds the grid to a one-element array holding Keys and clears
        /// and rebuilds the rows for that group. The stored node id lets the slice handler restore
        /// this group's focus later.
        /// </summary>
        private void _groupTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            if (e.Node != null && e.Node.Tag != null && Grid != null) {
                _focusedGroupNodeId = e.Node.Id;
                if (!string.IsNullOrEmpty((string)_groupTreeList.FindNodeByID(_focusedGroupNodeId).Tag)) {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings.FindGroupNodeByPath((string)_groupTreeList.FindNodeByID(_focusedGroupNodeId).Tag);
                } else {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings;
                }
                Grid.DataSource = new object[] { ((SettingsObject)CurrentObject).Keys };
                Grid.RefreshDataSource();
                Grid.Rows.Clear();
                base.UpdateRows();
            }
        }

        /// <summary>
        /// Builds the slice tree with a hidden second column that holds each node's full path. The
        /// root is the whole slice hierarchy for administrators and only the current slice
        /// otherwise. Unlike the group tree, Tags here hold the SettingsValueSlice objects
        /// themselves.
        /// </summary>
        private void InitTreeListSlice() {
            _sliceTreeList = new TreeList();
            InitTreeList(_sliceTreeList, "sliceTreeList");
            _sliceTreeList.Columns[0].Caption = CaptionHelper.GetLocalizedText("Settings", "SlicesCaption");
            _sliceTreeList.Columns.Add();
            _sliceTreeList.Columns[1].Visible = false;
            _sliceTreeList.Columns[1].VisibleIndex = -1;
            _sliceTreeList.BeforeExpand += _sliceTreeList_BeforeExpand;
            _sliceTreeList.FocusedNodeChanged += _sliceTreeList_FocusedNodeChanged;
            _sliceTreeList.BeginUnboundLoad();
            SettingsValueSlice rootSlice = null;
            if (((SettingsObject)CurrentObject).IsAdministrator) {
                rootSlice = SettingsAccessor.Instance.RootSlice;
            } else {
                rootSlice = SettingsAccessor.Instance.CurrentSlice;
            }
            // The root's path is just its name; _sliceTreeList_BeforeExpand gives each child its
            // parent's path, a backslash and its own name.
            TreeListNode node = _sliceTreeList.AppendNode(new object[] { rootSlice.Name, rootSlice.Name }, -1);
            node.Tag = rootSlice;
            string imageName = GetSliceImageName(rootSlice);
            if (!string.IsNullOrEmpty(imageName)) {
                SetTreeListNodeImage(node, imageName);
            } else if (rootSlice.ParentSlice == null) {
                SetTreeListNodeImage(node, RootSliceImage);
            } else {
                node.SelectImageIndex = -1;
                node.ImageIndex = -1;
                node.StateImageIndex = -1;
            }
            if (rootSlice.ChildrenSlices.Count > 0) {
                node.HasChildren = true;
            }
            node.Expanded = true;
            _sliceTreeList.EndUnboundLoad();
        }

        /// <summary>
        /// Picks the slice's image name in this order: the slice object's IImageNameSupport name,
        /// then the name from ITreeNodeImageProvider, then the business-object class image for
        /// SliceObjectType. Returns null when no SliceObjectType is set.
        /// </summary>
        private string GetSliceImageName(SettingsValueSlice slice) {
            if (slice.SliceObject is IImageNameSupport) {
                return (slice.SliceObject as IImageNameSupport).ImageName;
            }
            string imageName;
            if (slice.SliceObject is ITreeNodeImageProvider) {
                (slice.SliceObject as ITreeNodeImageProvider).GetImage(out imageName);
                return imageName;
            }
            if (slice.SliceObjectType == null) {
                return null;
            }
            return Application.Model.BOModel.GetClass(slice.SliceObjectType).ImageName;
        }

        /// <summary>
        /// Adds child slices lazily and skips nodes that already have children. Example: under root
        /// path "Root", child "Branch" gets path "Root\Branch". With saved path "Root\Branch\Sub",
        /// that node is expanded, its children are added, and "Root\Branch\Sub" then matches
        /// exactly, so its id is stored for LoadModel.
        /// </summary>
        private void _sliceTreeList_BeforeExpand(object sender, BeforeExpandEventArgs e) {
            if (e.Node.Nodes.Count > 0) {
                return;
            }
            SettingsValueSlice slice = (SettingsValueSlice)e.Node.Tag;
            foreach (SettingsValueSlice childrenSlice in slice.ChildrenSlices) {
                TreeListNode objChildNode = e.Node.TreeList.AppendNode(new object[] { childrenSlice.Name, e.Node.GetValue(1) + "\\" + childrenSlice.Name }, e.Node);
                objChildNode.Tag = childrenSlice;
                string imageName = GetSliceImageName(childrenSlice);
                if (!string.IsNullOrEmpty(imageName)) {
                    SetTreeListNodeImage(objChildNode, imageName);
                } else {
                    objChildNode.SelectImageIndex = -1;
                    objChildNode.ImageIndex = -1;
                    objChildNode.StateImageIndex = -1;
                }
                if (childrenSlice.ChildrenSlices.Count > 0) {
                    objChildNode.HasChildren = true;
                }
                string slicePath = ((IModelSettingsLayoutVerticalGridPropertyEditor)Model).SettingsCurrentSlicePath;
                if (!string.IsNullOrWhiteSpace(slicePath) && slicePath.StartsWith((string)objChildNode.GetValue(1))) {
                    if (string.CompareOrdinal(slicePath, (string)objChildNode.GetValue(1)) == 0) {
                        _focusedSliceNodeId = objChildNode.Id;
                    } else {
                        objChildNode.Expanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Switches CurrentSlice to the focused slice. It then resolves CurrentGroup again from
        /// ActualSettings for the group id kept by the group tree, reselects and refocuses that
        /// group node, and rebinds the grid to the new Keys.
        /// </summary>
        private void _sliceTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            if (e.Node != null && e.Node.Tag != null && Grid != null) {
                ((SettingsObject)CurrentObject).CurrentSlice = (SettingsValueSlice)e.Node.Tag;
                // The group is looked up only after CurrentSlice is assigned, so it comes from
                // ActualSettings as read after the switch.
                if (!string.IsNullOrEmpty((string)_groupTreeList.FindNodeByID(_focusedGroupNodeId).Tag)) {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings.FindGroupNodeByPath((string)_groupTreeList.FindNodeByID(_focusedGroupNodeId).Tag);
                } else {
                    ((SettingsObject)CurrentObject).CurrentGroup = ((SettingsObject)CurrentObject).ActualSettings;
                }
                _groupTreeList.Selection.Clear();
                _groupTreeList.Selection.Add(_groupTreeList.FindNodeByID(_focusedGroupNodeId));
                _groupTreeList.SetFocusedNode(_groupTreeList.FindNodeByID(_focusedGroupNodeId));

                Grid.DataSource = new object[]{((SettingsObject)CurrentObject).Keys};
                Grid.RefreshDataSource();
            }
        }
        #endregion

        /// <summary>
        /// Detaches the handlers and disposes the grid and both trees, setting each control field
        /// to null after disposal. The SettingControl is disposed just before the base call.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (_vGridControl != null) {
                _vGridControl.PopupMenuShowing -= WinSettingsPropertyEditor_PopupMenuShowing;
                _vGridControl.RecordCellStyle -= WinSettingsPropertyEditor_RecordCellStyle;
                _vGridControl.CustomDrawRowHeaderCell -= thisControl_CustomDrawRowHeaderCell;
                _vGridControl.Dispose();
                _vGridControl = null;
            }
            foreach (Font font in _fonts.Values) {
                font.Dispose();
            }
            // The font cache is cleared as well as disposed, so GetFont creates new fonts if the
            // control is built again.
            _fonts.Clear();
            if (_sliceTreeList != null) {
                _sliceTreeList.FocusedNodeChanged -= _sliceTreeList_FocusedNodeChanged;
                _sliceTreeList.BeforeExpand -= _sliceTreeList_BeforeExpand;
                _sliceTreeList.Dispose();
                _sliceTreeList = null;
            }
            if (_groupTreeList != null) {
                _groupTreeList.FocusedNodeChanged -= _groupTreeList_FocusedNodeChanged;
                _groupTreeList.BeforeExpand -= _groupTreeList_BeforeExpand;
                _groupTreeList.Dispose();
                _groupTreeList = null;
            }
            _settingControl.Dispose();
            base.BreakLinksToControl(unwireEventsOnly);
        }
    }
}
