// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    // An object told that a value shown under one of its member names has changed.
    public interface IXPReceiveOnChangedFromXPPropertyDescriptor {
        void FireChangedByXPPropertyDescriptor(string memberName);
    }
}
