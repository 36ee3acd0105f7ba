/*
 * Lets a list view that is backed by an XPO collection load only the top N records, and then load
 * more or all of them, through one choice action whose items are built from the PartSize enum.
 * Activation does nothing for tree-list editors, for server mode, or when the model does not
 * enable changing TopReturnedObjects. The fields _records (the current cap, with 0 meaning no
 * cap), _partSize (the step), _partCountCore and _allShown carry state between the event handlers.
 * UpdateCollection applies a cap by switching off loading on the underlying XPCollection, setting
 * TopReturnedObjects, refreshing and switching loading back on. Clicks on a column header turn the
 * grid sort into one server-side SortProperty, so the capped rows are chosen in that order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ListView = DevExpress.ExpressApp.ListView;



namespace Fentania.Win
{
    public class PartialLoadListViewController : ViewController<ListView> {
        private const string limitImage = @"Images\PartialLoadControlShowMore";
        private const string allImage = @"Images\PartialLoadControlShowAll";
        private IContainer components;
        private SingleChoiceAction partLoadAction;
        /// <summary>
        /// Number of records added per load-more step; when it is 0, UpdateCollection falls back to
        /// the current _records.
        /// </summary>
        private int _partSize;
        private ChoiceActionItem _setPartSizeItem;
        private ChoiceActionItem _loadMoreItem;
        private ChoiceActionItem _showAllItem;
        private XPCollection _collection;
        private CollectionSourceBase _collectionSource;
        /// <summary>
        /// Set once every record is loaded; while it is true, header clicks are left to the grid
        /// and no server sort is built.
        /// </summary>
        private bool _allShown;
        /// <summary>
        /// Cap written to TopReturnedObjects; 0 means no cap, and the action caption shows this
        /// value.
        /// </summary>
        private int _records;

        /// <summary>
        /// Starts at 1. UpdateCollection treats 1 as the first part and loads exactly _records
        /// rather than adding a step.
        /// </summary>
        private int _partCountCore = 1;
        public int PartCount {
            get { return _partCountCore; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.partLoadAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // partLoadAction
            // 
            this.partLoadAction.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsMode;
            this.partLoadAction.Caption = "part Load Action";
            this.partLoadAction.ConfirmationMessage = null;
            this.partLoadAction.EmptyItemsBehavior = DevExpress.ExpressApp.Actions.EmptyItemsBehavior.None;
            this.partLoadAction.Id = "partLoadAction";
            this.partLoadAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption;
            this.partLoadAction.ShowItemsOnClick = true;
            this.partLoadAction.ToolTip = string.Empty;
            this.partLoadAction.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.partLoadAction_Execute);
        }

        public PartialLoadListViewController() {
            InitializeComponent();
            RegisterActions(components);
            TargetViewType = ViewType.ListView;
            SetupItems();
        }

        /// <summary>
        /// The action is hidden first. Each early return also skips base.OnActivated and the event
        /// hooks, so the action stays hidden and no handler runs for that view.
        /// </summary>
        protected override void OnActivated() {
            partLoadAction.Active.SetItemValue("Active", false);
            if (View != null && (View.Editor is DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditor)) {
                return;
            }
            if (View != null && View.Model.UseServerMode) {
                return;
            }
            var viewModel = GetModelListView();
            if (viewModel == null) {
                return;
            }
            base.OnActivated();
            View.ControlsCreated += ViewOnControlsCreated;
            DevExpress.ExpressApp.SystemModule.RefreshController refreshController =
                Frame.GetController<DevExpress.ExpressApp.SystemModule.RefreshController>();
            if (refreshController != null) {
                refreshController.RefreshAction.ExecuteCompleted += RefreshActionOnExecuteCompleted;
            }
            SetupAppearance();
        }

        /// <summary>
        /// Copies the grid's initial column sort orders into server-side SortProperty entries.
        /// Loading is off and the cap is 0 while Sorting is rebuilt, and the cap is restored from
        /// _records at the end.
        /// </summary>
        private void ViewOnControlsCreated(object sender, EventArgs eventArgs) {
            var gridView = GetGridView();
            InitCollection();
            _collection.LoadingEnabled = false;
            _collectionSource.TopReturnedObjects = 0;
            _collectionSource.Sorting.Clear();
            gridView.BeginSort();
            foreach (GridColumn gridViewColumn in gridView.Columns) {
                if (gridViewColumn.SortOrder == ColumnSortOrder.None) {
                    continue;
                }
                if (gridViewColumn.SortOrder == ColumnSortOrder.Ascending) {
                    _collectionSource.Sorting.Add(new SortProperty((gridViewColumn as DevExpress.ExpressApp.Win.Editors.XafGridColumn).PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                else {
                    _collectionSource.Sorting.Add(new SortProperty((gridViewColumn as DevExpress.ExpressApp.Win.Editors.XafGridColumn).PropertyName, DevExpress.Xpo.DB.SortingDirection.Descending));
                }
            }
            gridView.EndSort();
            _collectionSource.TopReturnedObjects = _records;
            _collection.LoadingEnabled = true;
        }

        /// <summary>
        /// Refresh keeps the current _records cap, so a refresh never shrinks or grows the loaded
        /// part.
        /// </summary>
        private void RefreshActionOnExecuteCompleted(object sender, ActionBaseEventArgs actionBaseEventArgs) {
            UpdateCollection(LoadingBehavior.Refresh);
        }

        private Fentania.Model.IModelListViewPartiallyLoading GetModelListView() {
            var viewModel = View.Model as Fentania.Model.IModelListViewPartiallyLoading;
            // Returns null, which disables partial loading, when the model lacks the interface or
            // switches it off; either way, as a side effect, it caches the model limit in _records.
            _records = View.Model.TopReturnedObjects;
            if (viewModel == null || !viewModel.TopReturnedObjectsChangingEnabled) {
                return null;
            }
            return viewModel;
        }

        private void SetupAppearance() {
            partLoadAction.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption;
            // A model limit of 0 means no cap, so the caption shows the "all" text instead of "top
            // N".
            if (View.Model.TopReturnedObjects != 0) {
                SetImageAndCaptionToLimitShow();
            }
            else {
                SetImageAndCaptionToShowAllRecords();
            }
            partLoadAction.Active.SetItemValue("Active", true);
        }

        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            // This handler removes itself on its first call, so the initial limit is applied once,
            // on the first current-object change.
            View.CurrentObjectChanged += ViewOnCurrentObjectChanged;
            InitCollection();
            GridView gridView = GetGridView();
            if (gridView != null) {
                gridView.Click += GridViewOnClick;
            }
        }

        /// <summary>
        /// Only a left click on a column header, made while no column is being resized, is handled.
        /// Only the clicked column keeps a sort order, and it cycles None or Descending to
        /// Ascending and Ascending to Descending; a first click on an unsorted header sorts
        /// ascending and a second click sorts descending.
        /// </summary>
        private void GridViewOnClick(object sender, EventArgs eventArgs) {
            if (_allShown || _collectionSource.Sorting == null) {
                return;
            }
            MouseEventArgs ex = eventArgs as MouseEventArgs;
            if (ex == null || ex.Button != MouseButtons.Left) {
                return;
            }
            DevExpress.ExpressApp.Win.Editors.XafGridView view = sender as DevExpress.ExpressApp.Win.Editors.XafGridView;
            if (view.IsSizingState) {
                return;
            }
            GridHitInfo hi = view.CalcHitInfo(ex.Location);
            if (hi.InColumn) {
                _collection.LoadingEnabled = false;
                _collectionSource.TopReturnedObjects = 0;
                if (_collectionSource.Sorting != null) {
                    _collectionSource.Sorting.Clear();
                }
                else {
                    _collectionSource.Sorting = new System.Collections.Generic.List<SortProperty>();
                }
                view.BeginSort();
                foreach (GridColumn gridViewColumn in view.Columns) {
                    // Keeps sorting to a single column to match the one server SortProperty; the
                    // clicked column keeps its order for the cycle below.
                    if (gridViewColumn != hi.Column) gridViewColumn.SortOrder = ColumnSortOrder.None;
                }

                if (hi.Column.SortOrder == ColumnSortOrder.None || hi.Column.SortOrder == ColumnSortOrder.Descending) {
                    _collectionSource.Sorting.Add(new SortProperty((hi.Column as DevExpress.ExpressApp.Win.Editors.XafGridColumn).PropertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
                    hi.Column.SortOrder = ColumnSortOrder.Ascending;
                }
                else {
                    _collectionSource.Sorting.Add(new SortProperty((hi.Column as DevExpress.ExpressApp.Win.Editors.XafGridColumn).PropertyName, DevExpress.Xpo.DB.SortingDirection.Descending));
                    hi.Column.SortOrder = ColumnSortOrder.Descending;
                }
                view.EndSort();
                _collectionSource.TopReturnedObjects = _records;
                _collection.LoadingEnabled = true;
                // Reloads from the store so the cap takes its records in the new order; the mouse
                // event is then marked handled.
                View.ObjectSpace.Refresh();
                DXMouseEventArgs.GetMouseArgs(ex).Handled = true;
            }
        }

        /// <summary>
        /// Returns null when the editor is not a GridListEditor, so callers that subscribe to grid
        /// events check for null first.
        /// </summary>
        private DevExpress.ExpressApp.Win.Editors.XafGridView GetGridView() {
            DevExpress.ExpressApp.Win.Editors.GridListEditor gridListEditor = View.Editor as DevExpress.ExpressApp.Win.Editors.GridListEditor;
            if (gridListEditor == null || gridListEditor.GridView == null) {
                return null;
            }
            return gridListEditor.GridView;
        }

        private void ViewOnCurrentObjectChanged(object sender, EventArgs eventArgs) {
            View.CurrentObjectChanged -= ViewOnCurrentObjectChanged;
            int count = View.Model.TopReturnedObjects;
            // A model limit of 0 means everything is already loaded, so the capped path is skipped
            // and header sorting is left to the grid.
            if (count == 0) {
                SetImageAndCaptionToShowAllRecords();
                _allShown = true;
                return;
            }
            _partSize = count;
            SetImageAndCaptionToLimitShow();
            SetPartSize();
            ResetPartCount();
            UpdateCollection(LoadingBehavior.LoadPart);
        }

        /// <summary>
        /// _partSize is read from the model only when the model has the partial-loading interface;
        /// otherwise the value set by the caller stays.
        /// </summary>
        private void SetPartSize() {
            var viewModel = View.Model as Fentania.Model.IModelListViewPartiallyLoading;
            if (viewModel == null) {
                return;
            }
            _partSize = View.Model.TopReturnedObjects;
        }

        /// <summary>
        /// Unwraps the ProxyCollection to reach the XPCollection whose LoadingEnabled is switched.
        /// If the source collection is not a proxy, _collection keeps its earlier value, which may
        /// be null.
        /// </summary>
        private void InitCollection() {
            _collectionSource = View.CollectionSource;
            ProxyCollection collection = _collectionSource.Collection as ProxyCollection;
            if (collection == null) {
                return;
            }
            _collection = (XPCollection)collection.OriginalCollection;
        }

        private void ResetPartCount() {
            _partCountCore = 1;
        }

        private void UpdatePartCount() {
            _partCountCore++;
        }

        /// <summary>
        /// Counts the matching records on the server with Count() over the collection source's
        /// combined criteria. The count is used only for LoadAll. The cap written to
        /// TopReturnedObjects is then chosen from the behavior and the part counter.
        /// </summary>
        private void UpdateCollection(LoadingBehavior behavior) {
            if (_collection == null) {
                InitCollection();
            }
            try {
                _collection.LoadingEnabled = false;
                Type type = View.ObjectTypeInfo.Type;
                decimal numberResult = Convert.ToDecimal(((XPObjectSpace)ObjectSpace).Session.Evaluate(type, CriteriaOperator.Parse("Count()", new object[0]), XPObjectSpace.CombineCriteria(_collectionSource.Criteria.GetValues().ToArray())));
                var value = 0;
                // Because && binds tighter than ||, this reads (not LoadAll and first part) or
                // Refresh; both cases keep _records. For example, with _records 50, a Refresh
                // keeps the cap at 50.
                if (behavior != LoadingBehavior.LoadAll && _partCountCore == 1 || behavior == LoadingBehavior.Refresh) {
                    value = _records;
                }
                else {
                    if (behavior == LoadingBehavior.LoadAll) {
                        value = (Int32)numberResult;
                        // After LoadAll, _records is 0 (no limit), so a later refresh also shows the
                        // records added since.
                        _records = 0;
                    }
                    else {
                        // This is the load-more branch, with the part counter above 1. For
                        // example, _records 50 and _partSize 50 give _records 100, then 150 on the
                        // next step.
                        if (_partSize == 0) {
                            _partSize = _records;
                        }
                        _records = _records + _partSize;
                        value = _records;
                    }
                }
                _collectionSource.TopReturnedObjects = value;
                // The Refresh behavior comes only from the refresh action's ExecuteCompleted,
                // after that action has already reloaded the view.
                if (behavior != LoadingBehavior.Refresh) {
                    View.ObjectSpace.Refresh();
                }
                _collection.LoadingEnabled = true;
            }
            catch (Exception e) {
                throw new Exception(e.ToString());
            }
        }

        private void SetupItems() {
            partLoadAction.Items.Clear();
            FillItemWithEnumValues(typeof(PartSize));
        }

        /// <summary>
        /// Each value is cast to PartSize, so enumType must be PartSize. The item Id is the enum
        /// name and the caption is replaced by the field's DescriptionAttribute. Each field needs
        /// that attribute and a distinct value, or Single or the Description read throws.
        /// </summary>
        private void FillItemWithEnumValues(Type enumType) {
            foreach (Object sliderSource in Enum.GetValues(enumType)) {
                PartSize enumValue = (PartSize)sliderSource;
                var descriptor = new EnumDescriptor(enumType);
                var item = new ChoiceActionItem(enumValue.ToString(), descriptor.GetCaption(sliderSource), sliderSource);

                item.ImageName = ImageLoader.Instance.GetEnumValueImageName(sliderSource);
                item.Caption = ((DescriptionAttribute)Attribute.GetCustomAttribute(
                        typeof(PartSize).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public).Single(x => (PartSize)x.GetValue(null) == enumValue),
                        typeof(DescriptionAttribute))).Description;
                partLoadAction.Items.Add(item);
                // The "RecAll" item starts a new group, which sets it apart from the size items
                // above it.
                if (item.Id == "RecAll") {
                    item.BeginGroup = true;
                }
            }
        }

        /// <summary>
        /// Picking "RecAll" loads every record and disables the "ShowMore" item. Any other item's
        /// caption is parsed as an integer and becomes the model limit, the step and the cap; the
        /// part counter is reset to 1, so UpdateCollection loads exactly that many. Choosing an
        /// item captioned 100 loads 100 records.
        /// </summary>
        private void partLoadAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            if (e.SelectedChoiceActionItem.ParentItem == _setPartSizeItem) {
                var loadMoreItem = partLoadAction.Items.FirstOrDefault(a => a.Id == "ShowMore");
                if (e.SelectedChoiceActionItem.Id == "RecAll") {
                    SetImageAndCaptionToShowAllRecords();
                    UpdateCollection(LoadingBehavior.LoadAll);
                    partLoadAction.ToolTip = Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringAllShown);
                    _allShown = true;
                    if (loadMoreItem != null) {
                        loadMoreItem.Enabled.SetItemValue("Enabled", false);
                    }
                    return;
                }
                // Convert.ToInt32 throws for a caption that is not a plain number, so every item
                // except "RecAll" needs a numeric DescriptionAttribute.
                int count = Convert.ToInt32(e.SelectedChoiceActionItem.Caption);
                View.Model.TopReturnedObjects = count;
                _partSize = count;
                ResetPartCount();
                _records = _partSize;
                UpdateCollection(LoadingBehavior.LoadPart);
                if (loadMoreItem != null) {
                    loadMoreItem.Enabled.SetItemValue("Enabled", true);
                }
                SetImageAndCaptionToLimitShow();
                _allShown = false;
            }
            else {
                if (e.SelectedChoiceActionItem.Caption == "Show more") {
                    // Raising the part counter above 1 sends UpdateCollection into the branch that
                    // adds _partSize to _records.
                    UpdatePartCount();
                    UpdateCollection(LoadingBehavior.LoadPart);
                    SetImageAndCaptionToLimitShow();
                }
            }
        }

        /// <summary>
        /// Removing a handler that was never added does nothing in C#, so this is harmless for
        /// views that returned early in OnActivated.
        /// </summary>
        protected override void OnDeactivated() {
            DevExpress.ExpressApp.SystemModule.RefreshController refreshController = Frame.GetController<DevExpress.ExpressApp.SystemModule.RefreshController>();
            if (refreshController != null) {
                refreshController.RefreshAction.ExecuteCompleted -= RefreshActionOnExecuteCompleted;
            }
            GridView gridView = GetGridView();
            if (gridView != null) {
                gridView.Click -= GridViewOnClick;
            }
            View.ControlsCreated -= ViewOnControlsCreated;
            base.OnDeactivated();
        }

        private void SetImageAndCaptionToShowAllRecords() {
            partLoadAction.ImageName = null;
            partLoadAction.Caption = Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringAll);
            partLoadAction.ToolTip = Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringAllShown);
        }

        /// <summary>
        /// The text uses _records, so call this after _records is updated to show the new cap.
        /// </summary>
        private void SetImageAndCaptionToLimitShow() {
            partLoadAction.ImageName = null;
            partLoadAction.Caption = string.Format("{0} {1} ", Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringTop), _records);
            partLoadAction.ToolTip = string.Format("{0} {1} {2}.", Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringTopShown), _records, Localization.FentaniaWinLocalizer.Active.GetLocalizedString(Localization.ItemsStringId.StringRecords));
        }
    }
}
