/*
 * Handles units of measure for any object that has a base unit. Changing the base unit deletes the
 * conversions stored for the object. The available units combine the base unit's group with the
 * conversions' source units, and counts are converted through UOMConversionUtility.
 */
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentania.BC.CD.ITM
{
    [DomainLogic(typeof(UOMObject))]
    public class UOMObjectLogic : DomainLogicBase<UOMObject>
    {
        public UOMObjectLogic(UOMObject instance) : base(instance) { }

        public void AfterChange_BaseUOM()
        {
            if (ObjectSpace == null) { return; }

            // Conversions are found by matching UOMObjectKey to this object's key as a string, the
            // same form UOMConversionLogic stores.
            IList<UOMConversion> conversions = ObjectSpace.GetObjects<UOMConversion>(CriteriaOperator.Parse("UOMObjectKey = ?", ObjectSpace.GetKeyValueAsString(Instance)));
            ObjectSpace.Delete(conversions);
        }

        public IList<UOM> Get_AvailableUOMs()
        {
            List<UOM> result = new List<UOM>();
            if (Instance.BaseUOM != null && Instance.BaseUOM.Group != null)
            {
                result.AddRange(Instance.BaseUOM.Group.UOMs);
            }

            if (ObjectSpace != null)
            {
                IList<UOMConversion> conversions = ObjectSpace.GetObjects<UOMConversion>(CriteriaOperator.Parse("UOMObjectKey = ?", ObjectSpace.GetKeyValueAsString(Instance)));
                result.AddRange(conversions.Select(convertion => convertion.SourceUOM));
            }

            // Distinct drops units that appear both in the group and as a conversion source.
            return result.Distinct().ToList();
        }

        public decimal FromBaseUOM(UOM targetUOM, decimal currentCount)
        {
            return UOMConversionUtility.Convert(Instance, Instance.BaseUOM, currentCount, targetUOM);
        }

        public decimal ToBaseUOM(UOM sourceUOM, decimal sourceCount)
        {
            // Uses the overload without a target unit, unlike FromBaseUOM, which passes the base
            // unit as the source.
            return UOMConversionUtility.Convert(Instance, sourceUOM, sourceCount);
        }
    }
}
