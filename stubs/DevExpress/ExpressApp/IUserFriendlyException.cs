// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // Marks an exception whose message is meant for the user, so it is shown without details.
    public interface IUserFriendlyException {
    }
}
