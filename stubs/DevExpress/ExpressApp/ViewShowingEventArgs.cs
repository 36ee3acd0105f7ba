// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // A view about to be shown in a frame (XafApplication.ViewShowing, raised by Frame.SetView).
    public class ViewShowingEventArgs : EventArgs {
        public ViewShowingEventArgs(Frame targetFrame, View view, Frame sourceFrame) {
            TargetFrame = targetFrame;
            View = view;
            SourceFrame = sourceFrame;
        }
        public Frame TargetFrame { get; private set; }
        public View View { get; private set; }
        public Frame SourceFrame { get; private set; }
    }
}
