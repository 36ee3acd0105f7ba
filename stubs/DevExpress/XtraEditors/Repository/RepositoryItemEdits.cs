// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemTextEdit : RepositoryItem {
        public override string EditorTypeName {
            get { return "TextEdit"; }
        }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
        public int MaxLength {
            // Without a TextEdit owner this gives 0 and drops a value that is set; DevExpress
            // keeps the value on the item itself.
            get { return OwnerEdit is TextEdit ? ((TextEdit)OwnerEdit).TextBox.MaxLength : 0; }
            set { if (OwnerEdit is TextEdit) ((TextEdit)OwnerEdit).TextBox.MaxLength = value; }
        }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
    }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
        public override string EditorTypeName {
            get { return "ButtonEdit"; }
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        private TextEditStyles textEditStyle;
        // Standard: text may be typed; otherwise the text only shows the value.
        public TextEditStyles TextEditStyle {
            get { return textEditStyle; }
            set {
                textEditStyle = value;
                // Setting Standard again does not make the text editable in this stub; DevExpress
                // switches the editor back to editable text.
                if (OwnerEdit is TextEdit && value != TextEditStyles.Standard) ((TextEdit)OwnerEdit).TextBox.ReadOnly = true;
            }
        }
        public event ButtonPressedEventHandler ButtonClick;
        protected internal void RaiseButtonClick(ButtonPressedEventArgs e) {
            if (ButtonClick != null) ButtonClick(OwnerEdit, e);
        }
    }
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
        public RepositoryItemSpinEdit() {
            Increment = 1m;
            Buttons.Add(new EditorButton(ButtonPredefines.SpinUp));
            Buttons.Add(new EditorButton(ButtonPredefines.SpinDown));
        }
        public override string EditorTypeName {
            get { return "SpinEdit"; }
        }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object sender, SpinEventArgs e) {
            if (Spin != null) Spin(sender, e);
        }
    }
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit {
        public override string EditorTypeName {
            get { return "MemoEdit"; }
        }
    }
}
namespace DevExpress.XtraEditors.Repository {
    // An image cell (the text shown for no image is NullText).
    public class RepositoryItemPictureEdit : RepositoryItem {
        public string NullText { get; set; }
        public int CustomHeight { get; set; }
    }
}
