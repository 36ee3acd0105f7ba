// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup {
    public enum BlobCloseButtonStyle { None, Caption, Glyph }

    // A button of a popup form's size bar; Visible is what the form was told (also while hidden).
    public class PopupFormButton : Button {
        private bool shown;
        public new bool Visible {
            get { return shown; }
            set { shown = value; base.Visible = value; }
        }
    }

    // The borderless form a popup editor shows under itself: its content above a size bar with
    // the OK and Close buttons (OK closes with ButtonClick, Close and Escape with Cancel). The view
    // info lays it out; ShowPopupForm sizes it (CalcFormSizeCore) and shows it.
    public class PopupBaseForm : Form {
        public PopupBaseForm(PopupContainerEdit ownerEdit) {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            OkButton = new PopupFormButton { Text = "OK" };
            CloseButton = new PopupFormButton { Text = "Close" };
            OkButton.Visible = false;
            CloseButton.Visible = Properties is RepositoryItemPopupContainerEdit && ((RepositoryItemPopupContainerEdit)Properties).ShowPopupCloseButton;
            OkButton.Click += delegate { ClosePopup(PopupCloseMode.ButtonClick); };
            CloseButton.Click += delegate { ClosePopup(PopupCloseMode.Cancel); };
            Controls.Add(OkButton);
            Controls.Add(CloseButton);
            ViewInfo = CreateViewInfo();
        }
        public PopupContainerEdit OwnerEdit { get; private set; }
        public RepositoryItem Properties {
            get { return OwnerEdit.Properties; }
        }
        protected PopupFormButton OkButton { get; private set; }
        protected PopupFormButton CloseButton { get; private set; }
        public bool ShowOkButton {
            get { return OkButton.Visible; }
        }
        public bool ShowCloseButton {
            get { return CloseButton.Visible; }
        }
        public BlobCloseButtonStyle CloseButtonStyle { get; set; } = BlobCloseButtonStyle.Glyph;
        protected PopupBaseFormViewInfo ViewInfo { get; private set; }
        protected virtual PopupBaseFormViewInfo CreateViewInfo() {
            return new PopupBaseFormViewInfo(this);
        }
        public virtual Control EmbeddedControl {
            get { return null; }
        }
        public virtual object ResultValue {
            get { return OwnerEdit.EditValue; }
        }
        protected virtual Size MinFormSize {
            get { return CalcFormSize(new Size(100, 50)); }
        }
        // The form's size for a content of the given size.
        protected Size CalcFormSize(Size contentSize) {
            int bar = ViewInfo != null && ViewInfo.HasSizeBar ? ViewInfo.CalcSizeBarHeightCore() : 0;
            return new Size(contentSize.Width + Padding.Horizontal, contentSize.Height + Padding.Vertical + bar);
        }
        protected virtual Size CalcFormSizeCore() {
            Control content = EmbeddedControl;
            Size size = CalcFormSize(content != null ? content.Size : Size.Empty);
            Size min = MinFormSize;
            return new Size(Math.Max(Math.Max(size.Width, min.Width), OwnerEdit.Width), Math.Max(size.Height, min.Height));
        }
        public virtual void ShowPopupForm() {
            Size = CalcFormSizeCore();
            // The popup is always placed under the editor here; DevExpress opens it above the
            // editor when there is no room below on the screen.
            Location = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height));
            UpdateControlPositions();
            if (Owner == null) Owner = OwnerEdit.FindForm();
            Show();
        }
        public virtual void HidePopupForm() {
            Hide();
        }
        public void ClosePopup() {
            ClosePopup(PopupCloseMode.Normal);
        }
        public void ClosePopup(PopupCloseMode closeMode) {
            OwnerEdit.ClosePopup(closeMode);
        }
        public virtual void ProcessKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                ClosePopup(PopupCloseMode.Cancel);
                e.Handled = true;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e) {
            ProcessKeyDown(e);
            base.OnKeyDown(e);
        }
        protected void FocusFormControl(Control control) {
            if (control != null) control.Focus();
        }
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            UpdateControlPositions();
        }
        protected void UpdateControlPositions() {
            if (ViewInfo == null) return;
            ViewInfo.CalcViewInfo(new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical));
            UpdateControlPositionsCore();
        }
        protected virtual void UpdateControlPositionsCore() {
            if (EmbeddedControl != null) EmbeddedControl.Bounds = ViewInfo.ContentRect;
            OkButton.Bounds = ViewInfo.OkButtonRect;
            CloseButton.Bounds = ViewInfo.CloseButtonRect;
            OkButton.BringToFront();
            CloseButton.BringToFront();
        }
    }

    // A popup container editor's form: its content is the editor's PopupControl.
    public class PopupContainerForm : PopupBaseForm {
        public PopupContainerForm(PopupContainerEdit ownerEdit) : base(ownerEdit) {
            if (EmbeddedControl != null) Controls.Add(EmbeddedControl);
        }
        public override Control EmbeddedControl {
            get { return ((RepositoryItemPopupContainerEdit)OwnerEdit.Properties).PopupControl; }
        }
        protected override Size MinFormSize {
            get { return CalcFormSize(((RepositoryItemPopupContainerEdit)OwnerEdit.Properties).PopupFormMinSize); }
        }
    }

    // The layout of a popup form: the content above a size bar (when it shows a button) that
    // holds the OK and Close buttons at its right.
    public class PopupBaseFormViewInfo {
        public PopupBaseFormViewInfo(PopupBaseForm form) {
            Form = form;
        }
        public PopupBaseForm Form { get; private set; }
        public Rectangle ContentRect { get; private set; }
        public Rectangle SizeBarRect { get; private set; }
        public Rectangle SizeGripRect { get; private set; }
        public Rectangle OkButtonRect { get; private set; }
        public Rectangle CloseButtonRect { get; private set; }
        public Size ButtonSize { get; private set; }
        public bool IsLeftSizeGrip {
            get { return false; }
        }
        /// <summary>
        /// Always false in this stub, so the size bar always sits under the content; DevExpress
        /// puts it on top when the popup opens above the editor.
        /// </summary>
        public bool IsTopSizeBar {
            get { return false; }
        }
        internal bool HasSizeBar {
            get { return Form.ShowOkButton || Form.ShowCloseButton; }
        }
        internal int CalcSizeBarHeightCore() {
            return CalcSizeBarHeight(Size.Empty);
        }
        public void CalcViewInfo(Rectangle bounds) {
            CalcContentRect(bounds);
        }
        protected virtual void CalcContentRect(Rectangle bounds) {
            // The button size and the bar height from CalcSizeBarHeight are fixed numbers here,
            // and no size grip is laid out, so the form cannot be resized by dragging; DevExpress
            // measures them from the skin and draws a grip.
            ButtonSize = HasSizeBar ? new Size(75, 23) : Size.Empty;
            int bar = HasSizeBar ? Math.Min(bounds.Height, CalcSizeBarHeight(Size.Empty)) : 0;
            SizeBarRect = bar > 0 ? new Rectangle(bounds.X, bounds.Bottom - bar, bounds.Width, bar) : Rectangle.Empty;
            int y = SizeBarRect.Y + (bar - ButtonSize.Height) / 2;
            CloseButtonRect = Form.ShowCloseButton ? new Rectangle(SizeBarRect.Right - ButtonSize.Width, y, ButtonSize.Width, ButtonSize.Height) : Rectangle.Empty;
            int okRight = Form.ShowCloseButton ? CloseButtonRect.X - 4 : SizeBarRect.Right;
            OkButtonRect = Form.ShowOkButton ? new Rectangle(okRight - ButtonSize.Width, y, ButtonSize.Width, ButtonSize.Height) : Rectangle.Empty;
            ContentRect = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height - bar);
        }
        protected virtual int CalcSizeBarHeight(Size gripSize) {
            return Math.Max(gripSize.Height, 27);
        }
    }

    public class CustomBlobPopupFormViewInfo : PopupBaseFormViewInfo {
        public CustomBlobPopupFormViewInfo(PopupBaseForm form) : base(form) {
        }
    }
}
