// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelObjectView : IModelView {
        [ModelPersistentName("ClassName")]
        IModelClass ModelClass { get; set; }
        [DefaultValue(true)]
        bool AllowEdit { get; set; }
        [DefaultValue(true)]
        bool AllowNew { get; set; }
        [DefaultValue(true)]
        bool AllowDelete { get; set; }
    }
}
