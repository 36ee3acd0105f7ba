/*
 * Localizes the PopupContainerTemplate frame template, inheriting all behavior from
 * FrameTemplateLocalizer.
 */
using DevExpress.ExpressApp.Win.Templates;
using System.ComponentModel;

namespace Fentania.Win.Templates {
    /// <summary>
    /// Sets the name this localizer is displayed under.
    /// </summary>
    [DisplayName("PopupContainer Template")]
    public class PopupContainerTemplateLocalizer : FrameTemplateLocalizer<PopupContainerTemplate> {
    }
}
