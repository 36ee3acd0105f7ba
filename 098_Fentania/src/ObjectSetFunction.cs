/*
 * Custom criteria function named "ObjectSet" that returns true when a key value is an item of the
 * current user's object set under the current global context and the given local context and owner
 * id. Register adds the single shared instance once. Evaluate does in-memory evaluation by opening
 * its own object space and asking the XPO session whether a matching XPObjectSetItem exists.
 * Format hands provider-specific text generation to the formatters registered in
 * FentaniaModule.ObjectSetFunctionFormatProviders, keyed by provider type.
 */
namespace Fentania {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Xpo;

    class ObjectSetFunction : ICustomFunctionOperatorFormattable {
        static readonly ObjectSetFunction instance = new ObjectSetFunction();

        public static void Register() {
            // Registration happens only when no function with this name exists yet, so repeated
            // calls do nothing.
            ICustomFunctionOperator opDefined = CriteriaOperator.GetCustomFunction(instance.Name);
            if (opDefined == null)
                DevExpress.ExpressApp.SystemModule.CustomFunctionOperatorHelper.Register(instance);
        }
        public ObjectSetFunction() {}
        /// <summary>
        /// Operands are key value, local context, owner id and an optional key type name. With
        /// fewer than three operands the result is false.
        /// </summary>
        public object Evaluate(params Object[] operands) {
            int opCnt = operands.Length;
            if (opCnt < 3)
                return false;
            string keyPropertyName;
            if (opCnt > 3) {
                // Matching ignores case: "INT" selects the int key and "Guid" the guid key, and
                // any other text selects the string key. A null fourth operand throws here.
                switch(((string)operands[3]).ToLower()) {
                    case "int" :
                        keyPropertyName = XPObjectSetItem.IntKeyPropertyName;
                        break;
                    case "guid":
                        keyPropertyName = XPObjectSetItem.GuidKeyPropertyName;
                        break;
                    default:
                        keyPropertyName = XPObjectSetItem.StringKeyPropertyName;
                        break;
                }
            }
            else {
                // With exactly three operands the key is compared as a guid.
                keyPropertyName = XPObjectSetItem.GuidKeyPropertyName;
            }
            bool result = false;
            // The object space is created and disposed for each call, separate from the caller's
            // object space.
            using (IObjectSpace os = FentaniaModule.Application.CreateObjectSpace()) {
                CriteriaOperator keyCriteria = CriteriaOperator.Parse(String.Format("{0} = ?", keyPropertyName), operands[0]);
                CriteriaOperator globalContextCriteria =
                    CriteriaOperator.Parse("[XPObjectSet.GlobalContext] = ?", ObjectSet.GetGlobalContext());
                CriteriaOperator CurrentUserNameCriteria =
                    CriteriaOperator.Parse("[XPObjectSet.CurrentUserName] = ?", SecuritySystem.CurrentUserName);
                // Both a null operand and the literal text "null" produce an is-null test on the
                // record's column.
                CriteriaOperator localContextCriteria = operands[1] != null && (string)operands[1] != "null"
                    ? CriteriaOperator.Parse("[XPObjectSet.LocalContext] = ?", operands[1])
                    : CriteriaOperator.Parse("[XPObjectSet.LocalContext] is null");
                CriteriaOperator ownerIdCriteria = operands[2] != null && (string)operands[2] != "null"
                    ? CriteriaOperator.Parse("[XPObjectSet.OwnerId] = ?", operands[2])
                    : CriteriaOperator.Parse("[XPObjectSet.OwnerId] is null");
                GroupOperator condition =
                    new GroupOperator(GroupOperatorType.And, keyCriteria, globalContextCriteria, CurrentUserNameCriteria, localContextCriteria, ownerIdCriteria);
                XPObjectSpace objectSpaceForEvaluate = os as XPObjectSpace;
                // With a non-XPO object space nothing is evaluated and the result stays false.
                if (objectSpaceForEvaluate != null)
                    result = (bool)objectSpaceForEvaluate.Session.Evaluate(typeof(XPObjectSetItem), CriteriaOperator.Parse("Exists()"), condition);
            }
            return result;
        }

        public string Format(Type providerType, params string[] operands) {
            // Provider types without a registered formatter throw NotSupportedException.
            if (FentaniaModule.ObjectSetFunctionFormatProviders.ContainsKey(providerType))
               return FentaniaModule.ObjectSetFunctionFormatProviders[providerType].Format(providerType, operands);
            throw new NotSupportedException("This provider is not supported: " + providerType.Name);
        }
        public Type ResultType(params Type[] operands) {
            return typeof(bool);
        }
        public string Name {
            get { return  "ObjectSet"; }
        }
    }
}
