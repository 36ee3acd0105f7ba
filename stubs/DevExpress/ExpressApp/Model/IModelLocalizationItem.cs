// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    [KeyProperty("Name")]
    public interface IModelLocalizationItem : IModelNode {
        string Name { get; set; }
        [Localizable(true)]
        string Value { get; set; }
    }
}
