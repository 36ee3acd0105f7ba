// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // The settings of a date editor; AllowNullInput lets it be emptied.
    public class RepositoryItemDateTimeEdit : RepositoryItem {
        public DefaultBoolean AllowNullInput { get; set; }
    }
}
