// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class ViewChangingEventArgs : EventArgs {
        public ViewChangingEventArgs(View view, Frame sourceFrame) {
            View = view;
            SourceFrame = sourceFrame;
            DisposeOldView = true;
        }
        public View View { get; private set; }
        public Frame SourceFrame { get; private set; }
        public bool DisposeOldView { get; set; }
    }

    public class ViewChangedEventArgs : EventArgs {
        public ViewChangedEventArgs(Frame sourceFrame) {
            SourceFrame = sourceFrame;
        }
        public Frame SourceFrame { get; private set; }
    }
}
