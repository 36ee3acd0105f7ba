/*
 * Declares creation and modification ActionInfo properties, both kept out of auditing by
 * NotAudited.
 */
using DevExpress.Xpo;

namespace Fentania.Base
{
    public interface IHistoryInfo
    {
        [NotAudited]
        ActionInfo HistoryCreate { get; set; }

        [NotAudited]
        ActionInfo HistoryModify { get; set; }
    }
}
