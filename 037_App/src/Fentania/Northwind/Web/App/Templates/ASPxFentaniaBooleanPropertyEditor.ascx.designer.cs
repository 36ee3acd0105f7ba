namespace Fentania.Northwind.Web.App.Templates {
    public partial class ASPxFentaniaBooleanPropertyEditor {
        protected global::System.Web.UI.WebControls.PlaceHolder DefaultControl;
    }
}
