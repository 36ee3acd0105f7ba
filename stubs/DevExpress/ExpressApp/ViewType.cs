// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    public enum ViewType { Any, DetailView, ListView, DashboardView }
    public enum WindowType { Any, Main, Child }
    public enum Nesting { Any, Root, Nested }
    public enum TargetWindow { Default, Current, NewWindow, NewModalWindow }
}
