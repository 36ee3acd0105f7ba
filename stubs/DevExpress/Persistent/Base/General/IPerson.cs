// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base.General {
    public interface IPerson {
        string FullName { get; }
    }
}
