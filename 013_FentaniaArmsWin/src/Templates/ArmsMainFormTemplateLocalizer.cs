/*
 * Exposes the ArmsMainForm template for localization through the base FrameTemplateLocalizer,
 * shown under the given display name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win.Templates;

namespace Fentania.Arms.Win.Templates {
    [DisplayName("ArmsMainForm Template")]
    public class ArmsMainFormTemplateLocalizer : FrameTemplateLocalizer<ArmsMainForm> {
        public ArmsMainFormTemplateLocalizer() {
        }
    }
}
