/*
 * Edits a view id property through an ASPxComboBox of the application's model views. The
 * constructor reads an optional view kind from DataSourceCriteria, and Setup supplies the
 * application. The edit control lists only views of that kind, after an empty first item that
 * stands for no value.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Web.ASPxEditors;

namespace Fentania.Editors.Web {
    /// <summary>
    /// Combo box for a string property holding an application view Id, limited to one view type
    /// when the model's DataSourceCriteria names it (DashboardView, DetailView or ListView).
    /// </summary>
    public class WebViewIdPropertyEditor : ASPxPropertyEditor, IComplexViewItem {
        private readonly ViewType _viewType = ViewType.Any;
        private XafApplication _application;

        public WebViewIdPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            if (string.IsNullOrEmpty(model.DataSourceCriteria)) return;
            // The parse ignores case, so "listview" selects ListView.
            Enum.TryParse(model.DataSourceCriteria, true, out _viewType);
        }
        protected override WebControl CreateEditModeControlCore() {
            ASPxComboBox comboBox = RenderHelper.CreateASPxComboBox();
            comboBox.Items.Add(string.Empty, null);
            // If Setup has not supplied an application yet, the combo holds only the empty item.
            if (_application != null && _application.Model != null) {
                // Any keeps every view, ListView keeps list views and DetailView keeps detail
                // views. DashboardView matches both comparisons only for views that are neither
                // list nor detail views.
                foreach (IModelView view in _application.Model.Views.Cast<IModelView>().Where(v => _viewType == ViewType.Any
                    || (_viewType == ViewType.ListView) == (v is IModelListView) && (_viewType == ViewType.DetailView) == (v is IModelDetailView))) {
                    // The text reads "Id (Caption)" when a caption exists, while the stored value
                    // is always the bare id.
                    comboBox.Items.Add(view.Id + (string.IsNullOrEmpty(view.Caption) ? string.Empty : " (" + view.Caption + ")"), view.Id);
                }
            }
            comboBox.ValueChanged += ExtendedEditValueChangedHandler;
            return comboBox;
        }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            _application = application;
        }
    }
}
