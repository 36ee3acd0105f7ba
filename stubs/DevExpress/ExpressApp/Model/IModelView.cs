// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelView : IModelNode {
        string Id { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        string ImageName { get; set; }
        [Browsable(false)]
        IModelObjectView AsObjectView { get; }
    }
}
