/*
 * Message kinds numbered from one: Warning 1, Error 2, Info 3, Success 4.
 */
namespace Fentania.Utils {
    public enum MessageType {
        Warning = 1,
        Error,
        Info,
        Success
    }
}
