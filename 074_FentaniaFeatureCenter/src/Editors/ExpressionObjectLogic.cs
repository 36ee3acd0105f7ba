/*
 * Supplies a two-integer AddNumbers criteria function, a logic class whose ThisObject getter
 * returns the instance itself, and the Description getter for ExpressionObject, which looks up a
 * resource string by DescriptionId.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Utils;

namespace Fentania.FeatureCenter.Editors {
    public class AddNumbersFunction : ICustomFunctionOperatorBrowsable {
        public Type ResultType(params Type[] operands) { return typeof(Int32); }
        /// <summary>
        /// Casts both operands to Int32. IsValidOperandType admits only int at indexes 0 and 1, so
        /// AddNumbers(2, 3) gives 5.
        /// </summary>
        public object Evaluate(params object[] operands) { return (Int32)operands[0] + (Int32)operands[1]; }
        public string Name { get { return "AddNumbers"; } }
        public bool IsValidOperandCount(int count) { return count == 2; }

        public bool IsValidOperandType(int operandIndex, int operandCount, Type type) {
            if(operandCount != 2)
                return false;
            return (operandIndex == 0 || operandIndex == 1) && type == typeof(int);
        }

        public int MinOperandCount { get { return 2; } }

        public int MaxOperandCount { get { return 2; } }

        /// <summary>
        /// The description is localized from the Texts group under the AddNumberFunction key.
        /// </summary>
        public string Description { get { return CaptionHelper.GetLocalizedText(@"Texts", @"AddNumberFunction"); } }

        public FunctionCategory Category { get { return FunctionCategory.All; } }
    }


    [DomainLogic(typeof(GroupPropertyEditorObject))]
    public class GroupPropertyEditorObjectLogic {
        public static GroupPropertyEditorObject Get_ThisObject(GroupPropertyEditorObject instance) {
            return instance;
        }
    }





    /// <summary>
    /// DomailLogic для специального подкласса, который показывает Hint с указанным в нем ресурсным ключем
    /// </summary>
    [DomainLogic(typeof(ExpressionObject))]
    public class ExpressionObjectLogic : Fentania.DC.DomainLogicBase<ExpressionObject> {
        public ExpressionObjectLogic(ExpressionObject instance)
            : base(instance) {
        }

        /// <summary>
        /// get-код для свойства Description: текст из ресурсов по ключу DescriptionId.
        /// </summary>
        public string Get_Description() {
            // A null, empty or whitespace key returns an empty string without a lookup. A set key
            // returns the resource object cast to string.
            if(!string.IsNullOrWhiteSpace(Instance.DescriptionId)) {
                return (string)HintsResource.ResourceManager.GetObject(Instance.DescriptionId);
            }
            return string.Empty;
        }
    }
}
