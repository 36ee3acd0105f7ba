// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelApplication : IModelNode {
        [Localizable(true)]
        string Title { get; set; }
        string PreferredLanguage { get; set; }
        [Localizable(true)]
        string Description { get; set; }
        string Company { get; set; }
        string Copyright { get; set; }
        string Logo { get; set; }
        IModelBOModel BOModel { get; }
        [Localizable(true)]
        [DefaultValue("*******")]
        string ProtectedContentText { get; set; }
        IModelViews Views { get; }
        IModelActionDesign ActionDesign { get; }
        IModelOptions Options { get; }
        IModelImageSources ImageSources { get; }
        IModelLocalization Localization { get; }
        IModelTemplates Templates { get; }
    }
}
