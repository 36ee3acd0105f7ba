/*
 * Ties a Show Categories check action to the categories dock panel controller on the same frame.
 * On activation it finds that controller, makes the action available only while the controller
 * exists and is active, and follows its later active changes through an event. Toggling the check
 * sets the panel's visibility.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using Fentania.Actions;
using Fentania.BC.Win;
namespace Fentania.Northwind.Win {
    public class ShowDockPanelsViewController: ViewController {
        private CategoriesDockPanelViewController categoriesController;
        private IContainer components;
        private CheckAction showCategoriesCheckAction;
        public ShowDockPanelsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated() {
            base.OnActivated();
            categoriesController = Frame.GetController<CategoriesDockPanelViewController>();
            // The "Categories active" key keeps the action unavailable when the controller is
            // absent; the event handler subscribed below updates the same key.
            showCategoriesCheckAction.Active["Categories active"] = categoriesController != null && categoriesController.Active;
            if(categoriesController != null) {
                categoriesController.Active.ResultValueChanged += new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);
            }
        }
        protected override void OnDeactivated() {
            if(categoriesController != null) {
                // Unsubscribing here matches the subscription made on activation, so repeated
                // activations do not leave extra handlers on the other controller's active list.
                categoriesController.Active.ResultValueChanged -= new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);
            }
            base.OnDeactivated();
        }
        void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            showCategoriesCheckAction.Active["Categories active"] = categoriesController.Active;
        }
        private void showCategoriesCheckAction_CheckedChanged(object sender, EventArgs e) {
            categoriesController.SetPanelVisibility(showCategoriesCheckAction.Checked);
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
            showCategoriesCheckAction = new CheckAction(components);
            showCategoriesCheckAction.Caption = "Show Categories";
            showCategoriesCheckAction.Category = "View";
            showCategoriesCheckAction.Checked = true;
            showCategoriesCheckAction.ConfirmationMessage = null;
            showCategoriesCheckAction.Id = "ShowCategories";
            showCategoriesCheckAction.ImageName = "Categories";
            showCategoriesCheckAction.Shortcut = null;
            showCategoriesCheckAction.Tag = null;
            showCategoriesCheckAction.TargetObjectsCriteria = null;
            showCategoriesCheckAction.TargetViewId = null;
            showCategoriesCheckAction.ToolTip = null;
            showCategoriesCheckAction.TypeOfView = null;
            showCategoriesCheckAction.CheckedChanged += new EventHandler<EventArgs>(showCategoriesCheckAction_CheckedChanged);
        }
    }
}
