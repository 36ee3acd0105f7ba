/*
 * Objects holding a current IState and announcing changes through CurrentStateChanged.
 */
using System;

namespace Fentania.BC {
    public interface ICurrentStateSupport {
        IState CurrentState { get; set; }

        event EventHandler<CurrentStateChangedEventArgs> CurrentStateChanged;
    }
}
