/*
 * Pairs a business operation model node with a method value; BusinessOperationId reads through to
 * the node, so it throws if the node given was null.
 */
#region Using Directives

using Fentania.BC.BusinessOperations.Model;

#endregion

namespace Fentania.BC.BusinessOperations
{
    public class BusinessOperationItemData
    {
        public string BusinessOperationId { get { return Model.Id; } }

        public BusinessOperationMethod Method { get; private set; }

        public IModelBusinessOperation Model { get; private set; }

        public BusinessOperationItemData(IModelBusinessOperation businessOperationModelNode, BusinessOperationMethod method)
        {
            Model = businessOperationModelNode;
            Method = method;
        }
    }
}
