// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Win.Editors {
    // Lets appearance rules set a grid cell's colours and font style.
    public class AppearanceObjectAdapter : IAppearanceFormat {
        private readonly AppearanceObject appearance;

        public AppearanceObjectAdapter(AppearanceObject appearance) {
            this.appearance = appearance;
        }
        public Color BackColor {
            get { return appearance.BackColor; }
            set { appearance.BackColor = value; appearance.Options.UseBackColor = true; }
        }
        public Color FontColor {
            get { return appearance.ForeColor; }
            set { appearance.ForeColor = value; appearance.Options.UseForeColor = true; }
        }
        public FontStyle FontStyle {
            get { return appearance.Font != null ? appearance.Font.Style : FontStyle.Regular; }
            set { appearance.Font = new Font(appearance.Font ?? SystemFonts.DefaultFont, value); appearance.Options.UseFont = true; }
        }
        public void ResetBackColor() {
            appearance.BackColor = Color.Empty;
            appearance.Options.UseBackColor = false;
        }
        public void ResetFontColor() {
            appearance.ForeColor = Color.Empty;
            appearance.Options.UseForeColor = false;
        }
        public void ResetFontStyle() {
            appearance.Font = null;
            appearance.Options.UseFont = false;
        }
    }

    // How a grid aligns a member's values: numbers to the right, others to the left.
    public static class WinAlignmentProvider {
        public static HorzAlignment GetAlignment(System.Type type) {
            return DevExpress.ExpressApp.DC.SimpleTypes.IsNumeric(type) ? HorzAlignment.Far : HorzAlignment.Near;
        }
    }
}
