/*
 * Flags enum with one bit per month, from January 0x001 to December 0x800, plus four seasons of
 * three months each; no member is zero.
 */
using System;
using DevExpress.Persistent.Base;

namespace Fentania.FeatureCenter.Editors {
    [Flags]
    public enum MyMonthes {
        January    = 0x0001,
        February   = 0x0002,
        March      = 0x0004,
        April      = 0x0008,
        May        = 0x0010,
        /// <summary>
        /// Spring is 0x004 | 0x008 | 0x010 = 0x01C; seasons are declared between the months, so
        /// declaration order is not numeric order.
        /// </summary>
        Spring     = March | April | May,
        June       = 0x0020,
        July       = 0x0040,
        August     = 0x0080,
        Summer     = June | July | August,
        September  = 0x0100,
        October    = 0x0200,
        November   = 0x0400,
        Autumn     = September | October | November,
        December   = 0x0800,
        /// <summary>
        /// Winter spans the year boundary: 0x001 | 0x002 | 0x800 = 0x803.
        /// </summary>
        Winter     = January | February | December
    }
}
