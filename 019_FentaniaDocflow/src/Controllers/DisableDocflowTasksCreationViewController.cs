/*
 * Hides every type assignable to IDocflowTasksHierarchy from the New action's list of types, so
 * such tasks can't be created from a view. The controller hooks the CollectDescendantTypes event
 * of the frame's NewObjectViewController when the frame is assigned, hooks it again on activation
 * and unhooks it on deactivation. The handler then filters the collected types in place.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using System.ComponentModel;
using System.Linq;
using Fentania.Docflow.DC;

namespace Fentania.Docflow.Controllers{
    public class DisableDocflowTasksCreationViewController : ViewController{
        private IContainer components;

        protected override void Dispose(bool disposing){
            if (disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(){
            components = new Container();
        }

        public DisableDocflowTasksCreationViewController(){
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnDeactivated(){
            if (NewObjectViewController != null){
                NewObjectViewController.CollectDescendantTypes -= NewObjectViewController_CollectDescendantTypes;
            }
            base.OnDeactivated();
        }

        protected override void OnActivated(){
            base.OnActivated();
            // Removing before adding keeps a single subscription when activation follows the one
            // made in OnFrameAssigned, so the handler never runs twice for one collection.
            if (NewObjectViewController != null) {
                NewObjectViewController.CollectDescendantTypes -= NewObjectViewController_CollectDescendantTypes;
                NewObjectViewController.CollectDescendantTypes += NewObjectViewController_CollectDescendantTypes;
            }
        }

        /// <summary>
        /// Looked up from the frame on each access; it is null when the frame has no
        /// NewObjectViewController, hence the checks before every subscription change.
        /// </summary>
        private NewObjectViewController NewObjectViewController{
            get { return Frame.GetController<NewObjectViewController>(); }
        }

        protected override void OnFrameAssigned(){
            base.OnFrameAssigned();
            if (NewObjectViewController != null){
                NewObjectViewController.CollectDescendantTypes += NewObjectViewController_CollectDescendantTypes;
            }
        }

        void NewObjectViewController_CollectDescendantTypes(object sender, CollectTypesEventArgs e){
            // ToList takes a snapshot of the matches first, so the removals below don't change
            // e.Types while it is still being enumerated.
            foreach (var type in e.Types.Where(x=>typeof(IDocflowTasksHierarchy).IsAssignableFrom(x)).ToList()){
                e.Types.Remove(type);
            }
        }
    }
}
