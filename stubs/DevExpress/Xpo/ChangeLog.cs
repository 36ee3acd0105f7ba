// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo {
    // What a window's Cancel undoes: the changes made in a session while the window acted (see Session.ActingLog). A change is
    // also logged in the log of the window it was opened from (its parent), and so on up, so what a window kept (OK, Save and
    // Close, Save) is undone by its opener's Cancel; a change that one log undid is not undone again by another.
    internal class ChangeLog {
        internal class Change {
            internal object Object;
            internal Action Undo;
            internal bool Done;
        }
        internal ChangeLog(Session session, ChangeLog parent) {
            Session = session;
            Parent = parent;
        }
        internal readonly Session Session;
        internal readonly ChangeLog Parent;
        internal readonly List<Change> Changes = new List<Change>();
        internal void Undo() {
            Session.Undo(Changes);
            Changes.Clear();
        }
    }
}
