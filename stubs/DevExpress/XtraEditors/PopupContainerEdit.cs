// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // The popup form side of PopupContainerEdit (the bar side is in PopupContainerControl.cs).
    public partial class PopupContainerEdit {
        public override string EditorTypeName {
            get { return "PopupContainerEdit"; }
        }
        public new RepositoryItemPopupContainerEdit Properties {
            get { return (RepositoryItemPopupContainerEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemPopupContainerEdit();
        }
        protected override void OnPropertiesChanged() {
            if (!Properties.Buttons.Any(b => b.Kind == ButtonPredefines.Combo)) Properties.Buttons.Insert(0, new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
            // Typing is always blocked in this stub, whatever TextEditStyle says; in DevExpress
            // the Standard style lets the text be edited.
            TextBox.ReadOnly = true;
            Properties.ButtonClick += (sender, e) => {
                if (e.Button.Kind != ButtonPredefines.Combo || Properties.ReadOnly) return;
                if (IsPopupOpen) ClosePopup(PopupCloseMode.Normal);
                else ShowPopup();
            };
        }
        public event CancelEventHandler QueryPopUp {
            add { Properties.QueryPopUp += value; }
            remove { Properties.QueryPopUp -= value; }
        }
        public PopupBaseForm PopupForm { get; private set; }
        protected virtual PopupBaseForm CreatePopupForm() {
            return new PopupContainerForm(this);
        }
        public void ShowPopup() {
            if (IsPopupOpen) return;
            if (PopupForm == null) PopupForm = CreatePopupForm();
            if (!Properties.RaiseQueryPopUp()) return;
            PopupForm.ShowPopupForm();
            OnPopupShown();
        }
        public void ClosePopup(PopupCloseMode closeMode) {
            if (PopupForm == null || !PopupForm.Visible || !Properties.RaiseQueryCloseUp()) return;
            OnPopupClosing(new CloseUpEventArgs(closeMode));
            PopupForm.HidePopupForm();
            Properties.RaiseClosed(closeMode != PopupCloseMode.Cancel);
        }
        protected virtual void OnPopupShown() {
        }
        protected virtual void OnPopupClosing(CloseUpEventArgs e) {
        }
        protected virtual void OnEditorKeyPress(KeyPressEventArgs e) {
        }
        protected virtual void OnEditorKeyDown(KeyEventArgs e) {
            if (e.KeyData == (Keys.Down | Keys.Alt) && !Properties.ReadOnly) {
                ShowPopup();
                e.Handled = true;
            }
        }
        // The text shows the value; typing does not change it.
        protected override object ParseText(string text) {
            return EditValue;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && PopupForm != null) PopupForm.Dispose();
            base.Dispose(disposing);
        }
    }
}
