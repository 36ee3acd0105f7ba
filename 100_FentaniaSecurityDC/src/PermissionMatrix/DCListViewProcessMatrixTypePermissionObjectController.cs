/*
 * Opens type permission matrix rows for editing as the underlying type permission object rather
 * than as the row itself. On selection, it obtains the row's source in a nested or a separate
 * object space and shows it in a modal popup detail view. It also intercepts application-wide
 * detail view creation for these rows. In both paths, a commit sets the row's Source to the saved
 * object fetched into the list's object space.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Security.DC.PermissionMatrix {
    public class DCListViewProcessMatrixTypePermissionObjectController : ViewController<ListView> {

        public DCListViewProcessMatrixTypePermissionObjectController() : base() {
            TargetObjectType = typeof(DCTypePermissionMatrixItem);
        }

        private void Application_DetailViewCreating(object sender, DetailViewCreatingEventArgs e) {
            // Only matrix rows are replaced, and other detail views are created as usual.
            if(e.Obj != null && e.Obj is DCTypePermissionMatrixItem) {
                DCTypePermissionMatrixItem permissionsObject = (e.Obj as DCTypePermissionMatrixItem);
                if (permissionsObject != null)
                {
                    IDCSecuritySystemTypePermissionObject source = permissionsObject.CreateSourceInSpecificObjectSpace(e.ObjectSpace);
                    e.View = Application.CreateDetailView(e.ObjectSpace, source, true);
                    // After commit, the source is fetched back into the list's object space so
                    // that the row reflects the saved values.
                    e.ObjectSpace.Committed += ((committedOs, args) => permissionsObject.Source =
                        ObjectSpace.GetObject(source));
                }
            }
        }


        protected override void OnActivated() {
            base.OnActivated();
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if(processObjectController != null) {
                processObjectController.CustomProcessSelectedItem += new EventHandler<CustomProcessListViewSelectedItemEventArgs>(processObjectController_CustomProcessSelectedItem);
                // The application-level handler is attached only when the process controller
                // exists, and it is detached under the same condition.
                Application.DetailViewCreating += new EventHandler<DetailViewCreatingEventArgs>(Application_DetailViewCreating);
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if(processObjectController != null) {
                processObjectController.CustomProcessSelectedItem -= new EventHandler<CustomProcessListViewSelectedItemEventArgs>(processObjectController_CustomProcessSelectedItem);
                Application.DetailViewCreating -= new EventHandler<DetailViewCreatingEventArgs>(Application_DetailViewCreating);
            }
        }

        void processObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
            DCTypePermissionMatrixItem permissionsObject = (e.InnerArgs.CurrentObject as DCTypePermissionMatrixItem);
            if (permissionsObject != null)
            {
                // A nested object space keeps the edits apart until the popup commits. Otherwise a
                // new object space is created for the owner's type.
                IObjectSpace objectSpace = Application.ShowViewStrategy.CanUseNestedObjectSpace() ? ObjectSpace.CreateNestedObjectSpace() : Application.CreateObjectSpace(permissionsObject.Owner.GetType());
                IDCSecuritySystemTypePermissionObject source = permissionsObject.CreateSourceInSpecificObjectSpace(objectSpace);
                objectSpace.Committed += ((committedOs, args) => permissionsObject.Source = ObjectSpace.GetObject(source));
                DetailView view = Application.CreateDetailView(objectSpace, source, true);
                ShowViewParameters svp = new ShowViewParameters(view);
                svp.TargetWindow = TargetWindow.NewModalWindow;
                svp.Context = TemplateContext.PopupWindow;
                DialogController dc = Application.CreateController<DialogController>();
                svp.Controllers.Add(dc);
                Application.ShowViewStrategy.ShowView(svp, new ShowViewSource(Frame, null));
                // Edit mode is set after ShowView. Handled stops the default processing, which
                // would otherwise open the row itself.
                view.ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.Edit;
                e.Handled = true;
            }
        }
        
    }
}
