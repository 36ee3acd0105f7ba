<%@ Application Language="C#" %>
<script runat="server">
// Each session gets its application, set up and started; values kept per session (security, settings).
void Session_Start(object sender, EventArgs e) {
    DevExpress.Persistent.Base.ValueManager.ValueManagerType = typeof(Fentania.Web.Utils.ASPSessionAndThreadsValueManager<>);
    DevExpress.ExpressApp.Web.WebApplication.SetInstance(Session, new Fentania.BCDemo.Web.BCDemoAspNetApplication());
    DevExpress.ExpressApp.Web.WebApplication.Instance.Setup();
    DevExpress.ExpressApp.Web.WebApplication.Instance.Start();
    DevExpress.ExpressApp.Web.WebApplication.Instance.Settings.DefaultTemplateContentPath = "~/DefaultTemplateContent.ascx";
}
void Session_End(object sender, EventArgs e) {
    DevExpress.ExpressApp.Web.WebApplication.LogOff(Session);
    DevExpress.ExpressApp.Web.WebApplication.DisposeInstance(Session);
}
</script>
