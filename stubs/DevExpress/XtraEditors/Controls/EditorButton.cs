// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls {
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Delete, OK, Plus, Minus, Redo, Undo, Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight, DropDown }

    // A button of a button editor; Changed follows Visible and Enabled.
    public class EditorButton {
        private bool visible = true;
        private bool enabled = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) {
        }
        public EditorButton(ButtonPredefines kind) {
            Kind = kind;
        }
        /// <summary>
        /// The shortcut argument is ignored and Shortcut stays unset in this stub, unlike
        /// DevExpress, where this constructor makes it the button's shortcut.
        /// </summary>
        public EditorButton(ButtonPredefines kind, Image image, object shortcut) : this(kind) {
            Image = image;
        }
        public ButtonPredefines Kind { get; set; }
        public Image Image { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public bool Visible {
            get { return visible; }
            set { visible = value; RaiseChanged(); }
        }
        public bool Enabled {
            get { return enabled; }
            set { enabled = value; RaiseChanged(); }
        }
        public event EventHandler Changed;
        private void RaiseChanged() {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
    public class EditorButtonCollection : Collection<EditorButton> {
        public event EventHandler Changed;
        // Adds the button; its index.
        public new int Add(EditorButton button) {
            base.Add(button);
            return Count - 1;
        }
        public void AddRange(EditorButton[] buttons) {
            foreach (EditorButton button in buttons) Add(button);
        }
        protected override void InsertItem(int index, EditorButton item) {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
    public class ButtonPressedEventArgs : EventArgs {
        public ButtonPressedEventArgs(EditorButton button) {
            Button = button;
        }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class SpinEventArgs : HandledEventArgs {
        public SpinEventArgs(bool isButtonUp) {
            IsSpinUp = isButtonUp;
        }
        public bool IsSpinUp { get; private set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
