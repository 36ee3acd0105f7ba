/*
 * Controller behind a "Multiple Lookup" popup action. The designer code hands the action and
 * target type to the base controller. When the popup is accepted, the chosen MultipleLookupObjects
 * are appended to the MultipleLookupObjectses collection of the MultipleLookupObjectRoot that owns
 * the current nested list.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.FeatureCenter.MultipleLookup{
    public  class MultipleLookupController : MultipleLookupViewController
    {
        /// <summary>
        /// Kept between calls. It is reassigned only when the view and its collection source are
        /// non-null, and a non-property source sets it to null.
        /// </summary>
        PropertyCollectionSource collectionSource;
        private IContainer components;
        private PopupWindowShowAction popupWindowShowActionMultipleLookupViewController;

        public MultipleLookupController()
            : base(){
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Receives the objects selected in the popup's view.
        /// </summary>
        protected override void Choice(PopupWindowShowActionExecuteEventArgs args)
        {
            AddItemMultipleLookup(args.PopupWindow.View.SelectedObjects);
        }

        private void AddItemMultipleLookup(IList list)
        {

            if (View != null && View.CollectionSource != null) {
                collectionSource = View.CollectionSource as PropertyCollectionSource;
            }
            if (collectionSource == null) {
                return;
            }

            // Only a root master object is handled. Any other master leaves the selection
            // unapplied.
            MultipleLookupObjectRoot main = collectionSource.MasterObject as MultipleLookupObjectRoot;
            if (main == null) { return; }

            // The foreach casts each selected item to MultipleLookupObjects.
            foreach (MultipleLookupObjects item in list) {
                main.MultipleLookupObjectses.Add(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            popupWindowShowActionMultipleLookupViewController = new PopupWindowShowAction(components);
            popupWindowShowActionMultipleLookupViewController.AcceptButtonCaption = null;
            popupWindowShowActionMultipleLookupViewController.CancelButtonCaption = null;
            popupWindowShowActionMultipleLookupViewController.Caption = "Multiple Lookup";
            popupWindowShowActionMultipleLookupViewController.Category = "RecordEdit";
            popupWindowShowActionMultipleLookupViewController.ConfirmationMessage = null;
            popupWindowShowActionMultipleLookupViewController.Id = "popupWindowShowActionMultipleLookup";
            popupWindowShowActionMultipleLookupViewController.ImageName = null;
            popupWindowShowActionMultipleLookupViewController.Shortcut = null;
            popupWindowShowActionMultipleLookupViewController.Tag = null;
            popupWindowShowActionMultipleLookupViewController.TargetObjectsCriteria = null;
            popupWindowShowActionMultipleLookupViewController.TargetObjectType = typeof(MultipleLookupObjects);
            popupWindowShowActionMultipleLookupViewController.TargetViewId = null;
            popupWindowShowActionMultipleLookupViewController.ToolTip = null;
            popupWindowShowActionMultipleLookupViewController.TypeOfView = null;
            LookupObjectsAction = popupWindowShowActionMultipleLookupViewController;
            LookupObjectType = typeof(MultipleLookupObjects);
        }
    }
}
