// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.Web.Editors {
    // Lets appearance rules set a web control's (a list cell's) colours and font style.
    public class WebControlAppearanceAdapter : IAppearanceFormat {
        private readonly WebControl control;

        public WebControlAppearanceAdapter(WebControl control) {
            this.control = control;
        }
        public Color BackColor {
            get { return control.BackColor; }
            set { control.BackColor = value; }
        }
        public Color FontColor {
            get { return control.ForeColor; }
            set { control.ForeColor = value; }
        }
        public FontStyle FontStyle {
            get { return GetFontStyle(control.Font); }
            set { SetFontStyle(control.Font, value); }
        }
        public void ResetBackColor() {
            control.BackColor = Color.Empty;
        }
        public void ResetFontColor() {
            control.ForeColor = Color.Empty;
        }
        public void ResetFontStyle() {
            SetFontStyle(control.Font, FontStyle.Regular);
        }
        public static FontStyle GetFontStyle(FontInfo font) {
            return (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0) | (font.Underline ? FontStyle.Underline : 0) | (font.Strikeout ? FontStyle.Strikeout : 0);
        }
        // Sets only what changes, so a control no rule made italic, underlined or struck out draws no such style.
        public static void SetFontStyle(FontInfo font, FontStyle style) {
            if (font.Bold != ((style & FontStyle.Bold) != 0)) font.Bold = !font.Bold;
            if (font.Italic != ((style & FontStyle.Italic) != 0)) font.Italic = !font.Italic;
            if (font.Underline != ((style & FontStyle.Underline) != 0)) font.Underline = !font.Underline;
            if (font.Strikeout != ((style & FontStyle.Strikeout) != 0)) font.Strikeout = !font.Strikeout;
        }
    }
}
