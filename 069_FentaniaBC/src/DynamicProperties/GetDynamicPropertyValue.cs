/*
 * Provides a criteria function named GetDynamicPropertyValue with exactly two operands. The first
 * is an object with instance properties and the second is a property name. Evaluation returns the
 * value of the first instance property with that name, or null.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using Fentania.Base;

namespace Fentania.BC.DynamicProperties {
    public class GetDynamicPropertyValue : ICustomFunctionOperatorBrowsable, ICustomFunctionOperator {
        #region ICustomFunctionOperator Members

        /// <summary>
        /// Declared as object because the properties it reads can have any type.
        /// </summary>
        public Type ResultType(params Type[] operands) {
            return typeof (object);
        }

        /// <summary>
        /// A null object gives null. A first operand that is not IInstancePropertiesSupport throws
        /// on the cast. Names are compared with ordinal, case-sensitive equality, and an unknown
        /// name gives null.
        /// </summary>
        public object Evaluate(params object[] operands) {
            if(operands[0] == null) {
                return null;
            }
            IInstancePropertiesSupport objectWithDynamicProperties = (IInstancePropertiesSupport)operands[0];
            string propertyName = (string)operands[1];
            var instanceProperty = objectWithDynamicProperties.InstanceProperties
                 .FirstOrDefault(x=>x.Name == propertyName);
            if (instanceProperty == null)
                return null;
            return instanceProperty.Value;
        }

        public string Name {
            get {
                return "GetDynamicPropertyValue";
            }
        }
        #endregion
        #region ICustomFunctionOperatorBrowsable Members

        public bool IsValidOperandCount(int count) {
            return count == 2;
        }

        /// <summary>
        /// IsAssignableFrom accepts the interface itself or any type it converts to, such as
        /// object, for the first operand; only string is accepted for the second.
        /// </summary>
        public bool IsValidOperandType(int operandIndex, int operandCount, Type type) {
            return operandCount == 2 &&
                (operandIndex == 0 && type.IsAssignableFrom(typeof(IInstancePropertiesSupport)) || 
                 operandIndex == 1 && type == typeof(string));
        }

        public int MinOperandCount {
            get {
                return 2;
            }
        }

        public int MaxOperandCount {
            get {
                return 2;
            }
        }

        public string Description {
            get {
                return DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText("Texts", "GetDynamicPropertyValueFunctionDescription");
            }
        }

        public FunctionCategory Category {
            get {
                return FunctionCategory.All;
            }
        }
        #endregion
    }
}
