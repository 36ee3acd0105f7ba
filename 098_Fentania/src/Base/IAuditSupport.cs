/*
 * Adds to IHistoryInfo an obsolete TransactionId that auditing skips through NotAudited.
 */
using System;
using DevExpress.Xpo;

namespace Fentania.Base
{
    public interface IAuditSupport : IHistoryInfo
    {
        [NotAudited] 
        [Obsolete("Audit doesn't use this field anymore.")]
        ulong TransactionId { get; set; }
    }
}
