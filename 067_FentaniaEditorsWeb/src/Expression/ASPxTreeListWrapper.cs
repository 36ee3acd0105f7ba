/*
 * Feeds an ASPxTreeList in virtual mode with the property paths of an expression type so the
 * expression editor can pick a field. Root nodes are bracketed names such as "[Address]", and
 * expanding one produces children like "[Address.City]". Each node's key is that path string. Node
 * creation resolves the path to set the Name, Caption, localized key and type icon columns, and
 * records a key-to-path mapping in the editor logic's PropertiesNames. Cell preparation then draws
 * the Image column as an icon plus text, and SelectedItem hands back the focused node's stored
 * path.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Web;
using DevExpress.Web.ASPxTreeList;
using System;
using System.Collections;
using System.Linq;
using DevExpress.Web.ASPxClasses;
using Fentania.Editors.Web.Model;

namespace Fentania.Editors.Web.Expression
{
    public class ASPxTreeListWrapper : DevExpress.Data.ExpressionEditor.ISelector
    {
        private readonly ASPxTreeList _treeList;
        private readonly Type _expressionType;
        private readonly ASPxFullExpressionPropertyEditorLogic _editorLogic;

        public ASPxTreeListWrapper(ASPxTreeList treeList, Type expressionType, ASPxFullExpressionPropertyEditorLogic editorLogic)
        {
            _treeList = treeList;
            _expressionType = expressionType;
            _treeList.HtmlDataCellPrepared += TreeListHtmlDataCellPrepared;
            _treeList.VirtualModeNodeCreating += TreeListVirtualModeNodeCreating;
            _treeList.VirtualModeNodeCreated += TreeListVirtualModeNodeCreated;
            _treeList.VirtualModeCreateChildren += TreeListVirtualModeCreateChildren;
            _editorLogic = editorLogic;

        }

        /// <summary>
        /// Resolves the type info again on every access; nothing is cached.
        /// </summary>
        private ITypeInfo GetTypeInfo
        {
            get { return XafTypesInfo.CastTypeToTypeInfo(_expressionType); }
        }

        #region ISelector 
        public void SetItemsSource(object[] items, ColumnSortOrder sortOrder)
        {

        }


        /// <summary>
        /// Only the Image column is customised; its cell value is the icon name written by
        /// TreeListVirtualModeNodeCreated.
        /// </summary>
        private void TreeListHtmlDataCellPrepared(object sender, TreeListHtmlDataCellEventArgs e)
        {
            if (e.Column.FieldName != "Image") return;
            
            // The direct cast requires the column's data cell template to contain a control with
            // this ID of this type.
            var imageLabelControl = (ASPxImageLabelControl) _treeList.FindDataCellTemplateControl(e.NodeKey, e.Column, "ImageLabelControl");
            // Localized mode shows "Caption (Name)", otherwise "Name (Caption)". HTML encoding is
            // off so the leading &nbsp; entities render as spaces instead of literal text.
            imageLabelControl.Text = "&nbsp;&nbsp;" + (_editorLogic.IsLocalized ? (string) e.GetValue("Caption") + " (" +  (string) e.GetValue("Name") + ")" : (string) e.GetValue("Name") + " (" + (string) e.GetValue("Caption") + ")");
            imageLabelControl.Label.EncodeHtml = false;
            var imageProperties = new ImageProperties();
            ASPxImageHelper.SetImageProperties(imageProperties, (string)e.CellValue);
            imageLabelControl.Image.AssignImageProperties(imageProperties);
        }
     

        /// <summary>
        /// A null NodeObject means the tree root. Otherwise NodeObject is the parent path, and each
        /// child path is made by inserting ".Member" before its closing bracket, so "[Address]"
        /// with member City gives "[Address.City]". The same public, visible, non-service property
        /// filter is used in TreeListVirtualModeNodeCreating to decide leaves, so a node is
        /// expandable exactly when this method would return children.
        /// </summary>
        private void TreeListVirtualModeCreateChildren(object sender, TreeListVirtualModeCreateChildrenEventArgs e)
        {
            var resultList = new ArrayList();
            if (e.NodeObject == null)
            {
                var list = GetTypeInfo.Members.Where(z => z.IsPublic && z.IsVisible && z.IsProperty && !z.IsService).Select(x => "[" + x.Name + "]").ToList();
                resultList.AddRange(list);
            }
            else
            {
                var key = (string) e.NodeObject;
                var childrenName = GetSelectedTypeInfo(key);
                resultList.AddRange(
                    childrenName.Members.Where(z => z.IsPublic && z.IsVisible && z.IsProperty && !z.IsService)
                        .Select(x => ((string) e.NodeObject).Insert(((string) e.NodeObject).Length - 1, "." + x.Name)).
                        ToList().Distinct().ToList());
            }

            e.Children = resultList;
        }


        /// <summary>
        /// Splits the path on dots and brackets, drops empty parts and walks member by member from
        /// the root type, stepping into the element type for collections. For example,
        /// "[Orders.Customer]" gives Orders' element type and then Customer's type. The walk works
        /// because Select is lazy: each FindMember runs after the previous step has updated
        /// currentTypeInfo. Every segment must name an existing member.
        /// </summary>
        private ITypeInfo GetSelectedTypeInfo(string memberPath)
        {
            IEnumerable<string> fieldNames = memberPath.Split('.', '[', ']').Where(x => !string.IsNullOrWhiteSpace(x));
            ITypeInfo currentTypeInfo = GetTypeInfo;
            foreach (var member in fieldNames.Select(memberName => currentTypeInfo.FindMember(memberName)))
            {
                currentTypeInfo = member.IsList ? member.ListElementTypeInfo : member.MemberTypeInfo;
            }

            return currentTypeInfo;
        }

        /// <summary>
        /// Performs the same walk as GetSelectedTypeInfo but returns the last member found rather
        /// than its type. An empty path runs no iterations and returns null, which
        /// TreeListVirtualModeNodeCreated relies on for root nodes.
        /// </summary>
        private IMemberInfo GetMemberInfo(string memberPath)
        {
            ITypeInfo typeInfo = GetTypeInfo;
            string[] fieldNames = memberPath.Split('.', '[', ']');
            IEnumerable<string> pathMembers = fieldNames.Where(x => !string.IsNullOrWhiteSpace(x));
            IMemberInfo member = null;

            foreach (var memberName in pathMembers)
            {
                member = typeInfo.FindMember(memberName);
                typeInfo = member.IsList ? member.ListElementTypeInfo : member.MemberTypeInfo;
            }

            return member;
        }

        /// <summary>
        /// Nodes cannot be selected. The path is kept in __RowObjectColumn for SelectedItem.
        /// </summary>
        private void TreeListVirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e)
        {
            e.Node.AllowSelect = false;
            e.Node["__RowObjectColumn"] = e.NodeObject;
            // "[Address.City]" splits to "City]" and trims to "City".
            e.Node["Name"] = e.Node.Key.Split('.').Last().Trim('[', ']');

            string nodeName = (string) e.Node["Name"];
            int indexOfNodeName = e.Node.Key.LastIndexOf(nodeName, StringComparison.Ordinal);
            // Strips the name and the brackets and dots: "[Address.City]" becomes "Address", and a
            // root key "[Name]" becomes "", which makes the caption resolve against the expression
            // type itself.
            string path = e.Node.Key.Remove(indexOfNodeName).Trim('[', ']', '.');
            IMemberInfo memberPath = GetMemberInfo(path);
            e.Node["Caption"] =CaptionHelper.GetMemberCaption(memberPath == null ? GetTypeInfo : (memberPath.IsList ?  memberPath.ListElementTypeInfo : memberPath.MemberTypeInfo),  nodeName);
            // When localized, the key is the bracketed caption path from GetCaption; otherwise it
            // is the raw path.
            var keyValue = _editorLogic.IsLocalized ? string.Format("[{0}]",GetCaption(e.Node.Key)) : (string)e.NodeObject;
            e.Node["LocalizedKey"] = keyValue;
            // A mapping is added only when neither the key nor the path is already present, so Add
            // never meets an existing key when a node is created again.
            if (!_editorLogic.PropertiesNames.ContainsValue(e.Node.Key) && !_editorLogic.PropertiesNames.ContainsKey(keyValue))
            {
                _editorLogic.PropertiesNames.Add(keyValue, e.Node.Key);
            }
            var memberInfo = GetMemberInfo((string)e.NodeObject);

            // The checks are tried in order and the first match wins, falling back to "Field".
            // Nullable types such as int? match none of the exact type checks.
            if (memberInfo.MemberType == typeof(string))
            {
                e.Node["Image"] = "Field_String";
                return;
            }

            if (memberInfo.MemberType == typeof(bool))
            {
                e.Node["Image"] = "Field_Bool";
                return;
            }
            if (memberInfo.MemberType == typeof(DateTime))
            {
                e.Node["Image"] = "Field_DateTime";
                return;
            }

            if (memberInfo.MemberType == typeof(float) || memberInfo.MemberType == typeof(decimal) || memberInfo.MemberType == typeof(double))
            {
                e.Node["Image"] = "Field_Float";
                return;
            }

            if (memberInfo.MemberType == typeof(Int32))
            {
                e.Node["Image"] = "Field_Int";
                return;
            }

            if (memberInfo.IsList)
            {
                e.Node["Image"] = "Field_Collection";
                return;

            }

            if (memberInfo.MemberType.IsEnum)
            {
                e.Node["Image"] = "Field_Enum";
                return;

            }
            e.Node["Image"] = "Field";
        }

        /// <summary>
        /// Trims the outer brackets and splits on dots. A single name is captioned against
        /// ExpressionType. Longer paths are captioned member by member, joined with dots, and the
        /// trailing dot is removed, so "[Address.City]" might become "Home address.Town". If a
        /// member is not found, later names are captioned against the same type.
        /// </summary>
        private string GetCaption(string path)
        {
            var resultString = path.Trim(']', '[', '.');
            string[] fieldNames = resultString.Split('.');
            var pathMembers = fieldNames.Where(x => !string.IsNullOrEmpty(x)).ToList();
            var currentType = _editorLogic.ExpressionType;
            string resultCaption = string.Empty;
            if (pathMembers.Count() == 1)
            {
                resultCaption = CaptionHelper.GetMemberCaption(_editorLogic.ExpressionType, pathMembers[0]);
            }
            else
            {

                foreach (var memberName in pathMembers)
                {
                    resultCaption += CaptionHelper.GetMemberCaption(currentType, memberName) + '.';
                    var member = currentType.FindMember(memberName);
                    if (member != null)
                    {
                        currentType = member.IsList ? member.ListElementTypeInfo : member.MemberTypeInfo;
                    }
                }
                resultCaption = resultCaption.Remove(resultCaption.Length - 1);
            }

            return resultCaption;
        }

        /// <summary>
        /// A node is a leaf when its resolved type has no eligible properties. It is also a leaf
        /// when that type is string, DateTime, bool, int, float, decimal or double, so built-ins
        /// such as string.Length are never offered as children.
        /// </summary>
        private void TreeListVirtualModeNodeCreating(object sender, DevExpress.Web.ASPxTreeList.TreeListVirtualModeNodeCreatingEventArgs e)
        {
            e.NodeKeyValue = e.NodeObject;
            e.IsLeaf = !GetSelectedTypeInfo((string)e.NodeObject).Members.Any(z => z.IsPublic && z.IsVisible && z.IsProperty && !z.IsService);

            if (e.IsLeaf)
                return;
            var selectedTypeInfo = GetSelectedTypeInfo((string)e.NodeObject);
            e.IsLeaf = selectedTypeInfo.Type == typeof(string) || selectedTypeInfo.Type == typeof(DateTime)
                   || selectedTypeInfo.Type == typeof(bool) || selectedTypeInfo.Type == typeof(Int32) || selectedTypeInfo.Type == typeof(float)
                   || selectedTypeInfo.Type == typeof(decimal) || selectedTypeInfo.Type == typeof(double);
        }

        /// <summary>
        /// Counts only the tree list's top-level Nodes collection.
        /// </summary>
        public int ItemCount
        {
            get { return _treeList.Nodes.Count; }
        }

        /// <summary>
        /// Returns the path string stored in __RowObjectColumn, or null when no node has focus.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                if (_treeList.FocusedNode == null) return null;
                return _treeList.FocusedNode["__RowObjectColumn"];
            }
        }
        public int SelectedIndex { get { return 0; } set { } }
        #endregion


    }



}
