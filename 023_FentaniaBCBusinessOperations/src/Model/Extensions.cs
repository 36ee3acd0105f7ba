/*
 * Casts a BC model node to its business-operations interface, throwing InvalidCastException when
 * the node doesn't implement it.
 */
using System.Linq.Expressions;
using DevExpress.ExpressApp.Model.Core;
using Fentania.BC.Model;

namespace Fentania.BC.BusinessOperations.Model
{
    public static class Extensions
    {
        public static IModelBusinessOperationsBC BusinessOperations(this IModelFentaniaBC bc)
        {
            return (IModelBusinessOperationsBC) bc;
        }
    }
}
