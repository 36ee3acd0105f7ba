/*
 * Defines the one-operand criteria function CheckLicense. It returns whether the runtime licence
 * for the named product is valid in FentaniaModule.Application, as decided by
 * RuntimeLicensingHelper. Register adds the shared instance only when no function with that name
 * is registered yet.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Data.Filtering.Exceptions;

namespace Fentania.RuntimeLicensing
{
    public class CheckLicenseCustomFunction : ICustomFunctionOperatorBrowsable
    {
        /// <summary>
        /// A single shared instance is the one that gets registered, so registration does not
        /// depend on which caller runs first.
        /// </summary>
        static readonly CheckLicenseCustomFunction Instance = new CheckLicenseCustomFunction();
        public Type ResultType(params Type[] operands)
        {
            return typeof(bool);
        }
        public object Evaluate(params object[] operands)
        {
            // A non-string operand becomes null through the as cast and is passed on as a null
            // product name.
            string productNameCaption = operands[0] as string;
            return RuntimeLicensingHelper.IsRuntimeLicenseValid(FentaniaModule.Application, productNameCaption);
        }
        public static void Register()
        {
            // Looking the function up by name first means repeated calls to Register add it only
            // once.
            ICustomFunctionOperator op = CriteriaOperator.GetCustomFunction(Instance.Name);
            if (op == null)
            {
                CustomFunctionOperatorHelper.Register((CheckLicenseCustomFunction)Instance);
            }
        }
        #region ICustomFunctionOperatorBrowsable Members
        public string Name {
            get { return "CheckLicense"; }
        }
        public bool IsValidOperandCount(int count)
        {
            return count == 1;
        }

        public bool IsValidOperandType(int operandIndex, int operandCount, Type type)
        {
            // IsAssignableFrom(typeof(string)) accepts string and any type string converts to,
            // such as object.
            return operandIndex == 0 && operandCount == 1 && type.IsAssignableFrom(typeof(string));
        }
        public int MinOperandCount {
            get { return 1; }
        }

        public int MaxOperandCount {
            get { return 1; }
        }

        public string Description {
            get { return "Check license for module."; }
        }

        public DevExpress.Data.Filtering.FunctionCategory Category {
            get { return FunctionCategory.Custom; }
        }
        #endregion
    }
}
