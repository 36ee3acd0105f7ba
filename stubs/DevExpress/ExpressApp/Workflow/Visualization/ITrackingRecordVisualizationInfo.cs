// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Workflow.Visualization {
    // How an instance's tracking records are shown over its definition.
    public interface ITrackingRecordVisualizationInfo {
    }
}
