/*
 * Turns a business-operation model node into an item of the arm control, copying its caption
 * (ampersands removed), image and tooltip. When no method is passed and the operation is
 * reversible, the item sets BeginGroup and gets two child items built through this same
 * constructor, one fixed to Execute and one to Rollback; otherwise the item runs Execute itself.
 * Choosing an item calls the supplied delegate with the operation id, the item's method and the
 * show-view parameters.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.BC.BusinessOperations.Arm.Model;
using Fentania.BC.BusinessOperations.Hierarchy;
using Fentania.BC.BusinessOperations.Model;

namespace Fentania.BC.BusinessOperations.Arm {
    public class ArmItemBusinessOperation : ArmItem {
        readonly Action<string, BusinessOperationMethod, ShowViewParameters> _runBusinessOperation;
        readonly BusinessOperationMethod? _method;
        public BusinessOperationMethod? Method {
            get { return _method; }
        }
        public ArmItemBusinessOperation(IModelArmItemBusinessOperation info, SingleChoiceAction armItemsAction, string prefixId, Action<string, BusinessOperationMethod, ShowViewParameters> runBusinessOperation,BusinessOperationMethod? method=null)
            : base(info,
            armItemsAction, prefixId) {
            Caption = RemoveAmpersansd(info.Caption);
            ImageName = info.ImageName;
            ToolTip = info.ToolTip;
            _runBusinessOperation = runBusinessOperation;
            // A non-null method marks a child built below; returning here keeps children from
            // checking reversibility and creating children of their own.
            if (method != null) {
                _method = method;
                return;
            }
            if (BusinessOperationBase.CheckIsReversible(info.BusinessOperation)) {
                BeginGroup = true;
                // The parent's Id is read first so the initializers can overwrite each child's Id
                // as parent id plus "/Execute" or "/Rollback".
                var id=Id;
                var executeMethod=new ArmItemBusinessOperation(info, armItemsAction, "", runBusinessOperation, BusinessOperationMethod.Execute) {
                    Id= id+"/Execute",
                    Caption=RemoveAmpersansd(Properties.Resources.ExecuteItemCaption),
                    ImageName=BOHierarchyBuilder.ExecuteActionImageName
                };
                Items.Add(executeMethod);
                var undoMethod = new ArmItemBusinessOperation(info, armItemsAction, "", runBusinessOperation, BusinessOperationMethod.Rollback)
                {
                    Id = id + "/Rollback",
                    Caption = RemoveAmpersansd(Properties.Resources.RollbackItemCaption),
                    ImageName = BOHierarchyBuilder.RollbackActionImageName,
                };
                Items.Add(undoMethod);
                // Returning leaves the parent's method null, so choosing the parent only runs the
                // base behaviour and only its two children start the operation.
                return;
            } else
                _method = BusinessOperationMethod.Execute;
        }

        public IModelArmItemBusinessOperation Model {
            get {
                return (IModelArmItemBusinessOperation) base.Model;
            }
        }

        public override void Execute(SingleChoiceActionExecuteEventArgs args) {
            base.Execute(args);
            // A null method here means a reversible parent item, which runs no operation.
            if (_method!=null)
                   _runBusinessOperation(Model.BusinessOperation.Id, _method.Value, args.ShowViewParameters);
        }
    }
}
