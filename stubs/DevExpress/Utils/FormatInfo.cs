// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public enum FormatType { None, Numeric, DateTime, Custom }
    // A display or edit format: a .NET format string of a kind.
    public class FormatInfo {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty {
            get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); }
        }
        public void Assign(FormatInfo info) {
            FormatType = info.FormatType;
            FormatString = info.FormatString;
            Format = info.Format;
        }
    }
    // A key combination that runs a command.
    public class KeyShortcut {
        public KeyShortcut(Shortcut shortcut) {
            Key = (Keys)shortcut;
        }
        public KeyShortcut(Keys key) {
            Key = key;
        }
        public Keys Key { get; private set; }
    }
}
