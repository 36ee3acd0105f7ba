/*
 * Links goods to a measure unit it is released in, with a decimal ratio and a divisibility flag.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [XafDefaultProperty("MeasureUnit")]
    public interface ReleasedUnit
    {
        MeasureUnit MeasureUnit { get; set; }
        Goods Goods { get; set; }
        /// <summary>
        /// Get-only, so no view or caller can set the active state through this interface.
        /// </summary>
        bool IsActive { get; }
        Boolean IsDivisible { get; set; }
        Decimal Ratio { get; set; }
    }
}
