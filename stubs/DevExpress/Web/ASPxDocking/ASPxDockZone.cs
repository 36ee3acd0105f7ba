// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxDocking {
    // A place (a <div> holding its controls) where dock panels may dock.
    public class ASPxDockZone : DevExpress.Web.ASPxClasses.ASPxWebControl {
        public string ZoneUID { get; set; }
    }
}
