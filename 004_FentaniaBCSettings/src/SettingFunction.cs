/*
 * Criteria function named Setting that maps one string path to a value in the root settings model.
 * Evaluate looks the path up under GetRootSettings(null) and returns that node's Value, or null
 * when the found node is not really at that path. The operand checks accept exactly one string
 * operand, and ResultType is object, so the parser is not told the value's type.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;


namespace Fentania.BC.Settings {
    public class SettingFunction : ICustomFunctionOperatorBrowsable {
        #region ICustomFunctionOperator Members
        public Type ResultType(params Type[] operands) {
            return typeof(object);
        }
        public object Evaluate(params object[] operands) {
            string path = (string)operands[0];
            IModelBCSettings rootSettings = SettingsAccessor.Instance.GetRootSettings(null);
            ModelNode setting = ModelEditorHelper.FindNodeByPath(path, (ModelNode)rootSettings);
            var realPath = ModelEditorHelper.GetModelNodePath(setting);
            // The lookup can return a node other than the one asked for, so only a node whose full
            // path ends with the requested text counts as found.
            var isFind = realPath.EndsWith(path);
            if(!isFind) {
                return null;
            }
            return setting.GetValue("Value");
        }

        public string Name {get { return "Setting"; }}

        public bool IsValidOperandCount(int count) {
            return count == 1;
        }
        public bool IsValidOperandType(int operandIndex, int operandCount, Type type) {
            if(operandCount != 1)
                return false;
            return (operandIndex == 0 && type == typeof(string));
        }
        public int MinOperandCount {
            get {
                return 1;
            }
        }
        public int MaxOperandCount {
            get {
                return 1;
            }
        }
        #endregion

        public string Description {
            get { return DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText("Settings", "SettingsFunctionDescription"); }
        }

        public FunctionCategory Category {
            get { return FunctionCategory.All; }
        }
    }
}
