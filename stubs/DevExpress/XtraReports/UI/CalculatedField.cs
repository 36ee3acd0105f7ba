// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.XtraReports.UI {
    // A report field whose value is an expression over the data object.
    public class CalculatedField {
        public string Name { get; set; }
        public string Expression { get; set; }
    }
}
