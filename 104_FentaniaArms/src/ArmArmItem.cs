using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// A top-level item of the arms action: one arm, its Id the node Id.
    /// </summary>
    public class ArmArmItem : ChoiceActionItem {
        private readonly IModelArm _model;

        public ArmArmItem(IModelArm model)
            : base(((ModelNode)model).Id, model.Caption, model) {
            _model = model;
            ImageName = model.ImageName;
        }

        public IModelArm Model {
            get { return _model; }
        }
    }
}
