using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.BC.BusinessOperations.Model;
using System.Linq;

namespace Fentania.BC.BusinessOperations {
    /// <summary>
    /// Base class for operation services. Each service finds its model node by Id in the
    /// BusinessOperationManager models, or receives it directly from CreateInstance. Id and Name
    /// are read from that node. The static helpers read a service type's attributes.
    /// </summary>
    public abstract class OperationServiceBase : IOperationService {
        private IModelOperationService _modelNode;
        public abstract void Execute(IBusinessOperation businessOperation);

        public IModelOperationService Model {
            // The node is looked up on first access and cached. If no node matches, null is not
            // cached, so each access repeats the search, and Id and Name then throw.
            get { return _modelNode ?? (_modelNode = GetModelNode(GetId(GetType()))); }
            protected set { _modelNode = value; }
        }

        public string Id {
            get { return Model.Id; }
        }

        public string Name {
            get { return Model.Caption; }
        }

        public static string GetId(Type operationServiceType) {
            Guard.ArgumentNotNull(operationServiceType, "operationServiceType");
            // A type without an IdAttribute uses its full type name as its Id.
            return BusinessOperationTypeReflector.GetIdAttributeValue(operationServiceType) ?? operationServiceType.FullName;
        }

        public static string GetDescription(Type operationServiceType) {
            Guard.ArgumentNotNull(operationServiceType, "operationServiceType");
            return BusinessOperationTypeReflector.GetDescriptionAttributeValue(operationServiceType);
        }

        public static string GetName(Type operationServiceType) {
            Guard.ArgumentNotNull(operationServiceType, "operationServiceType");
            return BusinessOperationTypeReflector.GetDisplayNameAttributeValue(operationServiceType);
        }

        internal static Type GetBOTypeOfService(Type operationServiceType) {
            Guard.ArgumentNotNull(operationServiceType, "operationServiceType");
            var attributes = operationServiceType.GetCustomAttributes(typeof(BusinessOperationAttribute), false);
            // Returns the operation type from the first BusinessOperationAttribute, or null if the
            // type has none; BusinessOperationHelper logs a warning for that null.
            return attributes.Length > 0 ? ((BusinessOperationAttribute) attributes[0]).BusinessOperationType : null;
        }

        protected static IModelOperationService GetModelNode(string operationServiceId) {
            // The models are searched in order, and the first node whose Id matches in any model's
            // Implemenations is returned, or null.
            return BusinessOperationManager.Instance.Model.Select(model => model.Implemenations.GetNodes<IModelOperationService>().FirstOrDefault(os => os.Id == operationServiceId)).FirstOrDefault(os => os != null);
        }

        internal static IOperationService CreateInstance(IModelOperationService operationServiceModelNode) {
            Guard.ArgumentNotNull(operationServiceModelNode, "operationServiceModelNode");
            // The node's Type needs a public parameterless constructor and must derive from
            // OperationServiceBase, otherwise Activator or the cast throws.
            var value = (OperationServiceBase) Activator.CreateInstance(operationServiceModelNode.Type);
            // Setting Model here means the instance never needs the Id lookup.
            value.Model = operationServiceModelNode;
            return value;
        }
    }
}
