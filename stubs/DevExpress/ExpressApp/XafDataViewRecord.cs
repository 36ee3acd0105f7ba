// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // A row of a list view that shows values rather than objects; the stand-in's list views show
    // objects, so it makes none.
    public class XafDataViewRecord {
    }
}
