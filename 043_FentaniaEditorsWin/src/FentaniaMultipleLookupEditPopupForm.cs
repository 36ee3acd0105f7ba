/*
 * A DevExpress popup form that hosts the owner edit's lookup list view frame, shows OK and Close
 * buttons, and can hold a layout panel of buttons inside its size bar. The constructor subscribes
 * to the frame's new-object and selected-item controllers and to the application's ViewShowing
 * event, and Dispose detaches each of these handlers. When an object is created, the popup closes
 * and the object's object space is watched. Each change in that space's modified state loads the
 * object into the list view's object space, makes it the owner edit's value and validates. The
 * companion view info places the button panel in the free part of the size bar and sizes the bar
 * to fit it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraLayout;
using ListView = DevExpress.ExpressApp.ListView;

namespace Fentania.Editors.Win
{
	/// <summary>
	/// <para>A popup form of the Fentania multiple look-up editor.
	///
	/// </para>
	/// </summary>
	public class FentaniaMultipleLookupEditPopupForm : PopupContainerForm, ILookupEditPopupForm {
        /// <summary>
        /// Subscribed to ViewShowing in the constructor; Dispose unsubscribes and nulls it, so a
        /// second disposal skips that step.
        /// </summary>
        private XafApplication _application;
        /// <summary>
        /// Most recent object from ObjectCreated; ViewShowing compares views against it, and
        /// ModifiedChanged reloads it into the list view's object space.
        /// </summary>
        private object _createdObject;
        /// <summary>
        /// While true, selected-item processing is still marked handled but CommitSelectedValue is
        /// not called.
        /// </summary>
        private bool _isInitialization;
        /// <summary>
        /// Set by ClearValue and reset to false each time the form becomes visible, so it reflects
        /// only the current popup session.
        /// </summary>
        private bool _isUserTakesChoice;
        /// <summary>
        /// The owner frame's view, cast to ListView; the cast throws if the frame holds another
        /// view type.
        /// </summary>
        private ListView _listView;
        private LayoutControl _buttonsPanel;
        /// <summary>
        /// Object spaces of created objects whose ModifiedChanged is subscribed; a space added
        /// twice gets two subscriptions, and Dispose removes each one before clearing the list.
        /// </summary>
        private List<IObjectSpace> _newObjectSpaces;
        private Frame _ownerEditFrame;
        private ListViewProcessCurrentObjectController _processCurrentObjectController;
        /// <summary>
        /// Returned by ResultValue; only ClearValue assigns it, and only to null.
        /// </summary>
        private object _resultValue;
        
        private List<object> _propertyValue     = new List<object>();

		public FentaniaMultipleLookupEditPopupForm(FentaniaMultipleLookupEdit ownerEdit): this(ownerEdit, null) { }
        /// <summary>
        /// The panel is docked to Fill and added first; UpdatePaddings re-docks it to Top or Bottom
        /// once a view info exists, and UpdateButtonsPanelPosition later sets its exact bounds.
        /// </summary>
        public FentaniaMultipleLookupEditPopupForm(FentaniaMultipleLookupEdit ownerEdit, LayoutControl buttonsPanel)
            : base(ownerEdit) {
            _newObjectSpaces = new List<IObjectSpace>();
            _ownerEditFrame = OwnerEdit.Frame;
            _buttonsPanel = buttonsPanel;
            if (_buttonsPanel != null) {
                _buttonsPanel.Dock = DockStyle.Fill;
                Controls.Add(_buttonsPanel);
            }
            UpdatePaddings();
            _listView = (ListView)_ownerEditFrame.View;
            LookupWindowController lookupWindowController = _ownerEditFrame.GetController<LookupWindowController>();
            NewObjectViewController newObjectViewController = _ownerEditFrame.GetController<NewObjectViewController>();
            if (newObjectViewController != null) {
                newObjectViewController.ObjectCreated += newObjectViewController_ObjectCreated;
            }
            _application = ownerEdit.Application;
            // Lets detail views opened for the newly created object skip reloading it.
            _application.ViewShowing += application_ViewShowing;
            _processCurrentObjectController = _ownerEditFrame.GetController<ListViewProcessCurrentObjectController>();
            if (_processCurrentObjectController != null) {
                // Takes over processing of the list's selected item in place of the controller's
                // default handling.
                _processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }
            Padding = new Padding(12);
            OkButton.Visible = true;
            CloseButton.Visible = true;

            FentaniaMultipleLookupEditor editor = OwnerEdit.ViewItem as FentaniaMultipleLookupEditor;
        }
        protected override PopupBaseFormViewInfo CreateViewInfo() {
			return new FentaniaMultipleLookupEditPopupFormViewInfo(this);
		}
        /// <summary>
        /// When a detail view is about to show the object just created, its target frame's link
        /// controller is told not to reload the current object.
        /// </summary>
        private void application_ViewShowing(object sender, ViewShowingEventArgs e) {
            if (e.View is DetailView && e.View.CurrentObject == _createdObject) {
                e.TargetFrame.GetController<DetailViewLinkController>().SkipCurrentObjectReloading = true;
            }
        }
        /// <summary>
        /// Width is the larger of the owner edit's width and the minimum form width, and height is
        /// the minimum height; with an edit 150 wide and a minimum of 300x200 the result is
        /// 300x200, and with an edit 400 wide it is 400x200.
        /// </summary>
        protected override Size CalcFormSizeCore() {
            Size cs = Size.Empty;
            Control form = (Control)((Frame)OwnerEdit.Frame).Template;
            Size desiredSize = OwnerEdit.Size;
            cs.Width = Math.Max(desiredSize.Width, Math.Max(MinFormSize.Width, cs.Width));
            cs.Height = Math.Max(MinFormSize.Height, cs.Height);
            return cs;
        }
        /// <summary>
        /// Marks that the user made a choice and closes the popup with ResultValue set to null.
        /// </summary>
        protected internal void ClearValue() {
            _isUserTakesChoice = true;
            _resultValue = null;
            ClosePopup();
        }
		public void CommitSelectedValue() {
        }
        /// <summary>
        /// Undoes each subscription made by the constructor and by ObjectCreated, nulling
        /// references so repeated disposal does no harm.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_processCurrentObjectController != null) {
                    _processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
                    _processCurrentObjectController = null;
                }
                if (_application != null) {
                    _application.ViewShowing -= application_ViewShowing;
                    _application = null;
                }
                if (_ownerEditFrame != null) {
                    NewObjectViewController newObjectViewController = _ownerEditFrame.GetController<NewObjectViewController>();
                    if (newObjectViewController != null) {
                        // Detached here because the constructor attaches it.
                        newObjectViewController.ObjectCreated -= newObjectViewController_ObjectCreated;
                    }
                    _ownerEditFrame = null;
                }
                foreach (IObjectSpace objectSpace in _newObjectSpaces) {
                    objectSpace.ModifiedChanged -= objectSpace_ModifiedChanged;
                }
                _newObjectSpaces.Clear();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The popup closes before the new object is recorded, and the object's space is then
        /// watched so later edits reach the owner edit.
        /// </summary>
        private void newObjectViewController_ObjectCreated(object sender, ObjectCreatedEventArgs e) {
            ClosePopup();
            _createdObject = e.CreatedObject;
            e.ObjectSpace.ModifiedChanged += objectSpace_ModifiedChanged;
            _newObjectSpaces.Add(e.ObjectSpace);
        }
        /// <summary>
        /// Runs on every change of the watched space's modified state, including when it is reset.
        /// The object is fetched into the list view's object space so the edit value belongs to
        /// that space, and IsModified is set before EditValue and validation.
        /// </summary>
        private void objectSpace_ModifiedChanged(object sender, EventArgs e) {
            object newValue = _listView.ObjectSpace.GetObject(_createdObject);
            OwnerEdit.IsModified = true;
            OwnerEdit.EditValue = newValue;
            OwnerEdit.DoValidate();
        }
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
        }
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            if (Visible) {
                _isUserTakesChoice = false;
            }
        }
        /// <summary>
        /// Marking the event handled keeps the controller's default processing of the selected item
        /// from running.
        /// </summary>
        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
            
            e.Handled = true;
            if (!_isInitialization) {
                CommitSelectedValue();
            }
        }
        /// <summary>
        /// Enter closes as a button click, Escape closes as a cancel, Tab is swallowed, and any
        /// other key goes to the base handler.
        /// </summary>
        public override void ProcessKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                ClosePopup(DevExpress.XtraEditors.PopupCloseMode.ButtonClick);
                return;
            }
            if (e.KeyCode == Keys.Escape) {
                ClosePopup(DevExpress.XtraEditors.PopupCloseMode.Cancel);
                return;
            }
            if (e.KeyCode != Keys.Tab) {
                base.ProcessKeyDown(e);
            }
        }
        /// <summary>
        /// After showing, focus moves into the embedded control and on to its next tab stop.
        /// Sending the panel to the back changes its z-order and with it its docking order among
        /// the form's controls.
        /// </summary>
        public override void ShowPopupForm() {
            base.ShowPopupForm();
            FocusFormControl(EmbeddedControl);
            SelectNextControl(EmbeddedControl, true, true, true, true);
            if (_buttonsPanel != null) {
                _buttonsPanel.SendToBack();
            }
        }
        /// <summary>
        /// Paddings and separator are updated first, then the panel takes the view info's
        /// ButtonsPanelRect; without a view info its bounds stay as they are.
        /// </summary>
        private void UpdateButtonsPanelPosition() {
            if (_buttonsPanel != null) {
                UpdateSeparatorPosition();
                if (ViewInfo != null) {
                    _buttonsPanel.Bounds = ViewInfo.ButtonsPanelRect;
                }
            }
        }
        /// <summary>
        /// The panel is positioned after the base layout, because its rectangle comes from the size
        /// bar computed there.
        /// </summary>
        protected override void UpdateControlPositionsCore() {
            base.UpdateControlPositionsCore();
            UpdateButtonsPanelPosition();
        }
        /// <summary>
        /// The panel docks on the side where the size bar is, and the 23 and 1 paddings swap sides
        /// with it; nothing changes without a panel or a view info.
        /// </summary>
        private void UpdatePaddings() {
            if ((_buttonsPanel != null) && (ViewInfo != null)) {
                if (!ViewInfo.IsTopSizeBar) {
                    _buttonsPanel.Dock = DockStyle.Bottom;
                    _buttonsPanel.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 23, 1);
                }
                else {
                    _buttonsPanel.Dock = DockStyle.Top;
                    _buttonsPanel.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 23);
                }
            }
        }
        /// <summary>
        /// Only a LookupControlTemplate has the bottom separator, which is docked on the same side
        /// as the size bar.
        /// </summary>
        private void UpdateSeparatorPosition() {
            UpdatePaddings();
            DevExpress.ExpressApp.Win.Templates.LookupControlTemplate controlTemplate = Template as DevExpress.ExpressApp.Win.Templates.LookupControlTemplate;
            if (controlTemplate != null && ViewInfo != null) {
                controlTemplate.BottomSeparator.Dock = ViewInfo.IsTopSizeBar ? DockStyle.Top : DockStyle.Bottom;
            }
        }
        public LayoutControl ButtonsPanel {
            get { return _buttonsPanel; }
        }
		public bool IsUserTakesChoice {
			get { return _isUserTakesChoice;}
		}
		public ListView ListView {
			get { return _listView;}
		}
		/// <summary>
		/// Computed from the minimum size of the frame's template control.
		/// </summary>
		protected override Size MinFormSize {
			get { 
                return CalcFormSize(((Control)((Frame)OwnerEdit.Frame).Template).MinimumSize);
			}
		}
		public FentaniaMultipleLookupEdit OwnerEdit {
			get {return (FentaniaMultipleLookupEdit)base.OwnerEdit;}
		}
		public RepositoryItemLookupEdit Properties {
			get {return ((RepositoryItemLookupEdit)base.Properties);}
		}
		public override object ResultValue {
			get {return _resultValue;}
		}
		public object SelectedObject {
			get;
            
            set;
		}
		/// <summary>
		/// The frame template is cast, so a template that does not implement
		/// ILookupPopupFrameTemplate throws here.
		/// </summary>
		public ILookupPopupFrameTemplate Template {
			get {return (ILookupPopupFrameTemplate)_ownerEditFrame.Template;}
		}
		/// <summary>
		/// A soft cast; it yields null for any other view info type, which is why callers check it
		/// for null.
		/// </summary>
		protected FentaniaMultipleLookupEditPopupFormViewInfo ViewInfo {
			get {return base.ViewInfo as FentaniaMultipleLookupEditPopupFormViewInfo;}
		}

    }

	/// <summary>
	/// <para>An view info which contains information on the popup form state.
	///
	/// </para>
	/// </summary>
	public class FentaniaMultipleLookupEditPopupFormViewInfo : DevExpress.XtraEditors.Popup.CustomBlobPopupFormViewInfo {
        /// <summary>
        /// Stays empty until CalcButtonsPanelRect runs while a panel is present.
        /// </summary>
        private Rectangle _buttonsPanelRect;
		public FentaniaMultipleLookupEditPopupFormViewInfo(FentaniaMultipleLookupEditPopupForm form) : base(form) {
            _buttonsPanelRect = Rectangle.Empty;
		}
        public Rectangle ButtonsPanelRect {
            get { return _buttonsPanelRect; }
        }
		public LayoutControl ButtonsPanel {
			get {return ((FentaniaMultipleLookupEditPopupForm)Form).ButtonsPanel;}
		}
        /// <summary>
        /// Starts from the whole size bar and trims away the grip and buttons. For a bar at X 0 and
        /// 300 wide with a right grip at X 284, the width becomes 284; a non-caption style with OK
        /// at X 200 then cuts it to 200. An empty bar gives x and width 0 but still keeps the bar's
        /// Y and height.
        /// </summary>
        protected virtual void CalcButtonsPanelRect() {
            if (ButtonsPanel != null) {
                int x = 0;
                int width = 0;
                if (!SizeBarRect.IsEmpty) {
                    x = SizeBarRect.X;
                    width = SizeBarRect.Width;
                    if (!SizeGripRect.IsEmpty) {
                        if (IsLeftSizeGrip) {
                            x = SizeGripRect.Right;
                            width = SizeBarRect.Right - SizeGripRect.Right;
                        }
                        else width = SizeGripRect.X - x;
                    }
                    if (!ButtonSize.IsEmpty) {
                        if (Form.CloseButtonStyle != BlobCloseButtonStyle.Caption) {
                            if (Form.ShowOkButton) width = OkButtonRect.X - x;
                            else if (Form.ShowCloseButton && !CloseButtonRect.IsEmpty) width = CloseButtonRect.X - x;
                        }
                        else {
                            if (Form.ShowCloseButton) {
                                if (!SizeGripRect.IsEmpty) {
                                    if (!IsLeftSizeGrip) {
                                        x = CloseButtonRect.Right;
                                        width = (!Form.ShowOkButton ? SizeGripRect.X : OkButtonRect.X) - x;
                                    }
                                    else {
                                        if (Form.ShowOkButton) x = OkButtonRect.Right;
                                        width = CloseButtonRect.X - x;
                                    }
                                }
                                else {
                                    x = CloseButtonRect.Right;
                                    width = !Form.ShowOkButton ? SizeBarRect.Right - x : OkButtonRect.X - x;
                                }
                            }
                            else {
                                if (!SizeGripRect.IsEmpty && !IsLeftSizeGrip) width = OkButtonRect.X - x;
                                else width = OkButtonRect.X - x;
                            }
                        }
                    }
                }
                _buttonsPanelRect = new Rectangle(x, SizeBarRect.Y, width, SizeBarRect.Height);
            }
        }
        /// <summary>
        /// Runs after the base calculation, because it reads the size bar, grip and button
        /// rectangles set there.
        /// </summary>
        protected override void CalcContentRect(Rectangle bounds) {
            base.CalcContentRect(bounds);
            CalcButtonsPanelRect();
        }
        /// <summary>
        /// The bar is exactly as tall as the panel root's minimum height, so the panel fits inside
        /// it.
        /// </summary>
        protected override int CalcSizeBarHeight(Size gripSize) {
            if (((FentaniaMultipleLookupEditPopupForm)Form).ButtonsPanel != null) {
                return ((FentaniaMultipleLookupEditPopupForm)Form).ButtonsPanel.Root.MinSize.Height;
            }
            else return base.CalcSizeBarHeight(gripSize);
        }
    }
}
