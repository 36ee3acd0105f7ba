/*
 * A value type recording who performed an action and when. Both properties are persisted,
 * read-only in the UI and hidden from list and lookup views, and the date is edited and shown as
 * day, month, year, hours and minutes.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC
{
    public struct ActionInfo
    {
        /// <summary>
        /// Имя пользователя, выполнившего действие
        /// </summary>
        [Persistent]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [ModelDefault("AllowEdit", "false")]
        public string Executor { get;  set; }
        /// <summary>
        /// Дата выполнения действия
        /// </summary>
        [Persistent]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm")]
        [ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        [ModelDefault("AllowEdit", "false")]
        public DateTime? Date { get;  set; }

        public override string ToString()
        {
            // A null part becomes an empty string, so a value with neither part prints as ", ".
            // The date uses the current culture's default DateTime format, not the display format
            // above.
            return string.Format("{0}, {1}", (Executor ?? string.Empty), Date.HasValue ? (object)Date.Value : string.Empty);
        }
    }
}
