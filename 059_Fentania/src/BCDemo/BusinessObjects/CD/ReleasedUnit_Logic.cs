/*
 * Computes IsActive for a ReleasedUnit: true only when its Goods has this same object as
 * ActiveReleasedUnit, and false when Goods is null.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;


namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( BusinessObjects.CD.ReleasedUnit ) )]
    public class ReleasedUnit_Logic
    {
        public bool Get_IsActive( ReleasedUnit instance )
        {
            return instance.Goods != null && instance.Goods.ActiveReleasedUnit == instance;
        }
    }
}
