/*
 * Keeps a view that works in a nested object space in step with its parent space. When the parent
 * object space is reloaded, the view's frame gets a new nested object space created from that
 * parent. The handler is attached once a view is set and detached before the view changes or the
 * controller deactivates, so a view that is being replaced does not stay subscribed.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using System;
using Fentania.Utils;

namespace Fentania.Win{
    public class ReloadNestedObjectSpaceViewController : ViewController{
        protected override void OnViewChanged(){
            base.OnViewChanged();
            Subscribe();
        }

        protected override void OnViewChanging(View view){
            base.OnViewChanging(view);
            Unsubscribe();
        }

        private void Subscribe(){
            if (View == null){
                return;
            }
            var os = View.ObjectSpace as INestedObjectSpace;
            if (os == null){
                return;
            }
            os.ParentObjectSpace.Reloaded += ParentObjectSpace_Reloaded;
        }

        private void Unsubscribe(){
            if (View == null){
                return;
            }
            var os = View.ObjectSpace as INestedObjectSpace;
            if (os == null){
                return;
            }
            os.ParentObjectSpace.Reloaded -= ParentObjectSpace_Reloaded;
        }

        private void ParentObjectSpace_Reloaded(object sender, EventArgs e){
            var ov = View as ObjectView;
            if (ov == null){
                return;
            }
            // Only an XPObjectSpace parent is used, because the new nested space is created
            // through it; any other sender is ignored.
            var parentObjectSpace = sender as XPObjectSpace;
            if (parentObjectSpace == null){
                return;
            }
            var os = parentObjectSpace.CreateNestedObjectSpace();
            ViewHelper.SetViewObjectSpace(Frame, os);
        }

        protected override void OnDeactivated(){
            base.OnDeactivated();
            Unsubscribe();
        }
    }
}
