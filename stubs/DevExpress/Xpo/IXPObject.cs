// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    // A persistent object of the ORM (every XPBaseObject is one).
    public interface IXPObject : IXPSimpleObject {
    }
}
