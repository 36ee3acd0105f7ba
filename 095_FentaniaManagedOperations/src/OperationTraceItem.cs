/*
 * Persists one chunk of an operation's log: the appended Log text, how many lines it holds, a
 * localized error and warning summary, and a combined message type. OperationManager.LogInfo
 * creates these items under a LogStorage and appends to them. The MessageType setter itself only
 * ever raises severity.
 */
using System;
using System.ComponentModel;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.ManagedOperations {
    [DefaultProperty("MessageType")]
    public class OperationTraceItem : BaseObject {
        private TraceMessageTypes _messageType;

        public OperationTraceItem(Session session) : base(session) { }

        /// <summary>
        /// Size(-1) lets XPO store the log text without a length limit.
        /// </summary>
        [Size(-1)]
        public string Log {
            get { return GetPropertyValue<string>("Log"); }
            set { SetPropertyValue("Log", value); }
        }
        public int RecordsCount {
            get { return GetPropertyValue<int>("RecordsCount"); }
            set { SetPropertyValue("RecordsCount", value); }
        }
        [Association("LogStorage-OperationTraceItems")]
        public LogStorage LogStorage {
            get { return GetPropertyValue<LogStorage>("LogStorage"); }
            set { SetPropertyValue("LogStorage", value); }
        }
        /// <summary>
        /// Shown with the general date/time format "G".
        /// </summary>
        [Custom("DisplayFormat", "{0:G}")]
        public DateTime Created {
            get { return GetPropertyValue<DateTime>("Created"); }
            set { SetPropertyValue("Created", value); }
        }
        public string ExceptionsCount {
            get { return GetPropertyValue<string>("ExceptionsCount"); }
            set { SetPropertyValue("ExceptionsCount", value); }
        }
        public TraceMessageTypes MessageType {
            get {
                return _messageType;
            }
            // Severity can only grow: Info is ignored, and once ErrorAndWarning is reached nothing
            // changes. Setting Warning on an Error item, or Error on a Warning item, gives
            // ErrorAndWarning; repeating the current type does nothing. Values go through
            // SetPropertyValue on the _messageType field so XPO tracks the change.
            set {
                if (value == TraceMessageTypes.Info || _messageType == TraceMessageTypes.ErrorAndWarning) {
                    return;
                }

                if (value == TraceMessageTypes.ErrorAndWarning) {
                    SetPropertyValue("MessageType", ref _messageType, TraceMessageTypes.ErrorAndWarning);
                    return;
                } else if (value == TraceMessageTypes.Warning) {
                    if (_messageType == TraceMessageTypes.Warning) {
                        return;
                    } else if (_messageType == TraceMessageTypes.Info) {
                        SetPropertyValue("MessageType", ref _messageType, value);
                        return;
                    } else if (_messageType == TraceMessageTypes.Error) {
                        SetPropertyValue("MessageType", ref _messageType, TraceMessageTypes.ErrorAndWarning);
                        return;
                    }
                } else if (value == TraceMessageTypes.Error) {
                    if (_messageType == TraceMessageTypes.Error) {
                        return;
                    } else if (_messageType == TraceMessageTypes.Info) {
                        SetPropertyValue("MessageType", ref _messageType, value);
                        return;
                    } else if (_messageType == TraceMessageTypes.Warning) {
                        SetPropertyValue("MessageType", ref _messageType, TraceMessageTypes.ErrorAndWarning);
                        return;
                    }
                }
            }
        }
    }
}
