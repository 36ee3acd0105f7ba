// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    public enum ObjectChangeReason {
        PropertyChanged
    }
}
