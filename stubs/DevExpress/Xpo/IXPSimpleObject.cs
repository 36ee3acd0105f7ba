// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    // A persistent object: it knows its class and its session.
    public interface IXPSimpleObject : IXPClassInfoProvider, ISessionProvider {
    }
}
