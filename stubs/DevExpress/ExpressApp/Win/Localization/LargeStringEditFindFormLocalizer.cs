// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Win.Localization {
    // The texts of the find form of large text editors, which modules export to the model's
    // localization.
    [DisplayName("Large String Edit Find Form")]
    public class LargeStringEditFindFormLocalizer {
    }
}
