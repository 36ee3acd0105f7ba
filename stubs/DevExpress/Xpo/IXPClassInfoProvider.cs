// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public interface IXPClassInfoProvider {
        XPClassInfo ClassInfo { get; }
        XPDictionary Dictionary { get; }
    }
}
