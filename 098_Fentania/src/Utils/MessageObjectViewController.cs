/*
 * Configures the detail view of a MessageObject as a simple message window. When the controller
 * activates, it hides the dialog's Cancel action and uses the object's Caption as the view
 * caption. It also copies the object's Text into the static text item with id "Text" and makes the
 * window non-resizable. The target type, view type and Activated handler are set in
 * InitializeComponent, which the constructor calls before registering actions.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using System.ComponentModel;

namespace Fentania.Utils {
    public class MessageObjectViewController : ViewController {
        private IContainer components;
        public MessageObjectViewController() {
            this.InitializeComponent();
            this.RegisterActions(this.components);
        }

        void MessageObjectViewController_Activated(object sender, EventArgs e) {
            var controller = this.Frame.GetController<DialogController>();
            if (controller != null) {
                // Active is a keyed set of flags, so only the "MessageObject" entry is turned off
                // and other entries on the action are left as they are.
                controller.CancelAction.Active["MessageObject"] = false;
            }
            var detailView = this.Frame.View as DetailView;
            if (detailView != null) {
                var obj = detailView.CurrentObject as MessageObject;
                if (obj != null) {
                    this.Frame.View.Caption = obj.Caption;

                    // If no item has the id "Text", or the item is not a StaticText, the text is
                    // not shown and no error is raised.
                    var text = detailView.FindItem("Text") as StaticText;
                    if (text != null) {
                        text.Model.Text = obj.Text;
                    }
                }
            }
            var window = this.Frame as Window;
            // Only a Window frame with a template can be made fixed-size; other frames are left as
            // they are.
            if (window != null && window.Template != null) {
                window.Template.IsSizeable = false;
            }
        }

        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TargetObjectType = typeof(MessageObject);
            this.TargetViewType = ViewType.DetailView;
            this.Activated += new EventHandler(MessageObjectViewController_Activated);
        }

        #endregion
    }
}
