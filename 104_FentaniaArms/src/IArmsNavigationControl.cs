using System;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Arms {
    /// <summary>
    /// A control that shows the arms action's items.
    /// </summary>
    public interface IArmsNavigationControl {
        SingleChoiceAction ArmsAction { get; }
        event EventHandler<ArmItemControlCreatedEventArgs> ArmItemCreated;
    }
}
