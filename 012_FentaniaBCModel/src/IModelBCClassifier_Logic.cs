/*
 * Exposes all members of a classifier's business-object class, or null when it has no class or
 * reading it throws.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.Model {
    [DomainLogic(typeof(IModelBCClassifier))]
    public class IModelBCClassifier_Logic {
        public static IModelList<IModelMember> Get_Members(IModelBCClassifier instance) {
            try {
                if(instance.BOModelClass == null)
                    return null;
                return instance.BOModelClass.AllMembers;
            } catch(Exception) {
                return null;
            }
        }
    }
}
