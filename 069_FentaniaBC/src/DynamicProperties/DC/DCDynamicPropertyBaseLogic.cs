/*
 * Domain logic for a single dynamic property. Value is read and written through
 * PersistentPropertyValueHelper. Each typed AfterChange_Value* hook reports the change to the same
 * helper. PropertyOwner reads the owner through a cached member lookup. GetValue and SetValue act
 * only when the given component is that owner. Descriptor builds, on first use, a cached
 * XafPropertyDescriptor for the owner's member that has this property's name.
 */
using System;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DynamicProperties.DC
{
    [DomainLogic(typeof(IDCDynamicPropertyBase))]
    public class DCDynamicPropertyBaseLogic : DomainLogicBase<IDCDynamicPropertyBase>
    {
        public DCDynamicPropertyBaseLogic(IDCDynamicPropertyBase instance)
            : base(instance)
        {
        }

        private PropertyDescriptor _descriptor;
        private IMemberInfo _ownerMember;
        /// <summary>
        /// The owner member is resolved once per logic instance and then cached.
        /// </summary>
        protected IMemberInfo OwnerMember
        {
            get { return _ownerMember ?? (_ownerMember = TypeInfo.GetDynamicPropertiesOwnerMember()); }
        }



        public object Value
        {
            get { return PersistentPropertyValueHelper.GetValue(Instance); }
            set { PersistentPropertyValueHelper.SetValue(Instance, value); }
        }

        /// <summary>
        /// The seven AfterChange hooks below are the same for every typed value field, so a change
        /// to any of them reaches PersistentPropertyValueHelper.OnValueChanged.
        /// </summary>
        public void AfterChange_ValueString()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueInteger()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueDateTime()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueBoolean()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueFloat()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueDouble()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }
        public void AfterChange_ValueDecimal()
        {
            PersistentPropertyValueHelper.OnValueChanged(Instance);
        }


        public IInstancePropertiesSupport PropertyOwner
        {
            get {
                // A weak reference owner is read through the object space.
                var owner = OwnerMember.GetValue(Instance);
                return (IInstancePropertiesSupport)(owner is XPWeakReferenceStruct ? ((XPWeakReferenceStruct)owner).GetTargetObject(ObjectSpace) : owner);
            }
        }

        /// <summary>
        /// Throws on a null component and returns null for a component that does not own this
        /// property.
        /// </summary>
        public object GetValue(IInstancePropertiesSupport component)
        {
            if (component == null)
            {
                throw new ArgumentNullException("component");
            }
            if (!component.Equals(Instance.PropertyOwner))
            {
                return null;
            }
            return Instance.Value;
        }

        /// <summary>
        /// A component other than the owner is ignored without error, and Value is left unchanged.
        /// </summary>
        public void SetValue(IInstancePropertiesSupport component, object value)
        {
            if (component == null)
            {
                throw new ArgumentNullException("component");
            }
            if (component.Equals(Instance.PropertyOwner))
            {
                Instance.Value = value;
            }
        }

        /// <summary>
        /// The property object serves as its own property info.
        /// </summary>
        public IPropertyInfo PropertyInfo
        {
            get { return Instance; }
        }

        public PropertyDescriptor Descriptor
        {
            // Created on first access from the owner's type at that moment, and kept even if the
            // owner changes later.
            get { return _descriptor ?? (_descriptor = new XafPropertyDescriptor(XafTypesInfo.Instance.FindTypeInfo(Instance.PropertyOwner.GetType()).FindMember(Instance.Name), Instance.Name)); }
        }
    }
}
