// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxGridView {
    // The grid's client properties (CustomJSProperties), written with the grid as data-* attributes.
    public class ASPxGridViewClientJSPropertiesEventArgs : CustomJSPropertiesEventArgs {
    }
    public delegate void ASPxGridViewClientJSPropertiesEventHandler(object sender, ASPxGridViewClientJSPropertiesEventArgs e);
}
