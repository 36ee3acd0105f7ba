/*
 * Serializable value recording who performed an action and when; both members are persisted but
 * hidden and read-only in every XAF view and left out of auditing.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.Base
{
    [Serializable]
    public struct ActionInfo
    {
        [VisibleInDetailView(false)]
        [ModelDefault("AllowEdit", "false")]
        [NotAudited]
        [Persistent]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public String ActionExecutor { get; set; }

        [VisibleInDetailView(false)]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm")]
        [Persistent]
        [VisibleInListView(false)]
        [NotAudited]
        [VisibleInLookupListView(false)]
        [ModelDefault("AllowEdit", "false")]
        [ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        public DateTime? Date { get; set; }

        public override string ToString()
        {
            // Null members print as empty text, so an empty value formats as ", " and a null date
            // leaves only the executor before the separator.
            return String.Format("{0}, {1}", ActionExecutor ?? String.Empty, Date.HasValue ? (object)Date.Value : String.Empty);
        }
    }
}
