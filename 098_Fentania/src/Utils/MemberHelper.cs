/*
 * Turns a lambda such as x => x.Member into the name of the member it reads. It first strips
 * conversion nodes, and any other body shape throws ArgumentException.
 */
using System;
using System.Linq.Expressions;

namespace Fentania.Utils 
{
    public static class MemberHelper 
    {
        public static string MemberName<T, TMember>(Expression<Func<T, TMember>> expression) 
        {
            return InternalGetMemberName(expression);
        }

        public static string MemberName<T>(Expression<Func<T, object>> expression) 
        {
            return InternalGetMemberName(expression);
        }

        /// <summary>
        /// With the object overload, a =&gt; a.IntKey compiles to Convert(a.IntKey) because the int
        /// is boxed. The loop unwraps that node and returns "IntKey". For x =&gt; x.A.B the
        /// outermost access wins, giving "B".
        /// </summary>
        private static string InternalGetMemberName(LambdaExpression expression)
        {
            var body = expression.Body;
            while (body != null)
            {
                switch (body.NodeType)
                {
                    case ExpressionType.MemberAccess:
                        return ((MemberExpression)body).Member.Name;
                    case ExpressionType.Convert:
                        body = ((UnaryExpression) body).Operand;
                        continue;
                }
                body = null;
            }
            throw new ArgumentException("Lambda expression must be of the form like 'x => x.Member' (access to a member).");
        }
    }
}
