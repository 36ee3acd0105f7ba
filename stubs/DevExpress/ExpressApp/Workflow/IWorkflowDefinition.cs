// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Workflow {
    // A workflow definition: its XAML, and the id it is hosted and requested under.
    public interface IWorkflowDefinition {
        string Name { get; }
        string Xaml { get; }
        bool IsActive { get; }
        string GetUniqueId();
    }
}
