/*
 * Carries a state object to CurrentStateChanged handlers through a settable CurrentState.
 */
using System;
using System.Diagnostics.Contracts;

namespace Fentania.BC {
    public class CurrentStateChangedEventArgs : EventArgs {
        #region Public members

        public IState CurrentState { get; set; }

        #endregion
    }
}
