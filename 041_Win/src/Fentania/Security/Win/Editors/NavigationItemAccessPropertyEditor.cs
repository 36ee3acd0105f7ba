/*
 * Shows every navigation item of the application model as a tree and stores the items the user
 * ticks as hidden in a string property, one path id per line. Setup must run before ReadValueCore,
 * because ReadValueCore reads the navigation items from the stored application's model.
 * CreateControlCore builds a three-column TreeList. ReadValueCore splits the stored string into
 * ItemsList, rebuilds the nodes, and ticks the nodes whose ids are in the list. CellValueChanged
 * changes ItemsList when a tick is changed and writes the joined string back to the property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace Fentania.Security.Win.Editors
{
    internal class NavigationItemAccessPropertyEditor : WinPropertyEditor, IComplexViewItem
    {
        private const string IsNotVisible = "IsNotVisible";
        private const string Name = "Name";
        private const string id = "id";
        private XPBaseCollection checkedItems;
        private DevExpress.ExpressApp.XafApplication application;
        private IObjectSpace objectSpace;
        /// <summary>
        /// Ids currently marked hidden; this list is the working copy of the property value that
        /// ReadValueCore and CellValueChanged keep in step.
        /// </summary>
        private List<string> ItemsList;


        public NavigationItemAccessPropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
            ControlBindingProperty = "Text";
        }

        /// <summary>
        /// Node values are passed as object arrays in column order: caption, hidden flag, then path
        /// id. Only the hidden-flag and id columns get a FieldName, so GetValue and SetValue can
        /// reach them by name.
        /// </summary>
        protected override object CreateControlCore()
        {
            ItemsList = new List<string>();

            TreeList tl = new TreeList();
            tl.BeginUpdate();

            tl.Columns.Add();
            tl.Columns[0].Caption = Name;
            tl.Columns[0].OptionsColumn.AllowEdit = false;
            tl.Columns[0].VisibleIndex = 0;

            tl.Columns.Add();
            tl.Columns[1].Caption = IsNotVisible;
            tl.Columns[1].FieldName = IsNotVisible;
            tl.Columns[1].UnboundType = UnboundColumnType.Boolean;
            tl.Columns[1].VisibleIndex = 1;

            tl.Columns.Add();
            tl.Columns[2].Caption = id;
            tl.Columns[2].FieldName = id;
            tl.Columns[2].VisibleIndex = 2;
            // The id column is hidden but keeps the path id of each node for lookups.
            tl.Columns[2].Visible = false;


            tl.EndUpdate();
            tl.CellValueChanged += CellValueChanged;
            return tl;
        }


        protected override void ReadValueCore()
        {
            base.ReadValueCore();
            ItemsList.Clear();

            if (PropertyValue != null)
            {
                string Data = PropertyValue.ToString();
                // RemoveEmptyEntries drops the empty piece after the trailing line break that
                // CellValueChanged writes, so for example "A\r\nA/B\r\n" reads back as exactly
                // ["A", "A/B"].
                ItemsList = Data.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            TreeList tl = (TreeList)Control;
            tl.BeginUnboundLoad();
            tl.Nodes.Clear();


            IModelNavigationItems navigationitems = ((IModelApplicationNavigationItems)application.Model).NavigationItems.Items;

            foreach (IModelNavigationItem navigationitem in navigationitems)
            {
                // Top-level nodes use the bare item Id as their path id and start unticked; ticks
                // are set afterwards by FindNode.
                TreeListNode parent = tl.AppendNode(new object[] { navigationitem.Caption, false, navigationitem.Id }, (TreeListNode)null);
                FillTreeList(tl, navigationitem, parent, navigationitem.Id);
            }

            tl.EndUnboundLoad();

            // Ticks are set only after the unbound load has ended and every node exists.
            foreach (TreeListNode node in tl.Nodes)
            {
                FindNode(node);
            }

            tl.ExpandAll();
        }
        /// <summary>
        /// Appends the children of navigationItem under parent recursively. Each child's path id is
        /// its parent's path id plus "/" and its own Id, for example "Default", then
        /// "Default/Contact", then "Default/Contact/Details".
        /// </summary>
        private void FillTreeList(TreeList tl, IModelNavigationItem navigationItem, TreeListNode parent, string parentId)
        {
            TreeListNode node;
            foreach (IModelNavigationItem item in navigationItem.Items)
            {
                node = tl.AppendNode(new object[] { item.Caption, false, parentId + "/" + item.Id }, parent);

                FillTreeList(tl, item, node, parentId + "/" + item.Id);
            }
        }

        public void Setup(IObjectSpace objectSpace, DevExpress.ExpressApp.XafApplication application)
        {
            this.application = application;
            this.objectSpace = objectSpace;
        }
        /// <summary>
        /// Only edits in the hidden-flag column change ItemsList, but the property value is rebuilt
        /// and reported after any cell change. The list is joined with a line break after each
        /// item, for example ["A", "A/B"] becomes "A\r\nA/B\r\n".
        /// </summary>
        private void CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string propertycode = e.Node.GetValue(id).ToString();
            if (e.Column.Caption == IsNotVisible)
            {
                if ((bool)e.Value)
                {
                    ItemsList.Add(propertycode);
                }
                else
                {
                    ItemsList.Remove(propertycode);
                }
            }
            string result = ItemsList.Aggregate("", (current, item) => current + (item + "\r\n"));
            PropertyValue = result;
            OnControlValueChanged();
        }
        /// <summary>
        /// Ticks a node whose path id is in ItemsList and stops there, so its descendants are not
        /// visited and keep their unticked value. Otherwise it searches the children.
        /// </summary>
        private void FindNode(TreeListNode parent)
        {
            string propertycode = parent.GetValue(id).ToString();
            if (ItemsList.IndexOf(propertycode) > -1)
            {
                parent.SetValue(IsNotVisible, true);
                return;
            }
            foreach (TreeListNode node in parent.Nodes)
            {
                FindNode(node);
            }
        }
    }


}
