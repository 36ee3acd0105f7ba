/*
 * Exposes a conversion's UOMObject as a typed object, while storing it as a key string plus a
 * runtime type.
 */
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.CD.ITM
{
    [DomainLogic(typeof(UOMConversion))]
    public class UOMConversionLogic : DomainLogicBase<UOMConversion>
    {
        public UOMConversionLogic(UOMConversion instance) : base(instance) { }

        public UOMObject UOMObject
        {
            get
            {
                if (ObjectSpace == null) { return null; }
                // Without both a type and a non-empty key there is nothing to load, so null is
                // returned.
                if (Instance.UOMObjectType == null || string.IsNullOrEmpty(Instance.UOMObjectKey)) { return null; }

                // The stored string is first turned back into a key of the right type, and then
                // the object is fetched by that key.
                return (UOMObject)ObjectSpace.GetObjectByKey(Instance.UOMObjectType, ObjectSpace.GetObjectKey(Instance.UOMObjectType, Instance.UOMObjectKey));
            }
            set
            {
                if (ObjectSpace == null) { return; }

                Instance.UOMObjectKey = ObjectSpace.GetKeyValueAsString(value);
                // value.GetType() runs on the argument, so assigning null throws.
                Instance.UOMObjectType = value.GetType();
            }
        }
    }
}
