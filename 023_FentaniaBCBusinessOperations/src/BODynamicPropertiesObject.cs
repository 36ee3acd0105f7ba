/*
 * Wraps a business operation's model parameters as dynamic properties for display.
 * CreateWithParametersOf picks either writable inputs or readable outputs, seeds each property
 * with the operation's current value, and subscribes only to editable ones, so an edited input is
 * written straight back into the operation. CopyInputParametersTo pushes every held value into
 * another operation instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Model;
using Fentania.ManagedOperations;

namespace Fentania.BC.BusinessOperations
{
    public class BODynamicPropertiesObject : DynamicPropertiesObject
    {
        [Browsable(false)]
        public IBusinessOperation BusinessOperation { get; private set; }

        public static BODynamicPropertiesObject CreateWithParametersOf(IBusinessOperation businessOperation, BOParameterType parameterType)
        {
            Guard.ArgumentNotNull(businessOperation, "businessOperation");
            var propertyList = new DynamicPropertyList();
            IModelBusinessOperationParameter contextProperty = null;
            var businessOperationModelContext = businessOperation.Model as IModelBusinessOperationContext;
            if (businessOperationModelContext != null)
            {
                contextProperty = businessOperationModelContext.ContextProperty;
            }
            // `&&` binds tighter than `||`, so In keeps writable parameters and Out keeps readable
            // ones; the context parameter and parameters of type IManagedOperation are always left
            // out.
            foreach (IModelBusinessOperationParameter prm in 
                businessOperation.Model.Parameters.Where(
                prm => (prm.CanWrite && parameterType == BOParameterType.In || prm.CanRead && parameterType == BOParameterType.Out) 
                        && (prm != contextProperty && prm.Type != typeof(IManagedOperation))))
            {
                // Assumes each parameter Id names a public property of the operation's runtime
                // type; otherwise propertyInfo is null and the next line throws.
                var propertyInfo = businessOperation.GetType().GetProperty(prm.Id);
                var attributes = propertyInfo.GetCustomAttributes(typeof (Attribute), false).Cast<Attribute>();
                var allowEdit = parameterType == BOParameterType.In;
                // The value is read once here, so later changes made inside the operation are not
                // reflected in the wrapper.
                var dynamicProperty = new DynamicProperty(prm.Id, prm.Type, businessOperation.GetPropertyValue(prm.Id), allowEdit, attributes, prm.Caption);
                propertyList.Add(dynamicProperty);
            }
            // Returns null rather than an empty object when no parameter qualifies, so callers
            // must check for null.
            if (propertyList.Count == 0)
            {
                return null;
            }
            var boDPO = CreateObject<BODynamicPropertiesObject>(propertyList, null);
            boDPO.BusinessOperation = businessOperation;
            // Only input properties are editable, so output properties never write back into the
            // operation.
            foreach (var kv in boDPO.DpoProperties.Where(prm => prm.Value.AllowEdit))
            {
                kv.Value.PropertyChanged += boDPO.PropertyChangedEventHandler;
            }
            return boDPO;
        }

        public void CopyInputParametersTo(IBusinessOperation targetBusinessOperation)
        {
            Guard.ArgumentNotNull(targetBusinessOperation,"targetBusinessOperation");
            // Copies every held property by name, so the target must expose settable properties
            // with the same names.
            foreach (var kv in DpoProperties)
            {
                targetBusinessOperation.SetPropertyValue(kv.Value.Name, kv.Value.Value);
            }
        }

        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to "Value" are forwarded; other property notifications are ignored.
            if (e.PropertyName == "Value")
            {
                var prm = (IDynamicProperty)sender;
                BusinessOperation.SetPropertyValue(prm.Name, prm.Value);
            }
        }
    }
}
