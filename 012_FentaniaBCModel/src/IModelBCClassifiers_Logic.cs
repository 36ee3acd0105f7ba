/*
 * Finds the first classifier whose Type equals the given type, or null if none matches.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model {
    [DomainLogic(typeof(IModelBCClassifiers))]
    public class IModelBCClassifiers_Logic {
        public static IModelBCClassifier GetClassifier(IModelBCClassifiers instance, Type type) {
            return instance.FirstOrDefault(a=>a.Type==type);
        }
	}
}
