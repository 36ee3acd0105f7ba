// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils {
    // Where a group header element sits relative to the header text.
    public enum GroupElementLocation { Default, BeforeText, AfterText }
}
