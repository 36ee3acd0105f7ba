/*
 * Carries one import log message in StrInfo, beside inherited row fields.
 */
namespace Fentania.Data
{
    public class ObjectLoggingEventArgs:ObjectCreatingEventArgs
    {
        public string StrInfo { get; set; }
    }
}
