namespace Fentania.Utils
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.ExpressApp.Editors;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Utils;

    /// <summary>
    /// Helpers that rebuild a frame's view and flatten detail view layout groups in the application
    /// model.
    /// </summary>
    public class ViewHelper
    {

        /// <summary>
        /// Sets the view object space(Set view during OnCreateCustonView)
        /// </summary>
        /// <param name="frame">The Frame</param>
        /// <param name="objectSpace">New ObjectSpace</param>
        public static void SetViewObjectSpace(Frame frame, IObjectSpace objectSpace)
        {
            if (frame == null)
            {
                throw new ArgumentNullException("frame");
            }
            if (objectSpace == null)
            {
                throw new ArgumentNullException("objectSpace");
            }
            if (frame.View == null)
            {
                throw new ArgumentNullException("frame.View");
            }
            // A list view is rebuilt from a fresh collection source so that its data is loaded
            // through the new object space; the view id and root flag are kept.
            if (frame.View is ListView)
            {
                CollectionSourceBase collectionSource = frame.Application.CreateCollectionSource(objectSpace, frame.View.ObjectTypeInfo.Type, frame.View.Id);
                ListView view = frame.Application.CreateListView(frame.View.Id, collectionSource, frame.View.IsRoot);
                frame.SetView(view);
            }
            // This check runs after any list view swap, so it sees the view that SetView has just
            // installed.
            if (frame.View is DetailView)
            {
                // The current object belongs to the old object space, so it is fetched again from
                // the new one before the detail view is created.
                object currentClonedObject = objectSpace.GetObject(frame.View.CurrentObject);
                DetailView view = frame.Application.CreateDetailView(objectSpace, frame.View.Id, frame.View.IsRoot, currentClonedObject);
                frame.SetView(view);
            }
        }

        /// <summary>
        /// Sets the detail view vertical layout
        /// This method moves the layout items of the given groups into one group, optionally grouped by their category.
        /// </summary>
        /// <param name="detailViewModel">The IModelDetailView of detail view model.</param>
        /// <param name="layoutGroupsToUngroup">The tabpage(group)on the model. if layoutGroupsToUngroup = null, this will take the all tabpage(group) on the model.</param>
        /// <param name="toGroupNode">The node that receives the layout items. if toGroupNode = null, the "Main" group is used.</param>
        /// <param name="categoryIsUsed">Whether the Category is used. if categoryIsUsed = true, the layout items are grouped by their category.</param>
        /// <param name="captionLocation">The caption location of layout item on detail view.if [categoryIsUsed] is true.</param>
        /// <param name="captionHorizontalAlignment">The caption horizontal alignment of layout item on detail view.if [categoryIsUsed] is true.</param>
        /// <example>This sample Method:
        /// <code>
        /// IModelDetailView modelDetailView = this.View.Model as IModelDetailView;
        /// ViewHelper.SetDetailViewVericalLayout(modelDetailView, categoryIsUsed: true);
        /// </code>
        /// </example>
        public static void SetDetailViewVericalLayout( IModelDetailView detailViewModel, IList<IModelLayoutGroup> layoutGroupsToUngroup = null, IModelNode toGroupNode = null, bool categoryIsUsed = false, Locations captionLocation = Locations.Default, DevExpress.Utils.HorzAlignment captionHorizontalAlignment = HorzAlignment.Default)
        {
            // Returns without changes when there is no model or no layout.
            if (detailViewModel == null || detailViewModel.Layout == null) return;

            IModelLayoutGroup mainmodel = (detailViewModel.Layout.GetNode("Main")) as IModelLayoutGroup;

            // With no groups given, every direct child group of "Main" is flattened, and nothing
            // happens if "Main" is absent.
            if (layoutGroupsToUngroup == null)
            {
                if(mainmodel == null) return;
                layoutGroupsToUngroup = mainmodel.GetNodes<IModelLayoutGroup>().ToList();
            }

            var layoutViewItems = new List<object>();

            IList<IModelViewLayoutElement> layoutViewItemsInGroups;

            //add the single tabpage layout items from the layoutGroupsToUngroup.
            foreach (IModelLayoutGroup childLayoutGroup in layoutGroupsToUngroup)
            {
                layoutViewItemsInGroups = RecursiveGetListOfLayoutViewItems(childLayoutGroup);
                layoutViewItems.AddRange(layoutViewItemsInGroups);
            }
            // When no target is given, items go into "Main". This can still be null when the
            // groups were passed in and "Main" does not exist.
            if (toGroupNode == null) toGroupNode = mainmodel;

            if (categoryIsUsed)
            {
                CopyClonedNodesWithCategory(layoutViewItems, (toGroupNode as ModelNode), captionLocation, captionHorizontalAlignment);
            }
            else
            {
                foreach (var item in layoutViewItems)
                {
                    // A null target skips the copy, but the source groups are still removed below.
                    if (toGroupNode != null)
                        (toGroupNode as ModelNode).AddClonedNode(item as ModelNode, (item as IModelViewLayoutElement).Id + "_copy");
                }
            }

            // The source groups are removed only after all their items have been cloned.
            foreach (var item in layoutGroupsToUngroup)
            {
                (item as IModelNode).Remove();
            }
        }

        /// <summary>
        /// Places a clone of each layout item into a child group of toGroup that is named after its
        /// member's Category attribute.
        /// </summary>
        private static void CopyClonedNodesWithCategory(IList<object> list, ModelNode toGroup, Locations captionLocation, HorzAlignment captionHorizontalAlignment)
        {
            // An empty list or a missing target group leaves the model unchanged.
            if (list.Count < 1  || toGroup == null ) return;

            #region Get parse category layout

            IDictionary<string, string> categoryLayoutOptionsDictionary = new Dictionary<string,string>();

            // Every element must be a layout view item, and a layout group in the list makes the
            // cast throw.
            var mylist = list.Cast<IModelLayoutViewItem>();
             IList<IModelLayoutViewItem> mylist2 = mylist as IList<IModelLayoutViewItem>?? mylist.ToList();
            foreach (var item in mylist2)
            {
                #region Parse category
                var model = item.ViewItem.ModelMember;
                var category = model.MemberInfo.FindAttribute<CategoryAttribute>();
                // Keyed by member name. A member that appears twice throws on Add. Members without
                // a Category attribute go into the localized "MiscCategory" group.
                categoryLayoutOptionsDictionary.Add(model.Name, category == null ? CaptionHelper.GetLocalizedText("Texts", "MiscCategory") : category.Category);
                #endregion
            }
            #endregion

            #region grouping items to each category group
            foreach (var category in categoryLayoutOptionsDictionary)
            {
                // An existing group with the category's name is reused, so items that share a
                // category end up together.
                var group = toGroup.GetNode(category.Value) as ModelNode;
                if (group == null)
                {
                    group = (ModelNode)(toGroup.AddNode<IModelLayoutGroup>(category.Value));
                    ((IModelLayoutGroup)group).ShowCaption = true;
                    ((IModelLayoutGroup) group).Caption = category.Value;
                    group.SetValue("IsHeaderVisible", true);
                }

                // The item is looked up by its member name, the same key used in the dictionary.
                var value = mylist2.FirstOrDefault(a => a.ViewItem.ModelMember.Name == category.Key) as ModelNode;
                // An item not found is skipped and the later categories are still processed.
                if (value == null || group == null) continue;

                var currLayoutViewItem = group.AddClonedNode(value, category.Key + "_copy");

                if (currLayoutViewItem != null)
                {
                    (currLayoutViewItem as IModelLayoutViewItem).CaptionLocation = captionLocation;
                    (currLayoutViewItem as IModelLayoutViewItem).CaptionHorizontalAlignment = captionHorizontalAlignment;
                }
            }
            #endregion
        }

        /// <summary>
        /// Recursively gets the list of the layout view item.
        /// </summary>
        /// <param name="layoutGroup">The layout group.</param>
        /// <returns>List of IList&lt;IModelViewLayoutElement&gt;</returns>
        public static IList<IModelViewLayoutElement> RecursiveGetListOfLayoutViewItems(IModelLayoutGroup layoutGroup)
        {
            if (layoutGroup == null)
            {
                return null;
            }
            // Walks nested groups and collects only layout items. A null group returns null, not
            // an empty list.
            return layoutGroup.ToList(a => a is IModelLayoutGroup ? a as IModelLayoutGroup : null,
                a => a is IModelLayoutItem);
        }
    }
}
