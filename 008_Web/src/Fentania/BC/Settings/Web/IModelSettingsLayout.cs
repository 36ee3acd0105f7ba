/*
 * Extends XAF model property-editor nodes with two string paths that Browsable(false) hides from
 * property grids.
 */
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
namespace Fentania.BC.Settings.Web {
    public interface IModelSettingsLayout : IModelPropertyEditor {
        [Browsable(false)]
        string SettingsCurrentGroupPath { get; set; }
        [Browsable(false)]
        string SettingsCurrentSlicePath { get; set; }
    }
}
