using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Settings.Win.Model {
    /// <summary>
    /// The settings editor's saved state on its property editor node: the layout (gzip, Base64) and
    /// the focused group and slice paths.
    /// </summary>
    public interface IModelSettingsLayoutVerticalGridPropertyEditor : IModelPropertyEditor {
        [Browsable(false)]
        string SettingsLayout { get; set; }
        [Browsable(false)]
        string SettingsCurrentGroupPath { get; set; }
        [Browsable(false)]
        string SettingsCurrentSlicePath { get; set; }
    }
}
