/*
 * Non-persistent parameter holder with one value of each common kind: integer, date, order
 * reference, string, order state and flag.
 */
using System;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.MiddleTier;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.DC
{
    [CustomAttribute("UseDefaultValue", "True")]
    [NonPersistent]
    public class NorthwindParametersObject 
    {
        /// <summary>
        /// Checked only in the ValidateNonPersistentObject context; values outside 10 to 100 fail
        /// validation.
        /// </summary>
        [RuleRangeAttribute("ParamatersObject_Range", "ValidateNonPersistentObject", 10, 100)]
        public Int32 ParameterInt { get; set; }
        public DateTime PatameterDateTime { get; set; }
        public Documents.Order ParameterXPBaseObject { get; set; }
        public string ParameterString { get; set; }
        public Documents.OrderState ParameterEnum { get; set; }
        public bool ParameterBool { get; set; }
    }
}
