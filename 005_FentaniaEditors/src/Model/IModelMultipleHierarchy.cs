/*
 * Adds a CurrentHierarchy string to a list view model, naming the hierarchy the list view opens
 * with.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors.Model;

namespace Fentania.Editors.Model {
    public interface IModelMultipleHierarchy {
        [Category("Hierarchy")]
        [Description("Specifies the hierarchy with which List View opens.")]
        string CurrentHierarchy { get; set; }
    }
}
