/*
 * Status tracking contracts. IStatusSupport holds the current StatusTypes value; its separate user
 * and date members are obsolete in favour of StatusModify. IStatusSupportEx adds expiration and
 * actuality dates.
 */
using System;
using DevExpress.Persistent.Base;

namespace Fentania.BC
{
    public interface IStatusSupport
    {
        StatusTypes CurrentStatus { get; set; }

        [Obsolete("Use StatusModify")]
        String LastStatusModifyUser { get; set; }

        [Obsolete("Use StatusModify")]
        DateTime LastStatusModifyDate { get; set; }

        ActionInfo StatusModify { get; set; }
    }

    public interface IStatusSupportEx: IStatusSupport
    {
       
        DateTime ExpirationDate { get; set; }

        DateTime ActualityPeriodStart { get; set; }

        DateTime ActualityPeriodEnd { get; set; }
    }
}
