/*
 * Pairs a user visibility flag with an event announcing its changes.
 */
using System;

namespace Fentania.Templates {
    public interface INotifyUserVisibilityChanged {
        event EventHandler UserVisibilityChanged;
        bool UserVisible { get; set; }
    }
}
