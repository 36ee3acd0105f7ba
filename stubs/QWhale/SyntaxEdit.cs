// Stand-in for the QWhale syntax editor library, which is not available here.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QWhale.Syntax;

namespace QWhale.Common {
    public enum EditBorderStyle { None, FixedSingle, Fixed3D }
}
namespace QWhale.Syntax {
    [Flags]
    public enum SyntaxOptions { None = 0, Outline = 1, SmartIndent = 2, CodeCompletion = 4, SyntaxErrors = 8, QuickInfoTips = 16 }
    // A lexer: what the editor would highlight by (kept, not applied).
    public interface ILexer {
    }
}
namespace QWhale.Syntax.Parsers {
    public class CsParser : Component, ILexer {
        public int DefaultState { get; set; }
        public SyntaxOptions Options { get; set; }
        public string XmlScheme { get; set; }
        // Would make the loaded assemblies' types known to code completion.
        public void RegisterAllAssemblies() {
        }
    }
}
namespace QWhale.Editor {
    [Flags]
    public enum GutterOptions { None = 0, PaintLineNumbers = 1, PaintLineModificators = 2, PaintUserDraw = 4, PaintBookMarks = 8 }

    // The text an editor shows; Text changes reach the editors showing it.
    public class TextSource : Component {
        private string text = string.Empty;
        public TextSource() {
        }
        public TextSource(IContainer container) {
            if (container != null) container.Add(this);
        }
        public ILexer Lexer { get; set; }
        public int UndoLimit { get; set; }
        public string Text {
            get { return text; }
            set {
                text = value ?? string.Empty;
                if (TextChanged != null) TextChanged(this, EventArgs.Empty);
            }
        }
        internal event EventHandler TextChanged;
    }
    public class Gutter {
        /// <summary>
        /// Only stored: this stub paints no gutter, line numbers or bookmarks, which QWhale paints
        /// by these options.
        /// </summary>
        public GutterOptions Options { get; set; }
    }
    public class Outlining {
        public bool AllowOutlining { get; set; }
    }

    // A code editor: a multi-line text box over its Source.
    public class SyntaxEdit : TextBox {
        private TextSource source;
        private bool fromSource;

        public SyntaxEdit() {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }
        public SyntaxEdit(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        /// <summary>
        /// Hides TextBox.BorderStyle and is only stored, so the border never changes, unlike the
        /// QWhale editor, which draws the chosen border.
        /// </summary>
        public new QWhale.Common.EditBorderStyle BorderStyle { get; set; }
        public Gutter Gutter { get; } = new Gutter();
        public Outlining Outlining { get; } = new Outlining();
        public QWhale.Syntax.ILexer Lexer { get; set; }
        public bool Readonly {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }
        public TextSource Source {
            get { return source; }
            set {
                if (source != null) source.TextChanged -= Source_TextChanged;
                source = value;
                if (source != null) {
                    source.TextChanged += Source_TextChanged;
                    Source_TextChanged(source, EventArgs.Empty);
                }
            }
        }
        private void Source_TextChanged(object sender, EventArgs e) {
            fromSource = true;
            try { Text = source.Text; Modified = false; }
            finally { fromSource = false; }
        }
        protected override void OnTextChanged(EventArgs e) {
            if (!fromSource && source != null) {
                // Edits in the box only set Modified and are not written back to Source, whereas
                // the QWhale editor edits its TextSource, so Source.Text would follow.
                Modified = true;
            }
            base.OnTextChanged(e);
        }
    }
}
// Namespaces that callers name in using directives only.
namespace QWhale.Editor.Win {
    internal static class NamespaceMarker {
    }
}
namespace QWhale.Editor.Parser.Completion {
    internal static class NamespaceMarker {
    }
}
namespace QWhale.Editor.Words {
    internal static class NamespaceMarker {
    }
}
