/*
 * A custom criteria function named CurrentUserName that returns the current security user name as
 * a string and ignores its operands.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Utils
{
    public class CurrentUserNameOperator : ICustomFunctionOperator
    {
        public const string OperatorName = "CurrentUserName";

        /// <summary>
        /// A single shared instance is built once in the static constructor and reused by Register.
        /// </summary>
        private static readonly CurrentUserNameOperator Instance;

        static CurrentUserNameOperator()
        {
            Instance = new CurrentUserNameOperator();
        }

        public static void Register()
        {
            // Registration is skipped when any function with this name already exists, so repeated
            // calls are harmless. A different function registered under the same name keeps its
            // place.
            ICustomFunctionOperator curFunc = CriteriaOperator.GetCustomFunction(Instance.Name);
            if (curFunc == null)
            {
                CustomFunctionOperatorHelper.Register(Instance);
            }
        }

        public string Name
        {
            get { return OperatorName; }
        }

        public object Evaluate(params object[] operands)
        {
            return SecuritySystem.CurrentUserName;
        }

        public Type ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
