/*
 * Builds the list view columns, detail view items and detail view layout for each business class.
 * If the view attribute carries a Layout string, the matching generator parses it and rebuilds its
 * nodes from scratch: list columns use plain names, and detail views also accept Group[a,b]
 * blocks. If there is no Layout, default nodes are pruned by visibility attributes, and layout
 * items are grouped by ViewLayoutGroupAttribute. DetailViewLayoutNodeGenerate looks up item ids
 * that DetailViewItemsNodeGenerate built from the same Layout, so items must exist before the
 * layout is generated.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using Fentania.Properties;

namespace Fentania.Model.NodeGenerators {
    /// <summary>
    /// Fills list columns, detail items and detail layout from the semicolon-separated Layout of
    /// CreateListView/CreateDetailView attributes, or from visibility attributes when no Layout is
    /// given. Types listed in FentaniaModule.XafViewLayoutStrategyType are left untouched.
    /// </summary>
    public class FentaniaViewLayoutStrategy : ViewLayoutStrategyBase {
        /// <summary>
        /// Width given to every column created from a Layout string; columns kept on the
        /// attribute-driven path keep their generated width.
        /// </summary>
        public static int DefaultColumnWidth = 70;
        /// <summary>
        /// Id of the static text item added to a detail view that ends up with no items; the layout
        /// generator looks for this id to place that text.
        /// </summary>
        public static string InformationItemId = "Information";
        /// <summary>
        /// Captures the word characters just before a '[' as the group name, so
        /// "Contact[Name,Phone]" gives group "Contact". The match is not anchored, so any entry
        /// containing a word followed by '[' counts as a group block.
        /// </summary>
        public static string GroupPattern = @"(?<group>\w+)\[";
        /// <summary>
        /// Layout group that collects names written outside any Group[...] block and editors whose
        /// member has no ViewLayoutGroupAttribute name.
        /// </summary>
        public static string DefaultGroupName = "General";
        /// <summary>
        /// Throws on the first name that is not a member of the type. Only raw property names reach
        /// here, never the "(n)" ids built for duplicates.
        /// </summary>
        private void CheckProperties(ITypeInfo typeInfo, IEnumerable<string> propertiesNamesList) {
            foreach (string indexMemberName in propertiesNamesList) {
                var indexMember = typeInfo.FindMember(indexMemberName);
                if (indexMember == null) {
                    throw new InvalidOperationException(string.Format("The property '{0}' was not found in type '{1}'", indexMemberName, typeInfo.FullName));
                }
            }
        }
        /// <summary>
        /// Every public generator returns at once for these types, so they keep the nodes the
        /// framework generated.
        /// </summary>
        private bool CheckExcludeTypes(Type classType) {
            return FentaniaModule.XafViewLayoutStrategyType.Contains(classType);
        }
        /// <summary>
        /// Removes all spaces and then splits on ';', dropping empty pieces, so "Name; ;Age "
        /// becomes ["Name","Age"] and "Info[ A, B ]" becomes "Info[A,B]".
        /// </summary>
        private string[] Split(string str) {
            return str.Replace(" ", "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public override void ListViewColumnsNodeGenerate(ModelNode columnsNode, CreateListViewAttribute listViewAttribute, IModelClass classInfo, bool isLookupView) {
            if (CheckExcludeTypes(classInfo.TypeInfo.Type)) return;
            var modelColumns = columnsNode as IModelList<IModelColumn>;
            if (modelColumns == null) return;
            // The Layout path replaces every generated column and returns, so visibility
            // attributes play no part for a class that has a Layout.
            if (listViewAttribute != null && !String.IsNullOrEmpty(listViewAttribute.Layout)) {
                string[] columnsNames = Split(listViewAttribute.Layout);
                // Names are checked before any column is removed, so a bad name throws while the
                // generated columns are still in place.
                CheckProperties(classInfo.TypeInfo, columnsNames);
                foreach (var column in modelColumns) {
                    column.Remove();
                }
                // Counts repeats of each name so every column gets a unique node id. For example,
                // "Name;Age;Name" gives ids Name, Age and Name(1) with Index 0, 1 and 2, and both
                // Name columns keep PropertyName Name.
                var defaultValueList = new Dictionary<string, int>();
                for (int i = 0; i < columnsNames.Length; i++) {
                    var name = columnsNames[i];
                    var id = name;
                    if (!defaultValueList.ContainsKey(name)) {
                        defaultValueList.Add(name, 0);
                    }
                    else {
                        var tmp = defaultValueList[name];
                        tmp++;
                        defaultValueList[name] = tmp;
                        id = name + "(" + defaultValueList[name].ToString(CultureInfo.InvariantCulture) + ")";
                    }
                    IModelColumn columnInfo = columnsNode.AddNode<IModelColumn>(id);
                    columnInfo.PropertyName = name;
                    columnInfo.Index = i;
                    columnInfo.Width = DefaultColumnWidth;
                }
                defaultValueList.Clear();
                return;
            }
            // Without a Layout, default columns are pruned. In a lookup view a column stays when
            // VisibleInLookupListView is true. If that attribute is absent, the column stays only
            // when VisibleInAllView is present and true, so unmarked properties are dropped.
            if (isLookupView) {
                foreach (var modelColumn in modelColumns.Where(modelColumn => {
                    var lookupVisibleInAttribute = modelColumn.ModelMember.MemberInfo.FindAttribute<VisibleInLookupListViewAttribute>();
                    if (lookupVisibleInAttribute != null) {
                        return (!(bool)lookupVisibleInAttribute.Value);
                    }
                    var fentaniaVisibleInAttribute = modelColumn.ModelMember.MemberInfo.FindAttribute<VisibleInAllViewAttribute>();
                    return (fentaniaVisibleInAttribute == null) || !(bool)fentaniaVisibleInAttribute.Value;
                })) {
                    modelColumn.Remove();
                }
            }
            else {
                // Same pruning rule for ordinary list views, with VisibleInListView taking
                // precedence over VisibleInAllView.
                foreach (var modelColumn in modelColumns.Where(modelColumn => {
                    var visibleInAttribute = modelColumn.ModelMember.MemberInfo.FindAttribute<VisibleInListViewAttribute>();
                    if (visibleInAttribute != null) {
                        return (!(bool)visibleInAttribute.Value);
                    }
                    var fentaniaVisibleInAttribute = modelColumn.ModelMember.MemberInfo.FindAttribute<VisibleInAllViewAttribute>();
                    return (fentaniaVisibleInAttribute == null) || !(bool)fentaniaVisibleInAttribute.Value;
                })) {
                    modelColumn.Remove();
                }
            }
        }
        public override void DetailViewItemsNodeGenerate(ModelNode itemsNode, CreateDetailViewAttribute detailViewAttribute, IModelClass classInfo) {
            if (CheckExcludeTypes(classInfo.TypeInfo.Type)) return;
            var modelViewItems = itemsNode as IModelList<IModelViewItem>;
            if (modelViewItems == null) return;
            // The Layout may mix plain names and Group[a,b] blocks. Groups matter only to the
            // layout generator, so here all names are flattened in the order they are written.
            if (detailViewAttribute != null && !String.IsNullOrEmpty(detailViewAttribute.Layout)) {
                string[] itemNames = Split(detailViewAttribute.Layout);
                var properties = new List<string>();
                foreach (string item in itemNames) {
                    var match = Regex.Match(item, GroupPattern);
                    if (!match.Success) {
                        properties.Add(item);
                        continue;
                    }
                    // Takes the text between the first '[' and the next ']' and splits it on
                    // commas, so "Info[A,B]" adds A and B; anything after ']' is ignored.
                    properties.AddRange(item.Split(new[] { '[', ']' })[1].Split(new[] { ',' }));
                }
                CheckProperties(classInfo.TypeInfo, properties);
                foreach (var modelViewItem in modelViewItems) {
                    modelViewItem.Remove();
                }
                // Uses the same duplicate numbering as list columns. The layout generator repeats
                // this count in the same order, which is why its ids such as "A(1)" match these
                // items.
                var defaultValueList = new Dictionary<string, int>();
                for (int i = 0; i < properties.Count; i++) {
                    var name = properties[i];
                    var id = name;
                    if (!defaultValueList.ContainsKey(name)) {
                        defaultValueList.Add(name, 0);
                    }
                    else {
                        var tmp = defaultValueList[name];
                        tmp++;
                        defaultValueList[name] = tmp;
                        id = name + "(" + defaultValueList[name].ToString(CultureInfo.InvariantCulture) + ")";
                    }
                    // Index follows the flattened order across groups, so "X;Info[A,B]" gives X
                    // index 0, A index 1 and B index 2.
                    IModelPropertyEditor itemInfo = itemsNode.AddNode<IModelPropertyEditor>(id);
                    itemInfo.PropertyName = name;
                    itemInfo.Index = i;
                }
                defaultValueList.Clear();
            } else {
                // Prunes default items. A property editor stays when VisibleInDetailView is true,
                // or when that attribute is absent and VisibleInAllView is true. Other item kinds,
                // such as static text, are always kept.
                foreach (var modelViewItem in modelViewItems.Where(modelViewItem => {
                    var modelPropertyEditor = modelViewItem as IModelPropertyEditor;
                    if (modelPropertyEditor != null) {
                        var visibleInAttribute = modelPropertyEditor.ModelMember.MemberInfo.FindAttribute<VisibleInDetailViewAttribute>();
                        if (visibleInAttribute != null) {
                            return (!(bool)visibleInAttribute.Value);
                        }
                        var fentaniaVisibleInAttribute = modelPropertyEditor.ModelMember.MemberInfo.FindAttribute<VisibleInAllViewAttribute>();
                        return (fentaniaVisibleInAttribute == null) || !(bool)fentaniaVisibleInAttribute.Value;
                    }
                    return false;
                })) {
                    modelViewItem.Remove();
                }
            }
            // Runs after either path. A view left with no items gets a centered information text,
            // which the layout generator then places at the top.
            if (modelViewItems.Count == 0) {
                var information = itemsNode.AddNode<IModelStaticText>(InformationItemId);
                information.Text = Resources.FentaniaViewLayoutStrategyInformationText;
                information.HorizontalAlign = StaticHorizontalAlign.Center;
                information.VerticalAlign = StaticVerticalAlign.Middle;
                information.Index = 0;
            }
        }
        /// <summary>
        /// A scalar member becomes a layout item under the given group, keyed by the editor's id
        /// and index. A list-type member is wrapped in its own captioned group named PropertyName +
        /// "_Group", so the collection editor gets a heading; its inner item is keyed by
        /// PropertyName rather than the editor id.
        /// </summary>
        private void AddLayoutModelLayoutViewItem(IModelNode parentGroupNode, IModelPropertyEditor propertyEditor) {
            if (!propertyEditor.ModelMember.MemberInfo.MemberTypeInfo.IsListType) {
                IModelLayoutViewItem layoutViewItem = parentGroupNode.AddNode<IModelLayoutViewItem>(propertyEditor.Id);
                layoutViewItem.ViewItem = propertyEditor;
                layoutViewItem.Index = propertyEditor.Index;
            } else {
                IModelLayoutGroup groupModelGroup = parentGroupNode.AddNode<IModelLayoutGroup>(propertyEditor.PropertyName + "_Group");
                groupModelGroup.ShowCaption = true;
                groupModelGroup.Caption = propertyEditor.Caption;
                IModelLayoutViewItem layoutViewItem = groupModelGroup.AddNode<IModelLayoutViewItem>(propertyEditor.PropertyName);
                layoutViewItem.ViewItem = propertyEditor;
                layoutViewItem.Index = propertyEditor.Index;
            }
        }
        public override void DetailViewLayoutNodeGenerate(ModelNode layoutNode, CreateDetailViewAttribute detailViewAttribute, IModelDetailView detailViewInfo) {
            if (CheckExcludeTypes(detailViewInfo.ModelClass.TypeInfo.Type)) return;
            var modelViewLayoutElements = layoutNode as IModelList<IModelViewLayoutElement>;
            if (modelViewLayoutElements == null) return;
            // Clears any generated layout first, so both paths build the layout from nothing.
            foreach (var viewLayoutElement in modelViewLayoutElements) {
                viewLayoutElement.Remove();
            }
            var viewItems = detailViewInfo.Items;
            // With no items the layout is left empty.
            if (viewItems == null || viewItems.Count < 1) return;
            if (detailViewAttribute != null && !string.IsNullOrEmpty(detailViewAttribute.Layout)) {
                string[] itemNames = Split(detailViewAttribute.Layout);
                // Maps each group name to its item ids. General is added first, so names written
                // outside any block have a group to go to.
                var groupsWithItems = new Dictionary<string, List<string>>();
                groupsWithItems.Add(DefaultGroupName, new List<string>());
                // One counter is shared by plain names and all blocks, walked in the same order as
                // DetailViewItemsNodeGenerate. The nth repeat of a name anywhere in the Layout
                // therefore gets the same "(n)" id as its view item.
                var defaultValueList = new Dictionary<string, int>();
                foreach (var item in itemNames) {
                    var match = Regex.Match(item, GroupPattern);
                    if (!match.Success) {
                        if (!defaultValueList.ContainsKey(item)) {
                            defaultValueList.Add(item, 0);
                            groupsWithItems[DefaultGroupName].Add(item);
                        } else {
                            var tmp = defaultValueList[item];
                            tmp++;
                            defaultValueList[item] = tmp;
                            string id = item + "(" + defaultValueList[item].ToString(CultureInfo.InvariantCulture) + ")";
                            groupsWithItems[DefaultGroupName].Add(id);
                        }
                        continue;
                    } else {
                        var properties = new List<string>();
                        foreach (var property in item.Split(new[] {'[', ']'})[1].Split(new[] {','})) {
                            if (!defaultValueList.ContainsKey(property)) {
                                defaultValueList.Add(property, 0);
                                properties.Add(property);
                            } else {
                                var tmp = defaultValueList[property];
                                tmp++;
                                defaultValueList[property] = tmp;
                                string id = property + "(" + defaultValueList[property].ToString(CultureInfo.InvariantCulture) + ")";
                                properties.Add(id);
                            }
                        }
                        // Block names must be unique and must differ from DefaultGroupName,
                        // because Dictionary.Add throws ArgumentException on a repeated key.
                        groupsWithItems.Add(match.Groups["group"].Value, properties);
                    }
                }
                defaultValueList.Clear();
                // Only groups that have items get a node, and indexes count only the groups
                // created. If General is empty, the first block group gets Index 0.
                int layoutNodeIndex = 0;
                foreach (string group in groupsWithItems.Keys) {
                    if (groupsWithItems[group].Count > 0) {
                        IModelLayoutGroup modelLayoutGroup = layoutNode.AddNode<IModelLayoutGroup>(group);
                        modelLayoutGroup.Index = layoutNodeIndex;
                        layoutNodeIndex++;
                        modelLayoutGroup.Caption = group;
                        modelLayoutGroup.ShowCaption = true;
                        foreach (var property in groupsWithItems[group]) {
                            // First throws InvalidOperationException when no item has this id, and
                            // the cast fails for an item that is not a property editor. The items
                            // node must therefore come from the same Layout.
                            var editor = (IModelPropertyEditor)viewItems.First(viewItem => viewItem.Id == property);
                            AddLayoutModelLayoutViewItem(modelLayoutGroup, editor);
                        }
                    }
                }
            }
            else {
                // Without a Layout, groups are created on demand from each editor's
                // ViewLayoutGroupAttribute.Name, in the order editors are met. Editors without a
                // name share DefaultGroupName.
                var groupsWithItems = new Dictionary<string, IModelLayoutGroup>();
                foreach (var item in viewItems) {
                    var information = item as IModelStaticText;
                    // The information text of an empty view goes directly under the layout root,
                    // not inside a group.
                    if (information != null && information.Id == InformationItemId) {
                        IModelLayoutViewItem layoutItem = layoutNode.AddNode<IModelLayoutViewItem>();
                        layoutItem.ViewItem = information;
                        layoutItem.Index = 0;
                    }
                    else {
                        var editor = item as IModelPropertyEditor;
                        if (editor != null) {
                            var viewLayoutInfoAttribute = editor.ModelMember.MemberInfo.FindAttribute<ViewLayoutGroupAttribute>();
                            if ((viewLayoutInfoAttribute != null) && !string.IsNullOrEmpty(viewLayoutInfoAttribute.Name)) {
                                var groupName = viewLayoutInfoAttribute.Name;
                                if (groupsWithItems.ContainsKey(groupName)) {
                                    AddLayoutModelLayoutViewItem(groupsWithItems[groupName], editor);
                                }
                                else {
                                    var group = layoutNode.AddNode<IModelLayoutGroup>(groupName);
                                    group.Caption = groupName;
                                    groupsWithItems.Add(groupName, group);
                                    AddLayoutModelLayoutViewItem(group, editor);
                                }
                            }
                            else if (groupsWithItems.ContainsKey(DefaultGroupName)) {
                                AddLayoutModelLayoutViewItem(groupsWithItems[DefaultGroupName], editor);
                            }
                            else {
                                var group = layoutNode.AddNode<IModelLayoutGroup>(DefaultGroupName);
                                group.Caption = DefaultGroupName;
                                groupsWithItems.Add(DefaultGroupName, group);
                                AddLayoutModelLayoutViewItem(group, editor);
                            }
                        }
                    }
                }
            }
        }
    }
}
