// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Editors {
    // An editor that shows a frame of its own, made when it is first needed.
    public interface IFrameContainer {
        Frame Frame { get; }
        void InitializeFrame();
    }
}
