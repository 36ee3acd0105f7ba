/*
 * Helpers for checking data names and digits, together with the empty ILine class.
 */
using System;

namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	/// Для Exception.
	/// </summary>
	public class ILine
	{
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ILine()
		{
		}
	}

	public class UtilityManager
	{
		private UtilityManager() 
		{		
		}

		public static bool IsValidDataName(string name)
		{
			// A valid name is non-empty, does not start with a digit, and has only letters, digits
			// or underscores: "_a1" passes, while "1a" and "a-b" fail.
			if( name.Length==0 || Char.IsDigit(name[0]) )
				return false;

			foreach( char ch in name )
				if( !Char.IsLetterOrDigit(ch) && ch != '_' )
					return false;
			return true;
		}
		public static bool IsDigit( char ch )
		{
			return "0123456789".IndexOf( ch ) >= 0;
		}

		public static int GetIconIndexOf( DataType dataType )
		{
			return 0;
		}
	}

}
