// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxProgressBar {
    // What a progress bar shows: the percentage (the bar here always shows it) or the position.
    public enum ProgressBarDisplayMode { Percentage, Position }
}
