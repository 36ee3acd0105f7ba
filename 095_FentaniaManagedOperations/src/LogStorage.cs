/*
 * Persistent XPO object that groups operation trace items under a creation timestamp. CreateDate
 * is the default display property and is shown in the general date-time format.
 * OperationTraceItems is the collection side of the "LogStorage-OperationTraceItems" association,
 * so one LogStorage holds many trace items.
 */
using System;
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.ManagedOperations
{
    [DefaultProperty("CreateDate")]
    public class LogStorage : BaseObject
    {
        #region Constructors
        public LogStorage(Session session) : base(session) { }
        #endregion
        #region Properties
        [DevExpress.Xpo.Custom("DisplayFormat", "{0:G}")]
        public DateTime CreateDate
        {
            get { return GetPropertyValue<DateTime>("CreateDate"); }
            set { SetPropertyValue<DateTime>("CreateDate", value); }
        }
        [Association("LogStorage-OperationTraceItems")]
        public XPCollection<OperationTraceItem> OperationTraceItems
        {
            get { return GetCollection<OperationTraceItem>("OperationTraceItems"); }
        }
        #endregion
    }
}
