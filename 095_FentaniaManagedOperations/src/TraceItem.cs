/*
 * One trace record of a managed operation: the user and time, the message, its Info, Error or
 * Warning type, and optional details.
 */
using System;
using System.Xml.Serialization;

namespace Fentania.ManagedOperations
{
    public class TraceItem
    {
        public String UserName { get; set; }
        public DateTime Time { get; set; }
        public String Message { get; set; }
        public TraceMessageTypes MessageType { get; set; }
        public String Details { get; set; }
    }
}
