/*
 * Domain logic for Order: the static pair derives a numerator index from the order's Number, and
 * RaiseException rejects an order picked as its own superior document.
 */
using System;
using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.DC.Documents
{
    [DomainLogic(typeof(Order))]
    public class IOrderLogic : Fentania.DC.DomainLogicBase<Order>
    {
        public IOrderLogic(Order instance)
            : base(instance)
        {
        }

        public static long GetRealIndex(Documents.Order instance, Fentania.BC.Numerators.NumeratorBase numerator, string member)
        {
            // Only the Number member has an index; any other member gives 0.
            if (member == "Number")
            {
                long result = 0;
                try {
                    // A Number that can't convert to Int64 is logged and yields 0 instead of an
                    // exception.
                    result = Convert.ToInt64(instance.Number);
                } catch (Exception e) {
                    DevExpress.Persistent.Base.Tracing.Tracer.LogError(e);
                }
                return result;
            }
            return 0;
        }

        public static void SetRealIndex(Documents.Order instance, Fentania.BC.Numerators.NumeratorBase numerator, string member, long value)
        {
            if (member == "Number") {
                try {
                    // RealIndex is taken from Number; on a failed conversion the error is logged
                    // and RealIndex keeps its prior value.
                    instance.RealIndex = Convert.ToInt64(instance.Number);
                } catch (Exception e) {
                    DevExpress.Persistent.Base.Tracing.Tracer.LogError(e);
                }
            }
        }

        public void RaiseException(Fentania.BC.IDocument p)
        {
            // Only the very same object as Instance triggers this; the thrown ValidationException
            // carries the Save-context validation results for p.
            if (p == Instance)
            {
                var ruleSetValidationResult = DevExpress.Persistent.Validation.Validator.RuleSet.ValidateTarget(this.ObjectSpace,p, DevExpress.Persistent.Validation.ContextIdentifier.Save);
                throw new DevExpress.Persistent.Validation.ValidationException("Нельзя выбрать самого себя в вышестоящие", ruleSetValidationResult);
            }
        }

        public void ActionMethod()
        {
        }
    }
}
