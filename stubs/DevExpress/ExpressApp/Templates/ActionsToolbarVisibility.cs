// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Templates {
    public enum ActionsToolbarVisibility {
        Default,
        Show,
        Hide
    }

    public interface ISupportActionsToolbarVisibility {
        void SetVisible(bool isVisible);
    }
}
