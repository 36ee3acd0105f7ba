/*
 * Shows the members of the expression type as a virtual tree in a TreeList and serves it to the
 * expression editor through ISelector. Each node is a bracketed member path string such as
 * "[A.B]". The empty root lists the top-level members, and each child inserts ".Member" before the
 * closing bracket. Cell values are computed from the path on request, and reading the hidden
 * LocalizedValue column also records the caption-to-path pair in the editor logic's
 * PropertiesNames, which ConvertToFields later uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Fentania.Editors.Win.Expression {
    
    public class TreeListWrapper : ISelector {
        private readonly TreeList _treeList;
        private readonly Type _expressionType;
        private readonly FullExpressionPropertyEditorLogic _editorLogic;

        public TreeListWrapper(TreeList treeList, Type expressionType, FullExpressionPropertyEditorLogic editorLogic) {
            _treeList = treeList;
            _expressionType = expressionType;
            _editorLogic = editorLogic;

            // Setting the empty string as data source makes it the root node object, which
            // TreeListVirtualTreeGetChildNodes treats as the request for top-level members.
            _treeList.DataSource = string.Empty;
            _treeList.VirtualTreeGetChildNodes += TreeListVirtualTreeGetChildNodes;
            _treeList.VirtualTreeGetCellValue += TreeListVirtualTreeGetCellValue;

            // The embedded image strip is cut into 16x16 images, and the Image column supplies
            // each node's index into it.
            var imageList = ResourceImageHelper.CreateImageListFromResources("Fentania.Editors.Win.Expression.Images.FieldImages.png", GetType().Assembly, new Size(16,16));
            _treeList.StateImageList = imageList;
            _treeList.GetStateImage += TreeListGetStateImage;

            // Only Data is shown; the hidden columns still supply values to GetValue and
            // GetDisplayText.
            var column = _treeList.Columns.Add();
            column.Visible = true;
            column.Name = "Data";
            column.FieldName = "Data";
            column.Caption =  string.Empty;
            column.VisibleIndex = 1;
            column.ImageIndex = 0;
            
            column = _treeList.Columns.Add();
            column.Visible = false;
            column.Name = "Image";
            column.FieldName = "Image";
            column.VisibleIndex = -1;
            
            column = _treeList.Columns.Add();
            column.Visible = false;
            column.Name = "KeyValue";
            column.FieldName = "KeyValue";
            column.VisibleIndex = -1;
            
            column = _treeList.Columns.Add();
            column.Visible = false;
            column.Name = "LocalizedValue";
            column.FieldName = "LocalizedValue";
            column.VisibleIndex = -1;
        }

        /// <summary>
        /// Uses the index computed for the node's hidden Image column.
        /// </summary>
        private void TreeListGetStateImage(object sender, GetStateImageEventArgs e) {

            var imageIndex = (int)e.Node.GetValue("Image");
            e.NodeImageIndex = imageIndex;
        }

        private void TreeListVirtualTreeGetChildNodes(object sender, VirtualTreeGetChildNodesInfo e) {
            var children = new ArrayList();
            if(string.IsNullOrEmpty((string)e.Node)){

                var baseMembers = GetTypeInfo.Members.Where(z => z.IsPublic && z.IsVisible && z.IsProperty && !z.IsService).Select(x => string.Format("[{0}]", x.Name)).ToList();
                children.AddRange(baseMembers);
            }
            else {

                var memberPath = (string)e.Node;
                
                var typeInfo = GetSelectedTypeInfo(memberPath);

                // Paths ending in these value types get no children. Any other type, including
                // enums and lists, can be expanded, and a list is expanded through its element
                // type.
                var canExpanded = !(typeInfo.Type == typeof(string))
                        && !(typeInfo.Type == typeof(DateTime))
                        && !(typeInfo.Type == typeof(bool))
                        && !(typeInfo.Type == typeof(int))
                        && !(typeInfo.Type == typeof(float))
                        && !(typeInfo.Type == typeof(decimal))
                        && !(typeInfo.Type == typeof(double));
                if (canExpanded) {
                    // Example: "[A]" yields "[A.Name]" for a member Name; Distinct drops repeated
                    // paths.
                    children.AddRange(typeInfo.Members.Where(z => z.IsPublic && z.IsVisible && z.IsProperty && !z.IsService).Select(x => memberPath.Insert(memberPath.Length - 1, "." + x.Name)).Distinct().ToList());
                }
            }

            e.Children = children;
        }

        private void TreeListVirtualTreeGetCellValue(object sender, VirtualTreeGetCellValueInfo e) {
            var key = (string)e.Node;
            if (e.Column.Name == "KeyValue") {
                e.CellData = key;
            }

            // Example: for key "[A.Name]", prepareName is "Name", the prefix before it trims to
            // "A", and the caption for Name is looked up on A's type. A top-level key has an empty
            // prefix, so the root type is used. The caption comes first when the editor is
            // localized, and the field name comes first otherwise.
            if(e.Column.Name == "Data") {
                var values = key.Split('.');
                var name = values.Last();
                var prepareName = name.Trim('[', ']');
                var end = key.LastIndexOf(prepareName, StringComparison.Ordinal);
                var expression = key.Remove(end);
                expression = expression.Trim('[', ']', '.');
                var memberInfo = GetMemberInfo(expression);
                var localizedName = CaptionHelper.GetMemberCaption(memberInfo == null
                                                                       ? GetTypeInfo
                                                                       : memberInfo.IsList
                                                                             ? memberInfo.ListElementTypeInfo
                                                                             : memberInfo.MemberTypeInfo, prepareName);
                e.CellData = _editorLogic.IsLocalized ? localizedName + " (" + prepareName + ")" : prepareName + " (" + localizedName + ")";
            }

            // The checks run in order, so the primitive types are matched before the list and enum
            // cases. The numbers are indices into the state image list.
            if (e.Column.Name == "Image") {
                var memberInfo = GetMemberInfo(key);
                if (memberInfo.MemberType == typeof (string)) {
                    e.CellData = 7;
                }
                else if (memberInfo.MemberType == typeof (bool)) {
                    e.CellData = 1;
                }
                else if (memberInfo.MemberType == typeof (DateTime)) {
                    e.CellData = 3;
                }
                else if (memberInfo.MemberType == typeof(float) || memberInfo.MemberType == typeof(decimal) || memberInfo.MemberType == typeof(double)) {
                    e.CellData = 5;
                }
                else if (memberInfo.MemberType == typeof (int)) {
                    e.CellData = 6;
                }
                else if (memberInfo.IsList) {
                    e.CellData = 2;
                }
                else if (memberInfo.MemberType.IsEnum) {
                    e.CellData = 4;
                }
                else {
                    e.CellData = 0;
                }
            }

            // Localized editors insert the bracketed caption path, and others insert the raw path.
            // The pair is added unless the path is already a value or the caption is already a
            // key, so repeated cell reads add nothing.
            if (e.Column.Name == "LocalizedValue") {
                string val =  _editorLogic.IsLocalized ? string.Format("[{0}]", GetCaption(key)) : key;
                e.CellData = val;
                if (!_editorLogic.PropertiesNames.ContainsValue(key) && !_editorLogic.PropertiesNames.ContainsKey(val))
                {
                    _editorLogic.PropertiesNames.Add(val, key);
                }
            }
        }

        /// <summary>
        /// Builds a dotted caption path the same way as ConvertToCaption, starting from the editor
        /// logic's ExpressionType. An unknown member keeps the current type for the next step.
        /// </summary>
        private string GetCaption(string path){
            var prepareExpression = path.Trim(']', '[', '.');
            var properties = prepareExpression.Split('.');
            var propertyNames = properties.Where(x => !string.IsNullOrEmpty(x)).ToList();
            ITypeInfo currentType = _editorLogic.ExpressionType;
            var caption = string.Empty;
            if (propertyNames.Count() == 1) {
                caption = CaptionHelper.GetMemberCaption(_editorLogic.ExpressionType, propertyNames[0]);
            }
            else {
                foreach (var member in propertyNames) {
                    caption += CaptionHelper.GetMemberCaption(currentType, member) + '.';
                    var memberInfo = currentType.FindMember(member);
                    if (memberInfo != null)
                        currentType = memberInfo.IsList
                                          ? memberInfo.ListElementTypeInfo
                                          : memberInfo.MemberTypeInfo;
                }
                caption = caption.Remove(caption.Length - 1);
            }
            return caption;
        }

        /// <summary>
        /// Left empty because the tree fills itself through the virtual-tree events.
        /// </summary>
        public void SetItemsSource(object[] items, ColumnSortOrder sortOrder) {
        }
        /// <summary>
        /// Counts only top-level nodes, and SelectedIndex indexes that same collection.
        /// </summary>
        public int ItemCount {
            get { return _treeList.Nodes.Count; }
        }
        public object SelectedItem {
            get {
                return _treeList.FocusedNode == null ? null : _treeList.FocusedNode.GetDisplayText("LocalizedValue");
            }
        }
        public int SelectedIndex {
            get {
                return _treeList.Nodes.IndexOf(_treeList.FocusedNode);
            }
            set {

                // Indexes past the last top-level node are ignored.
                if(value >= _treeList.Nodes.Count){
                    return;
                }

                var node = _treeList.Nodes[value];
                _treeList.FocusedNode = node;
            }
        }

        private ITypeInfo GetTypeInfo { get { return XafTypesInfo.CastTypeToTypeInfo(_expressionType); } }

        /// <summary>
        /// Splits on dots and brackets, so "[A.B]" walks A and then B, moving into the element type
        /// for lists. An empty path returns the root type.
        /// </summary>
        private ITypeInfo GetSelectedTypeInfo(string memberPath)
        {
            var currentTypeInfo = GetTypeInfo;
            var members = memberPath.Split('.', '[', ']').Where(x => !string.IsNullOrWhiteSpace(x));
            foreach (var memberInfo in members.Select(memberName => currentTypeInfo.FindMember(memberName)))
            {
                currentTypeInfo = memberInfo.IsList ? memberInfo.ListElementTypeInfo : memberInfo.MemberTypeInfo;
            }

            return currentTypeInfo;
        }

        /// <summary>
        /// Returns the last member on the path, or null for a path with no names, which
        /// GetCellValue uses to fall back to the root type.
        /// </summary>
        private IMemberInfo GetMemberInfo(string memberPath)
        {
            var currentTypeInfo = GetTypeInfo;
            var members = memberPath.Split('.', '[', ']').Where(x => !string.IsNullOrWhiteSpace(x));
            IMemberInfo currentMemberInfo = null;
            foreach (var memberName in members) {
                currentMemberInfo = currentTypeInfo.FindMember(memberName);
                currentTypeInfo = currentMemberInfo.IsList ? currentMemberInfo.ListElementTypeInfo : currentMemberInfo.MemberTypeInfo;
            }

            return currentMemberInfo;
        }
    }
}
