/*
 * Lists the application model's views as rows of id, caption and view type for a view id editor,
 * either all of them or one view type only. Without an application or a model, the list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Win {
    /// <summary>
    /// The application's views offered by the view id editor, of one view type or of all.
    /// </summary>
    public static class ViewIdPropertyEditorHelper {
        public class ViewsDataSource {
            public string Id { get; set; }
            public string Caption { get; set; }
            public ViewType ViewType { get; set; }
        }

        public static IEnumerable<ViewsDataSource> GetDataSource(XafApplication application, ViewType viewType) {
            if (application == null || application.Model == null) return new ViewsDataSource[0];
            return application.Model.Views.Cast<IModelView>()
                .Select(v => new ViewsDataSource { Id = v.Id, Caption = v.Caption, ViewType = v is IModelListView ? ViewType.ListView : v is IModelDetailView ? ViewType.DetailView : ViewType.DashboardView })
                .Where(v => viewType == ViewType.Any || v.ViewType == viewType).ToList();
        }
    }
}
