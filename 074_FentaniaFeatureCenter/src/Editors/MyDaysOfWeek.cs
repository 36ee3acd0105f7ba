/*
 * Flags enum of weekdays with one bit each, from Monday 0x01 to Sunday 0x40; None is zero, and
 * image names 1 to 9 are attached.
 */
using System;
using DevExpress.Persistent.Base;

namespace Fentania.FeatureCenter.Editors {
    [Flags]
    public enum MyDaysOfWeek {
        None = 0,
        [ImageName("1")]
        Monday = 0x0001,
        [ImageName("2")]
        Tuesday = 0x0002,
        [ImageName("3")]
        Wednesday = 0x0004,
        [ImageName("4")]
        Thursday = 0x0008,
        [ImageName("5")]
        Friday = 0x0010,
        [ImageName("6")]
        Saturday = 0x0020,
        [ImageName("7")]
        Sunday = 0x0040,
        /// <summary>
        /// Holiday is 0x20 | 0x40 = 0x60, and WorkDays combines 0x01 through 0x10 into 0x1F.
        /// </summary>
        [ImageName("8")]
        Holiday = Saturday | Sunday,
        [ImageName("9")]
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
    }
}
