/*
 * Hosts list data in an advanced banded grid by replacing the view built by the base grid editor
 * with a new banded view. That view gets the base view's column settings and routes selection,
 * focus, click and cell-style events back into the base editor's notifications. Setup has to run
 * before AddColumn, because it stores the collection source and repository factory that AddColumn
 * reads. The shared _mPropertyNames map links grid field names to model property names:
 * OnColumnCreated fills it, AddColumn checks it for duplicates, and RemoveColumn relies on it. The
 * editor also supplies band model synchronization, header popup-menu checks and row ordering for
 * other components.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraEditors.Container;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Fentania.Editors.Win.Model;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.Utils.Menu;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Localization;
using DevExpress.Persistent.Base;
using DevExpress.Data;
using System.ComponentModel;

namespace Fentania.Editors.Win {
	/// <summary>
	/// List editor whose main view is an AdvBandedGridView. The GridView property hides the base
	/// property, so base.GridView is used explicitly where the base view is meant.
	/// </summary>
	public class AdvancedBandedListEditor : GridListEditor, IDXPopupMenuHolder, IControlOrderProvider {
		public const string DefaultBandId = "Default";
		public const string DefaultBandCaption = "Default Band";
		/// <summary>
		/// Stored by Setup and read by AddColumn for the permission check, so AddColumn
		/// dereferences it only after Setup.
		/// </summary>
		private CollectionSourceBase _collectionSource;
		/// <summary>
		/// Holds columns created by AddColumn with their model property names. RemoveColumn removes
		/// entries and Dispose clears it.
		/// </summary>
		readonly Dictionary<GridColumn, string> _columnsProperties;
		/// <summary>
		/// True when the most recent selection change added rows. OnSelectionChanged then restores
		/// a selection if none remains.
		/// </summary>
		private bool _isForceSelectRow;
		/// <summary>
		/// Null until CreateControlsCore builds the view, and null again after Dispose, which is
		/// why most members check it first.
		/// </summary>
		public AdvBandedGridView GridView { get; private set; }
		/// <summary>
		/// Maps a column FieldName to its model PropertyName. A FieldName can differ from the
		/// property, for example when a binding or displayable name is used.
		/// </summary>
		readonly Dictionary<string, string> _mPropertyNames = new Dictionary<string, string>();

		public AdvancedBandedListEditor(IModelListView info)
			: base(info) {
			_columnsProperties = new Dictionary<GridColumn, string>();
		}

		#region remove column

		/// <summary>
		/// Precondition: column.FieldName must already be registered by OnColumnCreated, otherwise
		/// the dictionary indexer throws KeyNotFoundException. The matching model column node is
		/// deleted if present.
		/// </summary>
		private void RemoveColumnInfo(GridColumn column) {
			var propertyName = _mPropertyNames[column.FieldName];
			IModelColumn columnInfo = Model.Columns[propertyName];
			if (columnInfo != null) {
				columnInfo.Remove();
			}
		}

		/// <summary>
		/// Matches a column whose FieldName equals propertyName or propertyName followed by "!".
		/// For "Owner", both "Owner" and "Owner!" match. It removes the model node, both map
		/// entries and the grid column. If GridView is null or nothing matches, it throws
		/// ArgumentException.
		/// </summary>
		public void RemoveColumn(string propertyName) {
			Boolean hasColumImplemented = false;
			if (GridView != null) {
				foreach (BandedGridColumn column in GridView.Columns.Cast<BandedGridColumn>().Where(column => (column.FieldName == propertyName || column.FieldName == propertyName + "!"))) {
					RemoveColumnInfo(column);
					_columnsProperties.Remove(column);
					_mPropertyNames.Remove(column.FieldName);
					GridView.Columns.Remove(column);
					hasColumImplemented = true;
					// Only the first match is removed, and leaving here also stops enumerating
					// Columns right after it was modified by Remove.
					break;
				}
			}
			if (!hasColumImplemented) {
				throw new ArgumentException(
					string.Format(
						ExceptionLocalizerTemplate<SystemExceptionResourceLocalizer, ExceptionId>.GetExceptionMessage(ExceptionId.PropertyNameNotRegistered),
						propertyName), "PropertyName");
			}
		}

		#endregion

		#region create control

		/// <summary>
		/// The base creates the GridControl. Here its MainView is swapped for the banded view, the
		/// base view's columns are copied in, and the model is applied only after those columns
		/// exist.
		/// </summary>
		protected override object CreateControlsCore() {
			object result = base.CreateControlsCore();
			if (result != null && result is GridControl) {
				var gridControl = (GridControl)result;
				gridControl.MainView = CreateView();
				GridView.Columns.Clear();
				GridView.ColumnChanged += GridView_ColumnChanged;
				RefreshColumns();
				ApplyModel();
			}
			return result;
		}

		private AdvBandedGridView CreateView() {
			GridView = CreateViewCore();
			return GridView;
		}

		/// <summary>
		/// AutoPopulateColumns is off, so only copied or explicitly added columns appear. The group
		/// panel, footer, filter state and optional auto filter row come from the list view model.
		/// </summary>
		private AdvBandedGridView CreateViewCore() {
			var result = new AdvBandedGridView();
			SubscribeGridViewEvents(result);
			result.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			result.OptionsBehavior.Editable = true;
			result.OptionsBehavior.AllowIncrementalSearch = true;
			result.OptionsBehavior.AutoSelectAllInEditor = false;
			result.OptionsBehavior.AutoPopulateColumns = false;
			result.OptionsBehavior.FocusLeaveOnTab = true;
			result.OptionsSelection.MultiSelect = true;
			result.OptionsSelection.EnableAppearanceFocusedCell = true;
			result.OptionsNavigation.AutoFocusNewRow = true;
			result.OptionsNavigation.AutoMoveRowFocus = true;
			result.OptionsView.ShowDetailButtons = false;
			result.OptionsDetail.EnableMasterViewMode = false;
			result.OptionsView.ShowIndicator = true;
			result.OptionsView.ShowGroupedColumns = false;
			// Applies only when the model implements the auto filter row interface; otherwise the
			// view default stays.
			if (Model is IModelListViewShowAutoFilterRow) {
				result.OptionsView.ShowAutoFilterRow = ((IModelListViewShowAutoFilterRow)Model).ShowAutoFilterRow;
			}
			result.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
			result.OptionsView.ShowGroupPanel = Model.IsGroupPanelVisible;
			result.OptionsView.ShowFooter = Model.IsFooterVisible;
			result.FocusRectStyle = DrawFocusRectStyle.CellFocus;
			result.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
			result.ActiveFilterEnabled = Model.FilterEnabled;
			return result;
		}

		private void SubscribeGridViewEvents(AdvBandedGridView gridView) {
			gridView.SelectionChanged += gridView_SelectionChanged;
			gridView.FocusedRowChanged += gridView_FocusedRowChanged;
			gridView.Click += gridView_Click;
			gridView.RowCellStyle += gridView_RowCellStyle;
		}

		/// <summary>
		/// The flag records whether this change was an addition, so OnSelectionChanged can tell a
		/// removal from an addition.
		/// </summary>
		void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			_isForceSelectRow = e.Action == CollectionChangeAction.Add;
			OnSelectionChanged();
		}

		/// <summary>
		/// After notifying the base, if an addition still left zero selected rows, the focused row
		/// is selected so the selection stays non-empty.
		/// </summary>
		protected override void OnSelectionChanged() {
			base.OnSelectionChanged();
			SelectedChangedRaised = true;
			if (GridView.SelectedRowsCount == 0 && _isForceSelectRow) {
				XtraGridUtils.SelectFocusedRow(GridView);
			}
		}

		/// <summary>
		/// Write-only setter that assigns the base class's private selectedChangedRaised field
		/// through reflection; if that field cannot be found, nothing happens.
		/// </summary>
		private bool SelectedChangedRaised {
			set {
				var privateProperty = typeof(GridListEditor).GetField("selectedChangedRaised",
								  System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				if (privateProperty != null) {
					privateProperty.SetValue(this, value);
				}
			}
		}

		void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
			OnFocusedObjectChanged();
		}

		/// <summary>
		/// Single-click processing runs only when the model-driven ProcessSelectedItemBySingleClick
		/// is set; otherwise the base handling decides.
		/// </summary>
		void gridView_Click(object sender, EventArgs e) {
			if (ProcessSelectedItemBySingleClick) {
				ProcessMouseClick(e);
			}
		}

		/// <summary>
		/// Acts only when a data row is focused (handle &gt;= 0) and the click hit a row cell. The
		/// mouse args are marked handled before the selected item is processed.
		/// </summary>
		protected override void ProcessMouseClick(EventArgs e) {
			if (GridView.FocusedRowHandle >= 0) {
				var ea = DXMouseEventArgs.GetMouseArgs(Grid, e);
				GridHitInfo gridInfo = GridView.CalcHitInfo(ea.Location);
				if (gridInfo.InRow && (gridInfo.HitTest == GridHitTest.RowCell)) {
					ea.Handled = true;
					OnProcessSelectedItem();
				}
			}
		}

		/// <summary>
		/// The auto filter row is skipped. XafGridColumn exposes its PropertyName, and other
		/// columns fall back to FieldName, so appearance rules receive a property name in both
		/// cases.
		/// </summary>
		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			if (e.RowHandle != GridControl.AutoFilterRowHandle) {
				var propertyName = (e.Column is XafGridColumn)
									  ? ((XafGridColumn)e.Column).PropertyName
									  : e.Column.FieldName;
				OnCustomizeAppearance(propertyName, new AppearanceObjectAdapter(e.Appearance), e.RowHandle);
			}
		}

		/// <summary>
		/// Runs on every column change and turns focused-cell appearance back on, keeping the
		/// setting made in CreateViewCore.
		/// </summary>
		private void GridView_ColumnChanged(object sender, EventArgs e) {
			GridView.OptionsSelection.EnableAppearanceFocusedCell = true;
		}

		/// <summary>
		/// Copies each column of the base editor's view into a new BandedGridColumn. If the base
		/// view is null, the banded view keeps no columns.
		/// </summary>
		private void RefreshColumns() {
			XafGridView gridView = base.GridView;
			if (gridView == null) {
				return;
			}
			foreach (GridColumn column in gridView.Columns) {
				var bandedGridColumn = new BandedGridColumn();
				AssignBandedGridColumn(bandedGridColumn, column);
				GridView.Columns.Add(bandedGridColumn);
			}
		}

		/// <summary>
		/// Copies layout, appearance, formatting, summary and option settings one property at a
		/// time. RefreshColumns calls this before adding the column to a view, so View is null
		/// there and AbsoluteIndex is not copied on that path.
		/// </summary>
		private void AssignBandedGridColumn(BandedGridColumn bandedColumn, GridColumn column) {
			bandedColumn.UnboundType = column.UnboundType;
			bandedColumn.Tag = column.Tag;
			bandedColumn.SortMode = column.SortMode;
			bandedColumn.FilterMode = column.FilterMode;
			bandedColumn.GroupInterval = column.GroupInterval;
			bandedColumn.ShowButtonMode = column.ShowButtonMode;
			bandedColumn.CustomizationCaption = column.CustomizationCaption;
			bandedColumn.Caption = column.Caption;
			bandedColumn.ColumnEdit = column.ColumnEdit;
			bandedColumn.FieldName = column.FieldName;
			bandedColumn.Fixed = column.Fixed;
			bandedColumn.ImageAlignment = column.ImageAlignment;
			bandedColumn.ImageIndex = column.ImageIndex;
			bandedColumn.MinWidth = column.MinWidth;
			bandedColumn.Name = column.Name;
			bandedColumn.ToolTip = column.ToolTip;
			bandedColumn.AppearanceCell.AssignInternal(column.AppearanceCell);
			bandedColumn.AppearanceHeader.AssignInternal(column.AppearanceHeader);
			bandedColumn.VisibleIndex = column.VisibleIndex;
			bandedColumn.Visible = column.Visible;
			bandedColumn.Width = column.Width;
			bandedColumn.SummaryItem.Assign(column.SummaryItem);
			if (bandedColumn.View != null) {
				bandedColumn.AbsoluteIndex = column.AbsoluteIndex;
			}
			bandedColumn.ColumnHandle = column.ColumnHandle;
			bandedColumn.DisplayFormat.Assign(column.DisplayFormat);
			bandedColumn.OptionsColumn.Assign(column.OptionsColumn);
			bandedColumn.OptionsFilter.Assign(column.OptionsFilter);
		}

		/// <summary>
		/// Besides the base setup, keeps the collection source and builds the repository editor
		/// factory from its object space. AddColumn needs both.
		/// </summary>
		public override void Setup(CollectionSourceBase collectionSource, XafApplication application) {
			base.Setup(collectionSource, application);
			_collectionSource = collectionSource;
			RepositoryFactory = new RepositoryEditorsFactory(application, collectionSource.ObjectSpace);
		}

		#endregion

		#region override base methods

		/// <summary>
		/// The getter reads the focused row's object. The setter finds the object's index in the
		/// DataSource list, converts it to a row handle and selects that row, expanding it only
		/// when the focused handle is valid.
		/// </summary>
		public override object FocusedObject {
			get {
				if (GridView == null) {
					return null;
				}
				return XtraGridUtils.GetFocusedRowObject(GridView);
			}
			set {
				var focusedList = DataSource as IList;
				if ((value == null) || (GridView == null) || (focusedList == null)) {
					return;
				}
				XtraGridUtils.SelectRowByHandle(GridView, GridView.GetRowHandle(focusedList.IndexOf(value)));
				if (XtraGridUtils.HasValidRowHandle(GridView)) {
					GridView.SetRowExpanded(GridView.FocusedRowHandle, true, true);
				}
			}
		}

		/// <summary>
		/// Group rows (negative handles) and null rows are left out, and the list is returned
		/// read-only, so callers cannot change the editor's selection through it.
		/// </summary>
		public override IList GetSelectedObjects() {
			var list = new List<object>();
			if (GridView != null) {
				int[] rows = GridView.GetSelectedRows();
				if (rows != null && rows.Length > 0) {
					list.AddRange(from num in rows where !IsGroupRowHandle(num) select GridView.GetRow(num) into row where row != null select row);
				}
			}
			return list.AsReadOnly();
		}

		/// <summary>
		/// Any negative handle counts as non-data here, which covers group rows and other special
		/// rows.
		/// </summary>
		private bool IsGroupRowHandle(int handle) {
			return handle < 0;
		}

		/// <summary>
		/// Registers FieldName to PropertyName, replacing an earlier entry for the same FieldName,
		/// and renames the column after the property. Columns with an empty FieldName or
		/// PropertyName are not registered.
		/// </summary>
		protected override void OnColumnCreated(GridColumn column, IModelColumn columnInfo) {
			base.OnColumnCreated(column, columnInfo);
			if (column == null || columnInfo == null ||
				string.IsNullOrEmpty(column.FieldName) || string.IsNullOrEmpty(columnInfo.PropertyName)) {
				return;
			}
			if (_mPropertyNames.ContainsKey(column.FieldName)) {
				_mPropertyNames[column.FieldName] = columnInfo.PropertyName;
			} else {
				_mPropertyNames.Add(column.FieldName, columnInfo.PropertyName);
			}
			column.Name = columnInfo.PropertyName;
		}

		/// <summary>
		/// Throws ArgumentException if the property already has a column. A model column node is
		/// created when missing, and the banded column is configured from type metadata and a
		/// repository editor. The data controller is repopulated if it does not yet know the field.
		/// </summary>
		public GridColumn AddColumn(IModelColumn columnInfo) {
			//Check if column already added.
			if (_mPropertyNames.ContainsValue(columnInfo.PropertyName)) {
				throw new ArgumentException(
					string.Format(ExceptionLocalizerTemplate<SystemExceptionResourceLocalizer, ExceptionId>.GetExceptionMessage(ExceptionId.PropertyNameAlreadyRegistered),
								  columnInfo.PropertyName), "ColumnInfo");
			}
			//Check if model column has been created, if not, add it.
			if (Model.Columns[columnInfo.PropertyName] == null) {
				Model.Columns.AddNode<IModelColumn>(columnInfo.Id);
			}

			var xafGridColumn = new BandedGridColumn();
			_columnsProperties.Add(xafGridColumn, columnInfo.PropertyName);
			GridView.Columns.Add(xafGridColumn);
			// When the property is found in the type info, the binding name becomes the field.
			// Enums sort by value and other non-simple types by display text. Class types filter
			// by display text and all others by value.
			IMemberInfo memberInfo
				= XafTypesInfo.Instance.FindTypeInfo(ObjectType).FindMember(columnInfo.PropertyName);
			if (memberInfo != null) {
				xafGridColumn.FieldName = memberInfo.BindingName;
				if (memberInfo.MemberType.IsEnum) {
					xafGridColumn.SortMode = ColumnSortMode.Value;
				} else if (!SimpleTypes.IsSimpleType(memberInfo.MemberType)) {
					xafGridColumn.SortMode = ColumnSortMode.DisplayText;
				}
				if (SimpleTypes.IsClass(memberInfo.MemberType)) {
					xafGridColumn.FilterMode = ColumnFilterMode.DisplayText;
				} else {
					xafGridColumn.FilterMode = ColumnFilterMode.Value;
				}
			} else {
				xafGridColumn.FieldName = columnInfo.PropertyName;
			}
			RefreshColumn(columnInfo, xafGridColumn);

			// Editor setup needs both type metadata and the factory from Setup. The column stays
			// editable when the item shows data in a drop-down window, even if the editor
			// disallows editing.
			if (memberInfo != null) {
				if (RepositoryFactory != null) {
					var isPropertyReadOnly = !(DataManipulationRight.CanRead(ObjectType, columnInfo.PropertyName, null, _collectionSource, _collectionSource.ObjectSpace));
					RepositoryItem item = RepositoryFactory.CreateRepositoryItem(isPropertyReadOnly, columnInfo, ObjectType);
					if (item != null) {
						GridView.GridControl.RepositoryItems.Add(item);
						xafGridColumn.ColumnEdit = item;
						xafGridColumn.OptionsColumn.AllowEdit = IsDataShownOnDropDownWindow(item) || AllowEdit;
						xafGridColumn.AppearanceCell.Options.UseTextOptions = true;
						xafGridColumn.AppearanceCell.TextOptions.HAlignment =
							WinAlignmentProvider.GetAlignment(memberInfo.MemberType);
						item.ReadOnly |= !AllowEdit;
						if (item is ILookupEditRepositoryItem) {
							xafGridColumn.FilterMode = ColumnFilterMode.Value;
						}
						if (item is RepositoryItemPictureEdit && ((RepositoryItemPictureEdit)item).CustomHeight > 0) {
							GridView.OptionsView.RowAutoHeight = true;
						}
					}
				}
				// Without an editor, a non-list property is shown read-only through its
				// displayable property name.
				if ((xafGridColumn.ColumnEdit == null) && !(typeof(IList).IsAssignableFrom(memberInfo.MemberType))
					) {
					xafGridColumn.OptionsColumn.AllowEdit = false;
					xafGridColumn.FieldName = GetDisplayablePropertyName(columnInfo.PropertyName);
				}
			}
			OnColumnCreated(xafGridColumn, columnInfo);
			// Repopulating is skipped while the grid is loading and when the data controller
			// already has a column for this field.
			if (!GridView.GridControl.IsLoading && (GridView.DataController.Columns.GetColumnIndex(xafGridColumn.FieldName) == -1)) {
				GridView.DataController.RePopulateColumns();
			}
			return xafGridColumn;
		}

		/// <summary>
		/// Copies caption, format, grouping, sorting and width from the model. An empty caption
		/// falls back to FieldName, and a custom DisplayFormat is applied to both display and group
		/// formats.
		/// </summary>
		private void RefreshColumn(IModelColumn frameColumn, GridColumn column) {
			column.Caption = frameColumn.Caption;
			if (string.IsNullOrEmpty(column.Caption)) {
				column.Caption = column.FieldName;
			}
			if (!string.IsNullOrEmpty(frameColumn.DisplayFormat)) {
				column.DisplayFormat.FormatString = frameColumn.DisplayFormat;
				column.DisplayFormat.FormatType = FormatType.Custom;
				column.GroupFormat.FormatString = frameColumn.DisplayFormat;
				column.GroupFormat.FormatType = FormatType.Custom;
			}
			column.GroupIndex = frameColumn.GroupIndex;
			column.SortIndex = frameColumn.SortIndex;
			column.SortOrder = frameColumn.SortOrder;
			column.Width = frameColumn.Width;
			// VisibleIndex is assigned only when the model gives an index that differs from the
			// current one.
			if (frameColumn.Index != null) {
				if (column.VisibleIndex != frameColumn.Index.Value || frameColumn.Index == null) {
					column.VisibleIndex = frameColumn.Index.Value;
				}
			}
		}


		#endregion

		#region model sync

		/// <summary>
		/// Adds the band synchronizer to the base synchronizers. The cast requires the model to
		/// implement IModelListViewAdvancedBanded, otherwise it throws InvalidCastException.
		/// </summary>
		protected override List<IModelSynchronizable> CreateModelSynchronizers() {
			List<IModelSynchronizable> result = base.CreateModelSynchronizers();
			result.Add(new BandsListEditorModelSynchronizer(this, (IModelListViewAdvancedBanded)Model));
			return result;
		}

		#endregion

		#region dispose

		private void UnsubscribeGridViewEvents() {
			GridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
			GridView.SelectionChanged -= gridView_SelectionChanged;
			GridView.Click -= gridView_Click;
			GridView.RowCellStyle -= gridView_RowCellStyle;
		}

		/// <summary>
		/// Detaches the view's event handlers before disposing the view and nulling GridView, then
		/// lets the base dispose its own resources.
		/// </summary>
		public override void Dispose() {
			if (GridView != null) {
				_columnsProperties.Clear();
				UnsubscribeGridViewEvents();
				GridView.Dispose();
				GridView = null;
			}
			base.Dispose();
		}

		#endregion

		#region IDXPopupMenuHolder members

		public System.Windows.Forms.Control PopupSite { get { return Grid; } }
		/// <summary>
		/// Converts the screen point to grid client coordinates. A menu is allowed only over a
		/// band, column header, footer or column button.
		/// </summary>
		public bool CanShowPopupMenu(System.Drawing.Point position) {
			if (Grid != null) {
				if (Grid.MainView is AdvBandedGridView gridView) {
                    switch (gridView.CalcHitInfo(Grid.PointToClient(position)).HitTest) {
						case BandedGridHitTest.Band:
						case BandedGridHitTest.Column:
						case BandedGridHitTest.Footer:
						case BandedGridHitTest.ColumnButton:
							return true;
						default:
							return false;
					}
				}
			}
			return false;
		}

		public void SetMenuManager(IDXMenuManager manager) {
			if (Grid != null) {
				Grid.MenuManager = manager;
			}
		}
		#endregion
		#region IControlOrderProvider members

		/// <summary>
		/// Maps the object's list index to a row handle. An int.MinValue handle, or a missing list
		/// or view, yields -1.
		/// </summary>
		int IControlOrderProvider.GetIndexByObject(object obj) {
			int result = -1;
			var list = DataSource as IList;
			if ((list != null) && (GridView != null)) {
				int index = list.IndexOf(obj);
				result = GridView.GetRowHandle(index);
				if (result == int.MinValue) {
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// The index is used directly as a row handle.
		/// </summary>
		object IControlOrderProvider.GetObjectByIndex(int index) {
			if ((GridView != null) && (GridView.DataController != null)) {
				return GridView.GetRow(index);
			}
			return null;
		}

		/// <summary>
		/// Walks handles 0 to DataRowCount - 1, so the objects come in the view's current row
		/// order.
		/// </summary>
		IList IControlOrderProvider.GetOrderedObjects() {
			var result = new List<object>();
			if ((GridView != null) && (GridView.GridControl != null)) {
				for (int i = 0; i < GridView.DataRowCount; ++i) {
					result.Add(GridView.GetRow(i));
				}
			}
			return result;
		}

		#endregion
	}
}
