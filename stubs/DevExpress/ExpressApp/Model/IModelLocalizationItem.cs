// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelLocalizationItem : IModelNode {
        [Localizable(true)]
        string Value { get; set; }
    }
}
