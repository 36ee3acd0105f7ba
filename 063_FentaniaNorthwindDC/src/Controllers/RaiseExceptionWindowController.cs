/*
 * Adds a main-window menu action with one choice item that holds a prebuilt ApplicationException,
 * and choosing the item throws that instance; the container built in InitializeComponent owns the
 * action and is disposed with the controller.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Northwind.DC.Controllers {
    public class RaiseExceptionWindowController : WindowController {
        private IContainer components;
        private SingleChoiceAction RaiseExceptionAction;

        public RaiseExceptionWindowController() {
            InitializeComponent();
            // RegisterActions has to run after InitializeComponent, because the action and its
            // container exist only once that method has run.
            RegisterActions(components);
            RaiseExceptionAction.Items.Add(new ChoiceActionItem(
                CaptionHelper.GetLocalizedText("Messages", "ApplicationException"), new ApplicationException()));
        }
        private void RaiseExceptionAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            // The null check ignores any item whose Data is not an Exception.
            Exception exceptionToThrow = e.SelectedChoiceActionItem.Data as Exception; 
            if(exceptionToThrow != null) {
                throw exceptionToThrow;
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
            RaiseExceptionAction = new SingleChoiceAction(components);
            RaiseExceptionAction.Caption = "Raise Exception";
            RaiseExceptionAction.Category = "MainMenu";
            RaiseExceptionAction.ConfirmationMessage = null;
            RaiseExceptionAction.Id = "RaiseException";
            RaiseExceptionAction.ImageName = null;
            RaiseExceptionAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            RaiseExceptionAction.Shortcut = null;
            RaiseExceptionAction.Tag = null;
            RaiseExceptionAction.TargetObjectsCriteria = null;
            RaiseExceptionAction.TargetViewId = null;
            RaiseExceptionAction.ToolTip = null;
            RaiseExceptionAction.TypeOfView = null;
            RaiseExceptionAction.Execute += new SingleChoiceActionExecuteEventHandler(RaiseExceptionAction_Execute);
            TargetWindowType = WindowType.Main;
        }
    }
}
