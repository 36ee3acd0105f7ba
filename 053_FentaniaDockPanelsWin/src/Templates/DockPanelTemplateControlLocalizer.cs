/*
 * Localizer for DockPanelTemplateControl, listed under that display name; every behavior comes
 * from the generic frame template localizer base.
 */
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.Utils;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Templates;
using Fentania.DockPanels.Win.Model;


namespace Fentania.DockPanels.Win.Templates
{
    [DisplayName("DockPanelTemplateControl")]
    public class DockPanelTemplateControlLocalizer : FrameTemplateLocalizer<DockPanelTemplateControl>
    {
    }
}
