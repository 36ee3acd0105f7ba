// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Actions {
    public enum SelectionDependencyType { Independent, RequireSingleObject, RequireMultipleObjects }
    public enum TargetObjectsCriteriaMode { TrueAtLeastForOne, TrueForAll }
    public enum SingleChoiceActionItemType { ItemIsMode, ItemIsOperation }
    public enum EmptyItemsBehavior { None, Deactivate, Disable }
    public enum ActionChangedType { Caption, ToolTip, ImageName, Category, Shortcut, ActiveState, EnabledState, Items, ConfirmationMessage }
    [Flags]
    public enum ChoiceActionItemChangesType { None = 0, Caption = 1, ImageName = 2, Active = 4, Enabled = 8, Data = 16, Items = 32, ToolTip = 64, Add = 128, Remove = 256, Any = 511 }
}
