// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // A web list view's Edit action: opens the selected object's detail view (web detail views open in Edit mode).
    public class ListViewController : ViewController<ListView> {
        public ListViewController() {
            EditAction = new SimpleAction(this, "Edit", PredefinedCategory.RecordEdit);
            EditAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            EditAction.Execute += (sender, e) => {
                e.ShowViewParameters.CreatedView = Application.CreateDetailView(ObjectSpace, e.CurrentObject, View);
            };
        }
        public SimpleAction EditAction { get; private set; }
    }
}
