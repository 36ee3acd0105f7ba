/*
 * Adds MinWidth and MaxWidth layout settings to a model node; both default to -1, and by their
 * descriptions any negative value means the 100% default.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model {
    public interface IModelEditorBound {
        [Category("Layout")]
        [DefaultValue(-1)]
        [Description("Specifies an editor min width. If < 0, using default min width = 100%.")]
        int MinWidth { get; set; }

        [Category("Layout")]
        [DefaultValue(-1)]
        [Description("Specifies an editor max width. If < 0, using default max width = 100%.")]
        int MaxWidth { get; set; }
    }
}
