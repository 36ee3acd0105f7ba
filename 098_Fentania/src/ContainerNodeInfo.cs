/*
 * Pairs an action container with a name in two public fields that the constructor sets without
 * checking either value.
 */
namespace Fentania {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Templates;

    public class ContainerNodeInfo {
        public IActionContainer ActionContainer;
        public string Name;

        public ContainerNodeInfo(IActionContainer actionContainer, string name) {
            ActionContainer = actionContainer;
            Name = name;
        }
    }
}
