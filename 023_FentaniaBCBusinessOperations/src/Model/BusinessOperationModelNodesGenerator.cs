/*
 * Fills the application model with business operation nodes. GenerateNodesCore reads the
 * operations declared by the model's modules and passes each to AddBusinessOperationModelNode,
 * which RegisterBusinessOperation also calls at runtime. A node becomes a context operation when
 * the type has a context property. Each node then gets its metadata, operation service
 * implementations, a parameter node for each browsable property, and category nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.BC.Model;

namespace Fentania.BC.BusinessOperations.Model
{
    public class BusinessOperationModelNodesGenerator : ModelNodesGeneratorBase
    {
        protected override void GenerateNodesCore(ModelNode modelNode)
        {
            // Assumes the application node implements IModelSources and the node being filled is
            // the business operations list; either cast throws otherwise.
            var boDictionary = BusinessOperationHelper.GetDeclaredBusinessOperations(((IModelSources) modelNode.Application).Modules);
            foreach (var boItem in boDictionary)
            {
                AddBusinessOperationModelNode(((IModelBusinessOperations)modelNode), boItem);
            }
        }

        internal static void AddBusinessOperationModelNode(IModelBusinessOperations businesOperationsNode, KeyValuePair<Type, List<Type>> boItem)
        {
            var bOperationType = boItem.Key;
            var properties = BusinessOperationBase.GetBrowsableProperties(bOperationType);
            var boId = BusinessOperationBase.GetId(bOperationType);
            // The context property, if any, decides both the node interface created below and
            // which parameter node becomes ContextProperty.
            var contextProperty = BusinessOperationBase.GetContextProperty(properties);

            IModelBusinessOperation boNode;
            if (contextProperty == null)
            {
                boNode = businesOperationsNode.AddNode<IModelBusinessOperation>(boId);
            }
            else
            {
                boNode = businesOperationsNode.AddNode<IModelBusinessOperationContext>(boId);
                ((IModelBusinessOperationContext) boNode).ContextViewType =
                    BusinessOperationBase.GetContextViewType(bOperationType);
            }

            boNode.Id = boId;
            boNode.Type = bOperationType;
            
            var boName = BusinessOperationBase.GetName(bOperationType);
            // A null name leaves the node's default caption in place instead of overwriting it.
            if (boName != null)
            {
                boNode.Caption = boName;
            }
            boNode.Description = BusinessOperationBase.GetDescription(bOperationType);
            boNode.ExecutionWay = BusinessOperationBase.GetExecutionWay(bOperationType);
            boNode.ImageName = BusinessOperationBase.GetImageName(bOperationType);
            

            GenerateOperationServiceNodes(boNode, boItem.Value);

            foreach (var parameterInfo in properties)
            {
                var parameterNode = GenetateParameterNode(boNode.Parameters, parameterInfo);
                // Compares PropertyInfo references from the same list, so exactly one parameter
                // node is linked as the context.
                if (contextProperty != null && parameterInfo == contextProperty)
                {
                    var contextNode = (IModelBusinessOperationContext) boNode;
                    contextNode.ContextProperty = parameterNode;
                    contextNode.ContextDataType = BusinessOperationTypeReflector.DetermineDataType(contextProperty.PropertyType);
                    // Expects a ContextPropertyAttribute on the context property; without one the
                    // next line throws NullReferenceException.
                    var contextPropertyAttribute = (ContextPropertyAttribute)Attribute.GetCustomAttribute(contextProperty, typeof(ContextPropertyAttribute));
                    contextNode.ContextTypeMatchMode = contextPropertyAttribute.TypeMatchMode;
                    contextNode.ContextObjectsCriteria = contextPropertyAttribute.ObjectsCriteria;
                    contextNode.ContextObjectsCriteriaMode = contextPropertyAttribute.ObjectsCriteriaMode;
                }
            }

            GenerateCategoriesNodes(boNode);
        }

        /// <summary>
        /// Adds one implementation node per service type and makes a node the default only when its
        /// type is the operation's declared default service type.
        /// </summary>
        internal static void GenerateOperationServiceNodes(IModelBusinessOperation boNode, IEnumerable<Type> operationServices)
        {
            Type defBOServiceType = BusinessOperationBase.GetDefaultOperationServiceType(boNode.Type);
            foreach (var osType in operationServices)
            {
                var opsNode = AddOperationServiceModelNode(boNode.Implemenations, osType);
                if (defBOServiceType != null && defBOServiceType == osType)
                {
                    boNode.DefaultImplementation = opsNode;
                }
            }
        }
        
        private static void GenerateCategoriesNodes(IModelBusinessOperation boNode)
        {
            var categories = BusinessOperationBase.GetCategories(boNode.Type);
            if (categories == null)
            {
                return;
            }
            foreach (var category in categories)
            {
                // The key is the category's hash code in lowercase hex, e.g. 255 gives "ff" and -1
                // gives "ffffffff", so categories with equal hash codes get the same key.
                var key = category.GetHashCode().ToString("x");
                var opsNode = boNode.Categories.AddNode<IModelBusinessOperationCategory>(key);
                opsNode.Category = category;
            }
        }

        private static IModelOperationService AddOperationServiceModelNode(IModelNode implementationsNode,
            Type osType)
        {
            var opsId = OperationServiceBase.GetId(osType);

            var opsNode = implementationsNode.AddNode<IModelOperationService>(opsId);
            opsNode.Id = opsId;
            opsNode.Type = osType;

            var name = OperationServiceBase.GetName(osType);
            if (name != null)
            {
                opsNode.Caption = name;
            }
            opsNode.Description = OperationServiceBase.GetDescription(osType);
            return opsNode;
        }

        private static IModelBusinessOperationParameter GenetateParameterNode(IModelBusinessOperationParameters parameters, PropertyInfo propertyInfo)
        {
            // Keyed by the property name, the same Id that BODynamicPropertiesObject later uses to
            // find the property by reflection.
            IModelBusinessOperationParameter parameterNode = parameters.AddNode<IModelBusinessOperationParameter>(propertyInfo.Name);
            SetupParameterModelNode(parameterNode, propertyInfo);
            return parameterNode;
        }

        private static void SetupParameterModelNode(IModelBusinessOperationParameter parameterNode, PropertyInfo propertyInfo)
        {
            parameterNode.Type = propertyInfo.PropertyType;
            parameterNode.Caption = BusinessOperationBase.GetPropertyName(propertyInfo);
            parameterNode.ToolTip = BusinessOperationBase.GetPropertyDescription(propertyInfo);
            // GetSetMethod() and GetGetMethod() without arguments return only public accessors, so
            // a private setter makes CanWrite false and keeps the parameter out of input lists.
            parameterNode.CanWrite = propertyInfo.CanWrite && propertyInfo.GetSetMethod() != null;
            parameterNode.CanRead = propertyInfo.CanRead && propertyInfo.GetGetMethod() != null;
        }
    }
}
