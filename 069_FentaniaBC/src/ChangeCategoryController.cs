/*
 * Lets the user switch between the categories of an IModelCategories node and shows a list view
 * for the chosen one. Assigning ModelCategories rebuilds the single-choice action's items, selects
 * the item that matches CurrentCategory, and keeps the controller active only while the node is
 * non-null. The action itself is active only when there is more than one item to choose from.
 * Executing the action stores the picked category as current, replaces the frame's view with a new
 * list view built for it, and raises CurrentCategoryChanged. While the controller is active, each
 * change of the frame's view applies the current category's delete, edit and new permissions to
 * the new view.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using  Fentania.BC.Model;

namespace Fentania.BC
{
    /// <summary>
    /// Represents the Categories List View selector controller.
    /// </summary>
    public class ChangeCategoryController : DevExpress.ExpressApp.Controller
    {
        #region Members

        // members
        private const string ModelCategoriesNotNullKey = "Model categories not null";
        /// <summary>
        /// Key for this controller's entries in a view's AllowDelete, AllowEdit and AllowNew lists;
        /// it is also used as the action caption.
        /// </summary>
        private const string CategoriesKey = "Categories";
        /// <summary>
        /// Activation key on the action; it is false while fewer than two categories are listed.
        /// </summary>
        private const string GreaterOneKey = "Greater than 1";

        /// <summary>
        /// Backing field only. Assign through the ModelCategories property so the action items and
        /// the activation flags are rebuilt with it.
        /// </summary>
        private IModelCategories modelCategories;

        /// <summary>
        /// Raised after the current category has been changed.
        /// </summary>
        public event EventHandler<EventArgs> CurrentCategoryChanged;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the ChangeCategoryController class.
        /// </summary>
        public ChangeCategoryController()
        {
            // Must run first, because changeCategoryAction is created here and is used by the next
            // two lines.
            InitializeComponent();
            this.RegisterActions(components);

            changeCategoryAction.Execute +=selectCategoryAction_Execute;
            // The controller starts inactive and becomes active only when ModelCategories is set
            // to a non-null node.
            Active[ModelCategoriesNotNullKey] = false;
        }

        #endregion

        #region Controller overrides
        
        /// <summary>
        /// See <see cref="OnActivated"/>.
        /// </summary>
        protected override void OnActivated()
        {
            base.OnActivated();
            // The handler is attached only while the controller is active and is detached again in
            // OnDeactivated.
            Frame.ViewChanged+=Frame_ViewChanged;
        }

        /// <summary>
        /// See <see cref="OnDeactivated"/>.
        /// </summary>
        protected override void OnDeactivated()
        {
            Frame.ViewChanged -= Frame_ViewChanged;
            base.OnDeactivated();
        }

        #endregion

        #region Methods

        private void Frame_ViewChanged(object sender, ViewChangedEventArgs e)
        {
            // The frame's view can be null when it is cleared, and then there is nothing to apply
            // permissions to.
            if(Frame.View == null)
            {
                return;
            }

            // ModelCategories is not null-checked here. The controller, and with it this handler,
            // is active only while the property is non-null.
            var currentCategory = ModelCategories.CurrentCategory;

            if(currentCategory == null)
            {
                return;
            }

            // Each value is stored under CategoriesKey, so it combines with entries other code
            // makes under its own keys. An operation is allowed only while every key in its list
            // is true, so a false here turns it off.
            Frame.View.AllowDelete[CategoriesKey] = currentCategory.AllowDelete;
            Frame.View.AllowEdit[CategoriesKey] = currentCategory.AllowEdit;
            Frame.View.AllowNew[CategoriesKey] = currentCategory.AllowNew;
        }

        /// <summary>
        /// Data holds the IModelCategory that the ModelCategories setter put on each item.
        /// </summary>
        private void selectCategoryAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            ModelCategories.CurrentCategory = (IModelCategory)e.SelectedChoiceActionItem.Data;
            // CreateCurrentCategoryListView returns null when no category is current.
            Frame.SetView(CreateCurrentCategoryListView());
            // Raised after the new view is set, so subscribers already see the new category's list
            // view.
            OnCurrentCategoryChanged(EventArgs.Empty);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the model categories.
        /// </summary>
        /// <value>
        /// The model categories.
        /// </value>
        public IModelCategories ModelCategories
        {
            get { return modelCategories; }
            set
            {
                // Assigning the same instance again changes nothing: the items are not rebuilt and
                // the activation stays as it is.
                if(modelCategories == value)
                {
                    return;
                }

                modelCategories = value;

                // On null, the existing items are left in place and only the controller is
                // deactivated further down.
                if(modelCategories != null)
                {
                    // BeginUpdate and EndUpdate batch the item changes. The finally block makes
                    // sure EndUpdate still runs if reading a category throws.
                    changeCategoryAction.BeginUpdate();

                    try
                    {
                        changeCategoryAction.Items.Clear();

                        foreach(IModelCategory category in modelCategories)
                        {
                            // The category is stored as the item's Data so the execute handler can
                            // cast it back.
                            var item = new ChoiceActionItem(category.Caption, category) {ImageName = category.ImageName};

                            changeCategoryAction.Items.Add(item);

                            // This compares references. If no category matches, SelectedItem keeps
                            // its earlier value.
                            if(category == modelCategories.CurrentCategory)
                            {
                                changeCategoryAction.SelectedItem = item;
                            }
                        }

                        // Example: three categories make the action active, while one or zero
                        // categories leave nothing to choose, so the action is hidden.
                        changeCategoryAction.Active[GreaterOneKey] = (changeCategoryAction.Items.Count > 1);
                    }
                    finally
                    {
                        changeCategoryAction.EndUpdate();
                    }
                }

                // Runs for null as well, which deactivates the controller whenever the node is
                // cleared.
                Active[ModelCategoriesNotNullKey] = (modelCategories != null);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raises the <see cref="CurrentCategoryChanged"/> event.
        /// </summary>
        /// <param name="eventArgs">An <see cref="EventArgs"/> instance
        /// that contains the event data.</param>
        protected void OnCurrentCategoryChanged(EventArgs eventArgs)
        {
            // The field is null when nothing has subscribed.
            if (CurrentCategoryChanged != null)
            {
                CurrentCategoryChanged(this, eventArgs);
            }
        }

        #endregion

        /// <summary>
        /// Creates the List View for the current category.
        /// </summary>
        /// <returns>The ListView View.</returns>
        public DevExpress.ExpressApp.ListView CreateCurrentCategoryListView()
        {
            // Returns null when no category is current, and no view is built in that case.
            var category = ModelCategories.CurrentCategory;

            if (category != null)
            {
                var objectType = category.ModelClass.TypeInfo.Type;
                // Each call opens a new object space. The collection's object type comes from the
                // category's model class and its view id from the category's view.
                var collection = Application.CreateCollectionSource(Application.CreateObjectSpace(), objectType, category.View.Id);
                // The false argument creates the list view as a non-root view.
                var listView = Application.CreateListView(category.View.Id, collection, false);
                // The permissions are set here as well, so the view carries them from creation
                // before Frame_ViewChanged runs.
                listView.AllowDelete[CategoriesKey] = category.AllowDelete;
                listView.AllowEdit[CategoriesKey] = category.AllowEdit;
                listView.AllowNew[CategoriesKey] = category.AllowNew;
                return listView;
            }

            return null;
        }

        #region ChangeCategoryAction

        /// <summary>
        /// Exposes the action so other code can read or adjust it.
        /// </summary>
        public SingleChoiceAction ChangeCategoryAction
        {
            get { return changeCategoryAction; }
        }
        #endregion

        #region Designer generated code

        private IContainer components;
        private SingleChoiceAction changeCategoryAction;

        /// <summary>
        /// Disposing the container also disposes the action that was created into it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Id "ChangeCategory" identifies the action, and the category "View" decides which
        /// action container shows it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            changeCategoryAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(components);
            // 
            // changeCategoryAction
            // 
            changeCategoryAction.Caption = CategoriesKey;
            changeCategoryAction.Category = "View";
            changeCategoryAction.ConfirmationMessage = null;
            changeCategoryAction.Id = "ChangeCategory";
            changeCategoryAction.ImageName = null;
            changeCategoryAction.Shortcut = null;
            changeCategoryAction.Tag = null;
            changeCategoryAction.TargetObjectsCriteria = null;
            changeCategoryAction.TargetViewId = null;
            changeCategoryAction.ToolTip = null;
            changeCategoryAction.TypeOfView = null;
        }
        #endregion
    }
}
