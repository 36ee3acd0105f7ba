/*
 * Shows the object held in one property as a DevExpress vertical grid: one row per property editor
 * of a detail view model, grouped under category rows. CreateControlCore builds the grid once,
 * then builds rows, binds a one-element data source and restores a saved layout. ReadValueCore
 * rebuilds the rows and rebinds on every read. The detail view comes from CustomFindDetailView
 * subscribers, then from the model's VerticalGridDetailView, or else from the value's default
 * detail view. Setup creates the RepositoryFactory; rows built before it exists get no editors.
 * Layouts are kept in the model as Base64 of GZip data, and only while IsNeedSaveState is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Fentania.Editors.Model;
using Fentania.Editors.Win.Model;

namespace Fentania.Editors.Win
{
    public class VerticalGridPropertyEditor : PropertyEditor, IComplexViewItem
    {
        #region 自动实现的属性

        protected XafApplication Application { get; private set; }

        protected IObjectSpace ObjectSpace { get; private set; }

        /// <summary>
        /// Gates both LoadModel and SaveModelCore. It starts from the model's SaveLayout and may be
        /// overwritten by a handled CustomFindDetailView event. It is cleared when the detail view
        /// is taken from the value's own type.
        /// </summary>
        public bool IsNeedSaveState { get; protected set; }

        #endregion
        #region 内部字段

        private event EventHandler<CustomFindDetailViewEventArgs> _customFindDetailView;

        #endregion
        #region 构造函数

        public VerticalGridPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
            // Models of other types leave IsNeedSaveState false, so no layout is loaded or saved.
            var vgModel = model as IModelWinVerticalGridPropertyEditor;
            if (vgModel != null)
            {
                IsNeedSaveState = vgModel.SaveLayout;
            }
        }

        #endregion
        #region 重写 释放资源

        /// <summary>
        /// Drops the grid reference and the category cache, so the next CreateControlCore builds a
        /// new grid and new category rows instead of reusing rows of a released control.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly)
        {
            Grid = null;
            _categories.Clear();
            base.BreakLinksToControl(unwireEventsOnly);
        }

        #endregion

        #region CreateVGridControl
        /// <summary>
        /// Override point for a derived grid type; it is called only when no grid exists yet.
        /// </summary>
        protected virtual VGridControl CreateVGridControl()
        {
            return new VGridControl();
        }
        #endregion

        #region CreateControlCore

        protected override object CreateControlCore()
        {
            // An existing grid is reused; a new one is built only after BreakLinksToControl has
            // set Grid to null.
            if (Grid == null)
            {
                Grid = CreateVGridControl();

                ((ISupportInitialize)(Grid)).BeginInit();
                // BeginInit and EndInit bracket the whole setup. The finally keeps EndInit paired
                // with BeginInit even when a step throws.
                try
                {
                    Grid.MinimumSize = new Size(200, 100);
                    Grid.Dock = DockStyle.Fill;
                    Grid.AllowDrop = false;
                    Grid.TabStop = true;
                    Grid.LayoutStyle = LayoutViewStyle.DoubleRecord;
                    // Rows are created before LoadModel restores the layout, so the restored
                    // layout applies to the rows just built.
                    UpdateRows();
                    LoadDataSource();
                    LoadModel();
                }
                finally
                {
                    ((ISupportInitialize)(Grid)).EndInit();
                }
            }
            return Grid;
        }

        #endregion

        #region 内部字段 ******_categories**

        /// <summary>
        /// Maps a category name to its CategoryRow so that rows of the same category share one
        /// parent. It is cleared whenever rows are rebuilt or the control is released.
        /// </summary>
        private readonly Dictionary<string, CategoryRow> _categories = new Dictionary<string, CategoryRow>();

        #endregion
        #region UpdateRows

        /// <summary>
        /// Chooses the detail view model and object type, then rebuilds the rows. Example: with no
        /// handler and a null VerticalGridDetailView, a value whose type XafTypesInfo knows uses
        /// that type's default detail view and turns layout saving off. If the value is also null,
        /// the grid is emptied.
        /// </summary>
        protected void UpdateRows()
        {
            Grid.BeginUpdate();

            object propertyValue = PropertyValue;
            // The args start with the model's VerticalGridDetailView and the member's declared
            // type, so handlers see the defaults and may replace them.
            CustomFindDetailViewEventArgs args = new CustomFindDetailViewEventArgs(this, propertyValue)
            {
                ObjectType = MemberInfo.MemberType,
                ModelDetailView = ((IModelVerticalGridPropertyEditor)Model).VerticalGridDetailView
            };
            OnCustomFindDetailView(args);
            // SaveLayout counts only when a handler set Handled; otherwise IsNeedSaveState keeps
            // its previous value.
            if (args.Handled)
                IsNeedSaveState = args.SaveLayout;
            // With neither a view model nor a value there is nothing to show, so the rows are
            // removed.
            if (args.ModelDetailView == null && propertyValue == null)
            {
                Grid.Rows.Clear();
            }
            else
            {
                IModelDetailView detailView = null;
                Type objectType = null;
                // A view model from the args wins. Its ObjectType is taken as it is and used for
                // member lookup and permission checks.
                if (args.ModelDetailView != null)
                {
                    detailView = args.ModelDetailView;
                    objectType = args.ObjectType;
                }
                else
                {
                    // The fallback uses the value's runtime type, which may be a subclass of the
                    // member type. If the type is unknown, detailView stays null and CreateRows
                    // leaves an empty grid.
                    ITypeInfo tinfo = XafTypesInfo.Instance.FindTypeInfo(propertyValue.GetType());
                    if (tinfo != null)
                    {
                        objectType = tinfo.Type;
                        IModelClass classInfo = Model.Application.BOModel.GetClass(objectType);
                        if (classInfo != null)
                            detailView = classInfo.DefaultDetailView;
                        // Layout saving and loading are switched off for views picked from the
                        // value's type.
                        IsNeedSaveState = false;
                    }
                }
                CreateRows(detailView, objectType);
            }

            Grid.EndUpdate();
        }

        #endregion

        #region CreateRows

        /// <summary>
        /// Rows, repository items and the category cache are all cleared before adding, so a
        /// rebuild never duplicates rows or categories.
        /// </summary>
        private void CreateRows(IModelDetailView detailView, Type objectType)
        {
            Grid.Rows.Clear();
            Grid.RepositoryItems.Clear();
            _categories.Clear();
            if (detailView == null)
                return;

            var itemCollection = (IEnumerable)((ModelNode)detailView.Items).GetUnsortedChildren();
            // Only property editor items become rows; OfType skips every other item kind in the
            // view.
            var infos = itemCollection.OfType<IModelPropertyEditor>();

            foreach (IModelPropertyEditor info in infos)
            {
                AddRow(info, objectType);
            }
            // The target view's AllowEdit becomes a keyed entry of the editor's AllowEdit. A
            // read-only target view therefore makes the whole grid non-editable through
            // OnAllowEditChanged.
            AllowEdit["Target DetailView"] = detailView.AllowEdit;
        }

        #endregion

        #region OnAllowEditChanged()

        /// <summary>
        /// Keeps the grid's Editable option in line with the editor's combined AllowEdit whenever
        /// that value changes.
        /// </summary>
        protected override void OnAllowEditChanged()
        {
            base.OnAllowEditChanged();
            if (Grid != null && Grid.OptionsBehavior != null)
            {
                Grid.OptionsBehavior.Editable = AllowEdit;
            }
        }

        #endregion
        #region CustomFindDetailView
        public event EventHandler<CustomFindDetailViewEventArgs> CustomFindDetailView
        {
            add { _customFindDetailView += value; }
            remove { _customFindDetailView -= value; }
        }

        /// <summary>
        /// Handlers run in subscription order and share one args object, so a later handler sees
        /// the earlier changes and can override them.
        /// </summary>
        protected void OnCustomFindDetailView(CustomFindDetailViewEventArgs e)
        {
            if (_customFindDetailView != null)
            {
                _customFindDetailView(this, e);
            }
        }
        #endregion

        #region 内部方法 *** FindMemberInfoForRow***

        /// <summary>
        /// Returns null when the type has no member of that name; AddRow then binds the row to the
        /// raw property name.
        /// </summary>
        private static IMemberInfo FindMemberInfoForRow(IModelPropertyEditor itemInfo, Type objectType)
        {
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(objectType);
            return typeInfo.FindMember(itemInfo.PropertyName);
        }
        #endregion

        #region GetDisplayablePropertyName()

        /// <summary>
        /// Returns (for an Assosiated property) a name that can be used to display this property.
        /// </summary>
        protected string GetDisplayablePropertyName(string memberName)
        {
            return GetDisplayablePropertyName(ObjectTypeInfo, memberName);
        }

        /// <summary>
        /// Falls back to the given member name when no displayable member is found.
        /// </summary>
        private static string GetDisplayablePropertyName(ITypeInfo typeInfo, string memberName)
        {
            IMemberInfo mi = ReflectionHelper.FindDisplayableMemberDescriptor(typeInfo, memberName);
            return mi == null ? memberName : mi.BindingName;
        }

        #endregion

        #region 内部方法 AddRow ***

        /// <summary>
        /// Builds one EditorRow and places it under its category or at top level. A row is hidden
        /// if its Index is negative, if its member is a collection, non-public or hidden, or if the
        /// model hides it in detail views; hidden rows get no category or editor. Example: an Index
        /// of -1 gives Visible false, so the row goes in at top level without a RowEdit.
        /// </summary>
        protected EditorRow AddRow(IModelPropertyEditor itemInfo, Type objectType)
        {
            bool isGranted = true;
            // Permissions are checked only with a request-based security system; otherwise write
            // access counts as granted.
            if (SecuritySystem.Instance is IRequestSecurity)
            {
                isGranted = SecuritySystem.IsGranted(new ClientPermissionRequest(objectType, itemInfo.PropertyName, null, SecurityOperations.Write));
            }
            EditorRow row = new EditorRow();
            IMemberInfo item = FindMemberInfoForRow(itemInfo, objectType);
            // Members without a CategoryAttribute fall under the default category name.
            string category = CategoryAttribute.Default.Category;
            CategoryRow categoryRow = null;
            if (item != null)
            {
                row.Properties.FieldName = item.BindingName;
                CategoryAttribute ca = item.FindAttribute<CategoryAttribute>();
                if (ca != null)
                {
                    category = ca.Category;
                }
            }
            else
            {
                row.Properties.FieldName = itemInfo.PropertyName;
            }

            row.Properties.Caption = itemInfo.Caption;

            // A null Index counts as visible; only a negative Index hides the row.
            row.Visible = itemInfo.Index == null || itemInfo.Index.GetValueOrDefault() >= 0;

            // The row is read-only when write access is denied or the model item forbids editing.
            // The same rule is set again when a repository item is attached.
            row.Properties.ReadOnly = !isGranted || !itemInfo.AllowEdit;

            if (item != null)
            {
                // Collections never show as rows, whether they are flagged IsList or only
                // assignable to IList.
                row.Visible = row.Visible && (!item.IsList && !typeof(IList).IsAssignableFrom(item.MemberType)) && item.IsPublic && item.IsVisible;
                if (itemInfo.ModelMember != null && itemInfo.ModelMember.IsVisibleInDetailView != null)
                    row.Visible = row.Visible && itemInfo.ModelMember.IsVisibleInDetailView.Value;
                if (row.Visible)
                {
                    // An empty or whitespace category gives no category row, so the row stays at
                    // top level.
                    if (!string.IsNullOrWhiteSpace(category))
                    {
                        if (_categories.ContainsKey(category))
                            categoryRow = _categories[category];
                        else
                        {
                            // The first visible row of a category creates and adds the category
                            // row. Categories therefore appear in the order their first visible
                            // member is met.
                            _categories[category] = categoryRow = new CategoryRow(category);
                            Grid.Rows.Add(categoryRow);
                        }
                    }

                    if (RepositoryFactory != null)
                    {
                        bool isReadGranted = true;
                        if (SecuritySystem.Instance is IRequestSecurity)
                        {
                            isReadGranted = SecuritySystem.IsGranted(new ClientPermissionRequest(objectType, itemInfo.PropertyName, null, SecurityOperations.Read));
                        }
                        // Read denial is passed to the factory, which holds the
                        // ProtectedContentText set in Setup.
                        var item2 = RepositoryFactory.CreateRepositoryItem(!isReadGranted, itemInfo, objectType);
                        if (item2 != null)
                        {
                            Grid.RepositoryItems.Add(item2);
                            row.Properties.RowEdit = item2;
                            row.Properties.ReadOnly = !itemInfo.AllowEdit || !isGranted;
                            // The |= keeps the repository item read-only if the factory already
                            // made it so; nothing here makes it editable.
                            item2.ReadOnly |= !itemInfo.AllowEdit;
                            // The editor's display format is copied to the row so that the shown
                            // text matches the editor's formatting.
                            if (!item2.DisplayFormat.IsEmpty)
                            {
                                row.Properties.Format.FormatType = item2.DisplayFormat.FormatType;
                                row.Properties.Format.FormatString = item2.DisplayFormat.FormatString;
                            }
                        }
                    }
                    // With no editor built, the row is forced read-only and bound to the
                    // displayable member's binding name when one is found.
                    if (row.Properties.RowEdit == null && !typeof(IList).IsAssignableFrom(item.MemberType))
                    {
                        row.Properties.ReadOnly = true;
                        row.Properties.FieldName = GetDisplayablePropertyName(XafTypesInfo.Instance.FindTypeInfo(objectType), itemInfo.PropertyName);
                    }
                }
            }
            if (categoryRow == null)
            {
                Grid.Rows.Add(row);
            }
            else
            {
                categoryRow.ChildRows.Add(row);
            }
            return row;
        }
        /// <summary>
        /// Returns false so the base editor does not demand a setter on the member. The grid edits
        /// the properties of the object the member holds.
        /// </summary>
        protected override bool IsMemberSetterRequired()
        {
            return false;
        }
        #endregion

        #region RepositoryFactory

        /// <summary>
        /// Created in Setup. While it is null, AddRow leaves visible non-collection rows without
        /// editors and read-only.
        /// </summary>
        public RepositoryEditorsFactory RepositoryFactory { get; set; }

        #endregion

        #region Grid
        protected VGridControl Grid { get; private set; }
        #endregion

        #region DetailView
        protected DetailView DetailView
        {
            get { return View as DetailView; }
        }
        #endregion
        #region ReadValueCore()

        /// <summary>
        /// Rows are rebuilt on each read because the value's runtime type, and so its fallback
        /// detail view, may differ between reads.
        /// </summary>
        protected override void ReadValueCore()
        {
            UpdateRows();
            LoadDataSource();
        }

        #endregion

        #region LoadDataSource

        /// <summary>
        /// The value is wrapped in a one-element array because the grid binds to a list.
        /// GetControlValueCore reads element 0 back.
        /// </summary>
        protected void LoadDataSource()
        {
            var value = PropertyValue;
            Grid.DataSource = value == null ? null : new[] { value };
        }
        #endregion

        #region 实现接口

        #region 接口成员 **IComplexViewItem.Setup(...)**

        /// <summary>
        /// Keeps the object space and application, and builds the repository factory from them. The
        /// protected-content text comes from the application model.
        /// </summary>
        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            ObjectSpace = objectSpace;
            Application = application;
            RepositoryFactory = new RepositoryEditorsFactory(application, objectSpace)
            {
                ProtectedContentText = Model.Application.ProtectedContentText
            };
        }
        #endregion
        #endregion

        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// References are dropped only when disposing. The finally makes sure base cleanup runs
        /// even if clearing throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    Application = null;
                    ObjectSpace = null;
                    RepositoryFactory = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #endregion

        #region SaveModelCore
        /// <summary>
        /// Saves only when a grid exists and saving is enabled. The inner using disposes the GZip
        /// stream, which writes its final block before ToArray reads the buffer. The Base64 text
        /// goes into VerticalGridLayout, which LoadModel reverses.
        /// </summary>
        protected override void SaveModelCore()
        {
            if (Grid == null)
                return;
            if (!IsNeedSaveState)
                return;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Compress))
                {
                    Grid.SaveLayoutToStream(zip);
                }
                ((IModelWinVerticalGridPropertyEditor)Model).VerticalGridLayout = System.Convert.ToBase64String(stream.ToArray());
            }

        }
        #endregion

        #region LoadModel
        /// <summary>
        /// Reverses SaveModelCore: Base64 text is decoded, GZip-decompressed and restored into the
        /// grid. An empty setting returns early, and the finally still ends the update. A bad
        /// string or corrupt data only logs a warning and leaves the layout as built.
        /// </summary>
        protected void LoadModel()
        {
            if (Grid == null)
                return;
            if (!IsNeedSaveState)
                return;
            Grid.BeginUpdate();
            try
            {
                try
                {
                    var vgLayout = ((IModelWinVerticalGridPropertyEditor)Model).VerticalGridLayout;
                    if (string.IsNullOrWhiteSpace(vgLayout))
                        return;
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Convert.FromBase64String(vgLayout));
                    using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress))
                    {
                        Grid.RestoreLayoutFromStream(zip);
                    }
                }
                catch (Exception e)
                {
                    Tracing.Tracer.LogWarning("Can't restore VerticalGridLayout: {0}", e.Message);
                }
            }
            finally
            {
                Grid.EndUpdate();
            }
        }
        #endregion
        #region CaptionVisible

        /// <summary>
        /// The editor shows no caption of its own; the rows carry their own captions.
        /// </summary>
        public override bool IsCaptionVisible
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Returns the object bound in LoadDataSource, or null when there is no grid or no value.
        /// </summary>
        protected override object GetControlValueCore()
        {
            if (Grid != null)
            {
                IList list = Grid.DataSource as IList;
                if (list != null && list.Count > 0)
                {
                    return list[0];
                }
            }
            return null;
        }
    }
}
