// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // Marks a user whose model differences are kept with the user.
    public interface ISupportModelDifferences {
    }
}
