/*
 * Adds dynamic properties to a PersistentDynamicObject and exposes its DynamicProperties
 * collection as a weak list.
 */
using System;
using System.Collections.Generic;

using DevExpress.Xpo;

using Fentania.DC;

namespace Fentania.BC.DynamicProperties.DC {
    [DevExpress.ExpressApp.DC.DomainLogic(typeof(PersistentDynamicObject))]
    public class PersistentDynamicObjectLogic : DomainLogicBase<PersistentDynamicObject> {
        public PersistentDynamicObjectLogic(PersistentDynamicObject instance) : base(instance) { }

        public IInstanceProperty AddProperty(string name, Type propertyType) {
            // The property is created in the instance's object space and appended to its list, but
            // nothing is committed. Names are not checked for duplicates.
            PersistentDynamicProperty res = ObjectSpace.CreateObject<PersistentDynamicProperty>();
            res.Name = name;
            res.PropertyType = propertyType;
            Instance.DynamicProperties.Add(res);
            return res;
        }
        public IList<PersistentDynamicProperty> DynamicProperties {
            get { return GetWeakList<PersistentDynamicProperty>("DynamicProperties"); }
        }
    }
}
