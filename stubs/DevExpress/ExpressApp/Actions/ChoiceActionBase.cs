// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Actions {
    // An action that offers a tree of items to choose from.
    public abstract class ChoiceActionBase : ActionBase {
        public ChoiceActionItemCollection Items { get; protected set; }
    }
}
