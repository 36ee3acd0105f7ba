// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;

namespace DevExpress.Utils {
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    // How a control's text looks (kept; plain controls draw with their own settings).
    public class AppearanceObject {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// This copies only the colors, the font, UseTextOptions and the horizontal alignment,
        /// while DevExpress's assignment copies every appearance setting.
        /// </summary>
        public void AssignInternal(AppearanceObject appearance) {
            ForeColor = appearance.ForeColor;
            BackColor = appearance.BackColor;
            Font = appearance.Font;
            Options.UseTextOptions = appearance.Options.UseTextOptions;
            TextOptions.HAlignment = appearance.TextOptions.HAlignment;
        }
    }
    public class AppearanceOptions {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }
    public class TextOptions {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}
