/*
 * Supplies a criteria function that yields the current user's name, or, when given a type name,
 * the current user's key as a string. One shared instance is built in the static constructor, and
 * Register passes it to CriteriaOperator.RegisterCustomFunction.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.Utils {
	public class CurrentUserNameOperator : ICustomFunctionOperator {
		#region static ctor
		static CurrentUserNameOperator() {
			Instance = new CurrentUserNameOperator();
		}
		/// <summary>
		/// Instanz von <see cref="CurrentUserNameOperator"/>
		/// </summary>
		public static readonly CurrentUserNameOperator Instance;
		#endregion
		/// <summary>
		/// Registriert den Operator.
		/// </summary>
		public static void Register() {
			CriteriaOperator.RegisterCustomFunction(Instance);
		}

		#region ICustomFunctionOperator Member
		public object Evaluate(params object[] operands) {
			// A missing or null first operand yields Type.Missing rather than a string.
			if (operands == null || operands.Length < 1 || operands[0] == null)
				return Type.Missing;
			var operand = operands[0].ToString();
			if (string.IsNullOrEmpty(operand) || operand == "Current")
				return SecuritySystem.CurrentUserName;
			// Any other operand is treated as a type name looked up in XafTypesInfo.
			var typeInfo = XafTypesInfo.Instance.FindTypeInfo(operand);
			Type type = typeInfo != null ? typeInfo.Type : null;
			object result = SecuritySystem.CurrentUser;
			// The key is returned only if the current user is an instance of the named type; an
			// unknown type or a user of another type yields an empty string.
			return type != null && type.IsInstanceOfType(result) ? ((XPBaseObject)result).Session.GetKeyValue(result).ToString() : String.Empty;
		}

		public Type ResultType(params Type[] operands) {
			return typeof(string);
		}

		public string Name {
			get { return "CurrentUserName"; }
		}
		#endregion
	}
}
