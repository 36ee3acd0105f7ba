// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewItem : IModelNode {
        string Id { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        [Browsable(false)]
        IModelMember ModelMember { get; }
    }
}
