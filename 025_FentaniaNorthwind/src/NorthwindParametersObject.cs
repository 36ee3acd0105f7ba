/*
 * A non-persistent parameters object with one property of each common kind: int, DateTime, an
 * Order reference, string, enum and bool.
 */
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.Northwind.Documents;

namespace Fentania.Northwind
{
    [NonPersistent]
    [CustomAttribute("UseDefaultValue", "True")]
    public class NorthwindParametersObject
    {
        /// <summary>
        /// The range rule allows 10 to 100 on save. The int starts at 0, so a value nobody sets
        /// fails the rule.
        /// </summary>
        [RuleRange("ParamatersObject_Range", DefaultContexts.Save, 10, 100)]
        public int ParameterInt { get; set; }

        public System.DateTime PatameterDateTime { get; set; }

        public Order ParameterXPBaseObject { get; set; }

        public string ParameterString { get; set; }

        public OrderState ParameterEnum { get; set; }

        public bool ParameterBool { get; set; }
    }
}
