/*
 * Adds a FrameTemplateContext string to a view item model, shown in the model editor only when
 * FrameTemplateContextVisibilityCalculator permits.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors.Model;

namespace Fentania.Editors.Model {
    public interface IModelFrameTemplateContextViewItem {
        [Category("Appearance")]
        [ModelBrowsable(typeof(FrameTemplateContextVisibilityCalculator))]
        string FrameTemplateContext { get; set; }
    }
}
