// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.ObjectModel;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.Templates {
    public interface IActionContainer {
        string ContainerId { get; set; }
        ReadOnlyCollection<ActionBase> Actions { get; }
        void Register(ActionBase action);
    }
}
