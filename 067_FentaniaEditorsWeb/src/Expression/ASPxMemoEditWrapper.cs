/*
 * Exposes a web memo box through the expression editor's memo interface, reading and writing its
 * Text property, which the editor logic uses to get the expression.
 */
using DevExpress.Web.ASPxEditors;
using DevExpress.Data.ExpressionEditor;

namespace Fentania.Editors.Web.Expression {
    public class ASPxMemoEditWrapper : IMemoEdit {
        readonly ASPxMemo _edit;

        public ASPxMemoEditWrapper(ASPxMemo edit) {
            _edit = edit;
        }

        void IMemoEdit.Focus() {
            _edit.Focus();
        }

        int IMemoEdit.GetLineLength(int lineIndex) {
            return _edit.Text.Length;
        }

        void IMemoEdit.Paste(string text) {            
        }

        /// <summary>
        /// The selected text is always the whole memo text.
        /// </summary>
        string IMemoEdit.SelectedText => _edit.Text;

        int IMemoEdit.SelectionLength {
            get { return _edit.Text.Length; }
            set {  }
        }

        int IMemoEdit.SelectionStart {
            get { return 0; }
            set { }
        }

        string IMemoEdit.Text {
            get { return _edit.Text; }
            set { _edit.Text = value; }
        }
    }
}
