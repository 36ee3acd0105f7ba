/*
 * Sets defaults on new currencies; unlike the other logic classes, it has no base class and
 * receives the instance as a parameter.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(Currency))]
    public class CurrencyLogic
    {
        public CurrencyLogic(){}

        public void AfterConstruction(Currency instance)
        {
            instance.FaceValue = 1;
            instance.Precision = 2;
        }
    }
}
