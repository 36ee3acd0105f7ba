<%@ Application Language="C#" %>
<script runat="server">
// Each session gets its application (which sets the session value manager itself), set up and started.
void Session_Start(object sender, EventArgs e) {
    DevExpress.ExpressApp.Web.WebApplication.SetInstance(Session, new Fentania.Northwind.DC.Web.App.DCAspNetApplication());
    DevExpress.ExpressApp.Web.WebApplication.Instance.Setup();
    DevExpress.ExpressApp.Web.WebApplication.Instance.Start();
    DevExpress.ExpressApp.Web.WebApplication.Instance.Settings.DefaultTemplateContentPath = "~/DefaultTemplateContent.ascx";
}
void Session_End(object sender, EventArgs e) {
    DevExpress.ExpressApp.Web.WebApplication.LogOff(Session);
    DevExpress.ExpressApp.Web.WebApplication.DisposeInstance(Session);
}
</script>
