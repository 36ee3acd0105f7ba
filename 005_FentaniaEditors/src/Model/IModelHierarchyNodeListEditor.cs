/*
 * Adds an AllowDragAndDrop flag and an untyped VisibleNodes value to the model of hierarchy node
 * list editors, both listed under Behavior.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Model {
    public interface IModelHierarchyNodeListEditor {
        [Category("Behavior")]
        [Description("Specifies whether objects can be Drag And Drop in ASPxHierarchyNodeListEditor and WinTreeListEditor")]
        bool AllowDragAndDrop { get; set; }

        [Category("Behavior")]
        object VisibleNodes { get; set; }
    }
}
