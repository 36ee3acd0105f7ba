/*
 * Opens a row of a nested ManagedOperationStorage list in its own detail view, replacing the
 * default processing. The controller hooks CustomProcessSelectedItem of
 * ListViewProcessCurrentObjectController on activation and unhooks it on deactivation. The handler
 * copies the current object into a fresh object space and shows it there.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.ManagedOperations
{
    public class SubprocessListViewController : ViewController<ListView>
    {
        public SubprocessListViewController()
        {
            TargetViewNesting = Nesting.Nested;
            TargetObjectType = typeof(ManagedOperationStorage);            
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            var listViewProcessCurrentObjectController = 
                Frame.GetController<ListViewProcessCurrentObjectController>();
            if(listViewProcessCurrentObjectController!=null)
                listViewProcessCurrentObjectController.CustomProcessSelectedItem += 
                    controller_CustomProcessSelectedItem;
        }

        protected override void OnDeactivated()
        {
            var listViewProcessCurrentObjectController =
                Frame.GetController<ListViewProcessCurrentObjectController>();
            if(listViewProcessCurrentObjectController!=null)
                listViewProcessCurrentObjectController.CustomProcessSelectedItem -=
                    controller_CustomProcessSelectedItem;
            base.OnDeactivated();
        }

        /// <summary>
        /// Picks an object space that matches where the list's data lives. When the XPO session's
        /// data layer sits on a DataSetDataStore, this is a new in-memory space over
        /// ManagedOperation.LocalData; otherwise it is a regular application object space. The
        /// casts need the view's object space to be an XPObjectSpace whose data layer is a
        /// BaseDataLayer.
        /// </summary>
        IObjectSpace CreateObjectSpace()
        {
            var objectSpace = (DevExpress.Xpo.Helpers.BaseDataLayer)((XPObjectSpace)this.ObjectSpace).Session.DataLayer;
            var dataStore=objectSpace.ConnectionProvider as DevExpress.Xpo.DB.DataSetDataStore;
            if (dataStore!=null)
            {
                return ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData);
            }
            return Application.CreateObjectSpace();
        }

        void controller_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (View.CurrentObject != null)
            {
                var os = CreateObjectSpace();
                // GetObject finds the same record in the new space, so the detail view works apart
                // from the nested list's space.
                var obj = os.GetObject(View.CurrentObject);
                e.InnerArgs.ShowViewParameters.CreatedView = Application.CreateDetailView(os, obj, View);
            }
            // Handled is set even when there is no current object, so the default processing never
            // runs for this list.
            e.Handled = true;
        }     
    }
}
