// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo.Helpers {
    // The stored data behind a persistent interface T.
    public interface IPersistentInterfaceData<T> {
        T Instance { get; }
    }
}
