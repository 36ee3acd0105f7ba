/*
 * Extension that returns a string with its UTF-16 characters in reverse order, using LINQ Reverse
 * over a char array.
 */
using System.Linq;
using System.Text;

namespace Fentania.Base
{
    public static class StringExtension
    {
        public static string Reverse( this string s )
        {
            var reverseString = new StringBuilder();
            foreach ( var ch in s.ToCharArray().Reverse() )
                reverseString.Append( ch );
            return reverseString.ToString();
        }
    }
}
