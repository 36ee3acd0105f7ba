/*
 * A lookup property editor that adds a detail button and an F3 pick button to the standard lookup
 * control. The detail button opens the current value in a detail view, using the model's
 * LookupDetailView when one is set. The pick button shows a list view in a lookup popup frame.
 * application_ViewShowing catches that view once, replaces the frame's process-current-object
 * controller with the pick action and listens for new objects. A picked row, or a new object whose
 * object space changes, is written to Control.EditValue through an object space and committed with
 * BindingHelper.EndCurrentEdit. Dispose detaches the handlers left on the application, the
 * new-object controller and the recorded object spaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Fentania.Editors.Win.Model;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo.DB.Helpers;

namespace Fentania.Editors.Win {
    public class FentaniaLookupEditor : LookupPropertyEditor {

        // Fields...
        private DevExpress.ExpressApp.ListView pickListView;
        private object createdObject = null;
        /// <summary>
        /// The pick frame's new-object controller, kept so pickListView_Closed and Dispose can
        /// detach ObjectCreated.
        /// </summary>
        private NewObjectViewController contr;
        private List<IObjectSpace> newObjectSpaces = new List<IObjectSpace>();
        /// <summary>
        /// Maps each new object space to the object created in it; a second object created in the
        /// same space replaces the entry.
        /// </summary>
        private Dictionary<IObjectSpace, object> createdObjects = new Dictionary<IObjectSpace, object>();

        // Methods...
        public FentaniaLookupEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
        }
        protected EditorButton DetailButton { get; private set; }
        protected EditorButton PickButton { get; private set; }
        /// <summary>
        /// Returns the Id of the first property editor in View.Items whose PropertyName equals this
        /// editor's, or null when none matches.
        /// </summary>
        public string PropertyId {
            get {
                foreach (ViewItem item in View.Items) {
                    if (item is PropertyEditor && ((PropertyEditor)item).PropertyName == PropertyName) {
                        return item.Id;
                    }
                }
                return null;
            }
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemFentaniaLookupEdit();
        }
        /// <summary>
        /// The pick button's first enabled state comes from the matching item's AllowEdit, and
        /// later changes arrive through its AllowEditChanged event.
        /// </summary>
        protected override object CreateControlCore() {
            bool allow = false;

            if (!string.IsNullOrEmpty(this.PropertyId)) {
                allow = ((PropertyEditor)View.FindItem(PropertyId)).AllowEdit;
            }
            ((PropertyEditor)View.FindItem(PropertyId)).AllowEditChanged += new EventHandler(FentaniaLookupEditor_AllowEditChanged);

            // The base control is kept in the hiding Control property, so the buttons and the
            // click handler attach to the same LookupEdit that is returned.
            Control = (LookupEdit)base.CreateControlCore();
            Image image = ImageLoader.Instance.GetImageInfo("Changeover").Image;
            DetailButton = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, image, null);
            Control.Properties.Buttons.Add(DetailButton);
            PickButton = new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close);
            // When no matching item is found, allow stays false and the button starts disabled.
            PickButton.Enabled = allow;
            PickButton.Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Shortcut.F3);
            Control.Properties.Buttons.Add(PickButton);
            Control.Properties.ButtonClick += new ButtonPressedEventHandler(Properties_ButtonClick);
            return Control;
        }

        void FentaniaLookupEditor_AllowEditChanged(object sender, EventArgs e) {
            // The null check covers an AllowEditChanged raised before the pick button has been
            // created.
            if (PickButton != null)
                PickButton.Enabled = ((PropertyEditor)sender).AllowEdit;
        }

        private void Properties_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Buttons are matched by reference to the instances created in CreateControlCore.
            if (e.Button == DetailButton) {
                if (ControlValue != null) {
                    // A separate object space gives the detail view its own instance of the value.
                    IObjectSpace os = Helper.Application.CreateObjectSpace();
                    object obj = os.GetObject(ControlValue);
                    DevExpress.ExpressApp.View view = null;
                    if (Model != null) {
                        // A LookupDetailView set in the model chooses that detail view; otherwise
                        // the application's default detail view for the object is used.
                        IModelDetailView lookupDetailView = ((IModelLookupPropertyEditor)Model).LookupDetailView;
                        view = lookupDetailView != null ? Helper.Application.CreateDetailView(os, lookupDetailView, true, obj) : Helper.Application.CreateDetailView(os, obj);

                    }
                    ShowViewParameters svpDetail = new ShowViewParameters(view) {

                        TargetWindow = TargetWindow.Default,

                    };
                    Helper.Application.ShowViewStrategy.ShowView(svpDetail, new ShowViewSource(null, null));
                }
            } else if (e.Button == PickButton) {
                // The popup frame is created with the LookupPopupFrame context name and passed as
                // the source frame to ShowView.
                Frame popup = Helper.Application.CreateFrame(FentaniaTemplateContext.LookupPopupFrame.Name);

                object obj = Control.FindEditingObject();
                // pickListView is the reference application_ViewShowing compares against to find
                // this list's frame.
                pickListView = Helper.CreateListView(obj);
                
                ShowViewParameters svpList = new ShowViewParameters(pickListView) {
                    TargetWindow = TargetWindow.Current,
                    CreateAllControllers = true,
                    Context = FentaniaTemplateContext.LookupPopupFrame.Name
                };


                // Subscribed before ShowView so the frame can be reached during showing; the
                // handler removes itself after matching pickListView.
                Helper.Application.ViewShowing += new EventHandler<ViewShowingEventArgs>(application_ViewShowing);
                Helper.Application.ShowViewStrategy.ShowView(svpList, new ShowViewSource(popup, null));
            }
        }
        private void application_ViewShowing(object sender, ViewShowingEventArgs e) {
            if (e.View == pickListView) {
                // NewObjectViewController may be absent, so ObjectCreated is hooked only when it
                // is found.
                contr = e.TargetFrame.GetController<NewObjectViewController>();
                if (contr != null) {
                    contr.ObjectCreated += new EventHandler<ObjectCreatedEventArgs>(contr_ObjectCreated);
                }

                ListViewProcessCurrentObjectController excess = e.TargetFrame.GetController<ListViewProcessCurrentObjectController>();

                // The controller collection is keyed by type, so the key is looked up from the
                // instance before the controller is removed.
                Type type = e.TargetFrame.Controllers.FindKeyByValue(excess);
                e.TargetFrame.Controllers.Remove(type);

                PickObjectsViewController = e.TargetFrame.GetController<PickObjectsViewController>();
                PickObjectsViewController.PickObjectsAction.Active.SetItemValue("IsPickWindow", true);
                this.PickObjectsViewController.Picked += new SimpleActionExecuteEventHandler(controller_Picked);
                // Both selected-item paths run the pick action, so processing a row acts like
                // pressing Pick.
                pickListView.ProcessSelectedItem += new EventHandler(pickListView_ProcessSelectedItem);
                excess.CustomProcessSelectedItem += new EventHandler<CustomProcessListViewSelectedItemEventArgs>(excess_CustomProcessSelectedItem);

                pickListView.Closed += new EventHandler(pickListView_Closed);

                Helper.Application.ViewShowing -= new EventHandler<ViewShowingEventArgs>(application_ViewShowing);
                // With an existing value, the list is asked to move its current row to that value.
                if (ControlValue != null) {
                    ((DevExpress.ExpressApp.View)pickListView).CurrentObjectChanged += new EventHandler(pickListView_CurrentObjectChanged);
                }
            }
        }

        private void pickListView_CurrentObjectChanged(object sender, EventArgs e) {
            // CurrentObjectChanged can fire before rows are loaded, so the handler waits for at
            // least one row. It unsubscribes before setting CurrentObject so its own assignment
            // does not call it again.
            if (pickListView.CollectionSource.GetCount() > 0) {
                ((DevExpress.ExpressApp.View)pickListView).CurrentObjectChanged -= pickListView_CurrentObjectChanged;
                ((DevExpress.ExpressApp.View)pickListView).CurrentObject = ControlValue;
            }
        }

        private void pickListView_ProcessSelectedItem(object sender, EventArgs e) {
            if (PickObjectsViewController != null) {
                PickObjectsViewController.PickObjectsAction.DoExecute();
            }
        }

        private void excess_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
            if (PickObjectsViewController != null) {
                PickObjectsViewController.PickObjectsAction.DoExecute();
            }
        }

        /// <summary>
        /// Only ObjectCreated is detached here; ModifiedChanged on the recorded object spaces stays
        /// attached until Dispose.
        /// </summary>
        void pickListView_Closed(object sender, EventArgs e) {
            if (contr != null) {
                contr.ObjectCreated -= contr_ObjectCreated;
            }
        }

        /// <summary>
        /// Each created object is kept with its object space. Every object space is recorded, so Dispose can
        /// detach ModifiedChanged from each one.
        /// </summary>
        void contr_ObjectCreated(object sender, ObjectCreatedEventArgs e) {
            createdObject = e.CreatedObject;
            createdObjects[e.ObjectSpace] = e.CreatedObject;
            // Later changes in the new object's space push that object into the editor through
            // ObjectSpace_ModifiedChanged.
            e.ObjectSpace.ModifiedChanged += ObjectSpace_ModifiedChanged;
            newObjectSpaces.Add(e.ObjectSpace);
            // Once the new object is saved, the pick list closes and this handler removes itself
            // from that space.
            e.ObjectSpace.ObjectSaved += new EventHandler<ObjectManipulatingEventArgs>(contr_CreatedObjectSaved);
        }

        void contr_CreatedObjectSaved(object sender, EventArgs e) {
            // The cast relies on the sender being the IObjectSpace the handler was attached to in
            // contr_ObjectCreated.
            pickListView.Close(false);
            ((IObjectSpace)sender).ObjectSaved -= new EventHandler<ObjectManipulatingEventArgs>(contr_CreatedObjectSaved);
        }

        void ObjectSpace_ModifiedChanged(object sender, EventArgs e) {
            // The sender must be a space recorded in createdObjects. Its object is fetched in the
            // view's object space, and EndCurrentEdit then commits it to the bound property at
            // once.
            Control.EditValue = View.ObjectSpace.GetObject(createdObjects[(IObjectSpace)sender]);
            BindingHelper.EndCurrentEdit(Control);
        }

        void controller_Picked(object sender, SimpleActionExecuteEventArgs e) {
            OnPicked();
        }

        public void OnPicked() {
            // Uses the list's current row, which is the object the pick action acted on, fetched
            // in the helper's object space.
            Control.EditValue = Helper.ObjectSpace.GetObject(((DevExpress.ExpressApp.View)pickListView).CurrentObject);
            BindingHelper.EndCurrentEdit(Control);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // New delegate instances still detach, because delegates compare equal by target
                // and method.
                Helper.Application.ViewShowing -= new EventHandler<ViewShowingEventArgs>(application_ViewShowing);
                if (contr != null)
                    contr.ObjectCreated -= contr_ObjectCreated;
                foreach (IObjectSpace os in newObjectSpaces) {
                    os.ModifiedChanged -= ObjectSpace_ModifiedChanged;
                }
                newObjectSpaces.Clear();
                createdObjects.Clear();
            }
            base.Dispose(disposing);
        }
        public new LookupEdit Control { get; private set; }
        /// <summary>
        /// Set when a pick list is shown; it stays null until then, which is why the selected-item
        /// handlers check it.
        /// </summary>
        public PickObjectsViewController PickObjectsViewController { get; private set; }
        /// <summary>
        /// Once read-only, the detail button is made visible so the value can still be opened,
        /// while the pick button is disabled.
        /// </summary>
        protected override void SetRepositoryItemReadOnly(RepositoryItem item, bool readOnly) {
            base.SetRepositoryItemReadOnly(item, readOnly);
            if (item != null && item.ReadOnly) {
                if (DetailButton != null && !DetailButton.Visible) {
                    DetailButton.Visible = true;
                }
                if (PickButton != null) {
                    PickButton.Enabled = false;
                }
            }
        }
    }
}
