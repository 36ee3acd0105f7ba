/*
 * List view controller for hierarchy node objects that lets the user pick which of the type's
 * hierarchies the tree editor shows. On activation it fills a single-choice action with the type's
 * hierarchy names. It then selects one from the saved model value, falling back to the first, and
 * in a nested frame uses the hierarchy named on the owning property. Every selection change is
 * pushed to the editor as its current hierarchy. On model saving the choice is written back to the
 * list view model.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using Fentania.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using Fentania.Editors.Model;

namespace Fentania.Editors
{
    public partial class MultipleHierarchyViewController : ViewController<ListView>, IModelExtender
    {
        public MultipleHierarchyViewController()
        {
            InitializeComponent();
            RegisterActions(components);
            // Limits the controller to list views of types implementing IHierarchyNode.
            TargetObjectType = typeof(IHierarchyNode);
        }
        public string ActiveHierarchyName
        {
            // Null when nothing is selected; otherwise the selected item's Id, which equals the
            // hierarchy name.
            get { return changeCurrentHierarchyAction.SelectedItem == null ? null : changeCurrentHierarchyAction.SelectedItem.Id; }
            set
            {
                // Setting this acts only when an item is already selected and the value differs.
                // An Id matching no item is ignored.
                if (changeCurrentHierarchyAction.SelectedItem == null || value == changeCurrentHierarchyAction.SelectedItem.Id)
                    return;
                var activeHierachy = changeCurrentHierarchyAction.Items.FirstOrDefault(a => a.Id == value);
                if (activeHierachy != null)
                {
                    changeCurrentHierarchyAction.SelectedItem = activeHierachy;
                    UpdateEditorCurrentHierarchy();
                }
            }
        }

        #region View functional region

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            // UpdateEditorCurrentHierarchy casts the editor to ICurrentHierarchyProvider, so the
            // controller stays inactive for any other editor.
            Active["ListEditor is ICurrentHierarchyProvider"] = View != null && View.Editor is ICurrentHierarchyProvider;
            // With one hierarchy or none there is nothing to choose, so the action is hidden.
            changeCurrentHierarchyAction.Active["Hierarchies count > 1"] = View != null && View.ObjectTypeInfo.Type.GetHierarchies().Length > 1;
            // In a nested frame the hierarchy comes from the owning property, and the action is
            // disabled there.
            changeCurrentHierarchyAction.Enabled["NestedFrame"] = !(Frame is NestedFrame);
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // Items must be filled before selecting, because selection matches saved names against
            // Items.
            UpdateItems();
            SetCurrentHierarhy();
            // Subscribed here and removed in OnDeactivated, so each activation leaves exactly one
            // handler attached.
            View.CustomModelSaving += View_CustomModelSaving;
        }
        void View_CustomModelSaving(object sender, System.ComponentModel.HandledEventArgs e)
        {
            SaveSettings();
        }
        private void SaveSettings()
        {
            // When the action is hidden (one hierarchy or none) nothing is written, so the stored
            // model value stays unchanged.
            if (changeCurrentHierarchyAction.Active)
            {
                ((IModelMultipleHierarchy)View.Model).CurrentHierarchy = changeCurrentHierarchyAction.SelectedItem == null ? null : changeCurrentHierarchyAction.SelectedItem.Id;
            }
        }

        protected override void OnDeactivated()
        {
            View.CustomModelSaving -= View_CustomModelSaving;
            base.OnDeactivated();
        }

        #endregion

        private void UpdateItems()
        {
            // BeginUpdate and EndUpdate wrap the rebuild so the clear and the adds are applied as
            // one change.
            changeCurrentHierarchyAction.BeginUpdate();
            changeCurrentHierarchyAction.Items.Clear();
            foreach (string item in View.ObjectTypeInfo.Type.GetHierarchies())
            {
                changeCurrentHierarchyAction.Items.Add(new ChoiceActionItem(item, item, null));
            }
            changeCurrentHierarchyAction.EndUpdate();
        }
        private void SetCurrentHierarhy()
        {
            // The guard covers list view models lacking the IModelMultipleHierarchy extension,
            // leaving the editor's hierarchy untouched.
            if (View == null || View.Model == null || !(View.Model is IModelMultipleHierarchy))
                return;
            changeCurrentHierarchyAction.SelectedItem = changeCurrentHierarchyAction.Items.FirstOrDefault(a => a.Id == ((IModelMultipleHierarchy)View.Model).CurrentHierarchy);
            // Example: hierarchies A and B with no saved value, or a saved name not in the list,
            // select A.
            if (changeCurrentHierarchyAction.SelectedItem == null && changeCurrentHierarchyAction.Items.Count > 0)
                changeCurrentHierarchyAction.SelectedItem = changeCurrentHierarchyAction.Items[0];
            if (Frame is NestedFrame)
            {
                // The member is looked up by the property editor's name in the list view's class.
                // If the hierarchy name on it matches no item, the selection becomes null.
                if (((NestedFrame)Frame).ViewItem is PropertyEditor)
                {
                    string propertyName = ((PropertyEditor)((NestedFrame)Frame).ViewItem).PropertyName;
                    var modelMember = View.Model.ModelClass.OwnMembers[propertyName];
                    if (modelMember != null)
                    {
                        var hierarchyMember = modelMember as IModelHierarchyName;
                        if (hierarchyMember != null)
                            changeCurrentHierarchyAction.SelectedItem = changeCurrentHierarchyAction.Items.FirstOrDefault(a => a.Id == hierarchyMember.HierarchyName);
                    }
                }
            }
            // The editor is always told the outcome, even null, so it never keeps a stale
            // hierarchy name.
            UpdateEditorCurrentHierarchy();
        }
        private void UpdateEditorCurrentHierarchy()
        {
            // Null when no item is selected, for example when the type declares no hierarchies.
            string currentHierarchyName = changeCurrentHierarchyAction.SelectedItem == null ? null : changeCurrentHierarchyAction.SelectedItem.Id;
            ((ICurrentHierarchyProvider)View.Editor).CurrentHierarchyName = currentHierarchyName;
        }
        private void changeCurrentHierarchyAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            // The action has already changed SelectedItem, so the editor only needs to reread it.
            if (e.SelectedChoiceActionItem != null)
            {
                UpdateEditorCurrentHierarchy();
            }
        }
        public void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        {
            // The first extension holds the saved current hierarchy per list view. The second
            // holds the hierarchy name per member, used for nested views.
            extenders.Add<IModelListView, IModelMultipleHierarchy>();
            extenders.Add<IModelMember, IModelHierarchyName>();

        }
    }
}
