/*
 * A property editor that lets the user pick a view identifier from a drop-down of the
 * application's views, optionally limited to one view type. The constructor reads the limit from
 * the model's DataSourceCriteria, Setup stores the application, and CreateControlCore builds the
 * lookup list from both, so Setup must run before the control is created. ReadValueCore then shows
 * the stored id only if it appears in that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentania.Editors.Localization;

namespace Fentania.Editors.Win {
    public class WinViewIdPropertyEditor : DXPropertyEditor, IComplexViewItem {
        private readonly ViewType _viewType;
        private XafApplication _application;
        private IEnumerable<ViewIdPropertyEditorHelper.ViewsDataSource> _dataSource;

        public WinViewIdPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            // DataSourceCriteria is matched case-insensitively against dashboardview, detailview
            // and listview; any other text, or an empty value, keeps ViewType.Any.
            _viewType = ViewType.Any;
            if (string.IsNullOrEmpty(model.DataSourceCriteria)) return;
            if (model.DataSourceCriteria.ToLower() == "dashboardview") {
                _viewType = ViewType.DashboardView;
            }
            if (model.DataSourceCriteria.ToLower() == "detailview") {
                _viewType = ViewType.DetailView;
            }
            if (model.DataSourceCriteria.ToLower() == "listview") {
                _viewType = ViewType.ListView;
            }
        }
        protected override object CreateControlCore() {
            var lookUp = new LookUpEdit();
            _dataSource = ViewIdPropertyEditorHelper.GetDataSource(_application, _viewType);
            lookUp.Properties.DataSource = _dataSource;
            lookUp.Properties.Columns.Add(new LookUpColumnInfo("Id", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.ViewIdPropertyEditorId)));
            lookUp.Properties.Columns.Add(new LookUpColumnInfo("Caption", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.ViewIdPropertyEditorCaption)));
            lookUp.Properties.Columns.Add(new LookUpColumnInfo("ViewType", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.ViewIdPropertyEditorViewType)));
            // Id is both the displayed text and the stored value, so the property holds a plain
            // view id string.
            lookUp.Properties.DisplayMember = "Id";
            lookUp.Properties.ValueMember = "Id";
            lookUp.Properties.BestFitMode = BestFitMode.BestFit;
            lookUp.Properties.NullValuePromptShowForEmptyValue = true;
            lookUp.Properties.NullValuePrompt = EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.ViewIdPropertyEditorViewNotFound);
            return lookUp;
        }
        protected override void ReadValueCore() {
            base.ReadValueCore();
            var value = string.Empty;
            if (PropertyValue != null) value = PropertyValue as string;
            // A stored id that is missing from the list, or a value that is not a string, is shown
            // as empty with the not-found prompt instead of an unknown entry.
            Control.EditValue = _dataSource.Any(a => a.Id == value) ? value : string.Empty;
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            _application = application;
        }
    }
}
