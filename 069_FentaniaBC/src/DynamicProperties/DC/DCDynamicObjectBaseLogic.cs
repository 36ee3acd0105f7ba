/*
 * Domain logic for objects that carry dynamic properties. A named read or write first looks for a
 * PersistentDynamicProperty of that name in InstanceProperties. If there is none, it falls back to
 * a real member found through type info. InstanceProperties comes from the member marked with the
 * DynamicProperties term. Dpo wraps those properties in a cached DynamicPropertiesObject, and
 * ResetDpo rebuilds it.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DynamicProperties.DC
{
    [DomainLogic(typeof(IDCDynamicObjectBase))]
    public class DCDynamicObjectBaseLogic : DomainLogicBase<IDCDynamicObjectBase>
    {
        public DCDynamicObjectBaseLogic(IDCDynamicObjectBase instance) : base(instance) { }

        /// <summary>
        /// The member lookup is resolved once per logic instance and then reused.
        /// </summary>
        private IMemberInfo _dpMember;
        protected IMemberInfo DynamicPropertiesMember
        {
            get { return _dpMember ?? (_dpMember = TypeInfo.GetDynamicPropertiesMember()); }
        }

        /// <summary>
        /// Every descriptor resolves to the instance itself as its owner.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return Instance;
        }

        /// <summary>
        /// A dynamic property wins over a real member with the same name. A name that matches
        /// neither is silently ignored.
        /// </summary>
        public void SetPropertyValue(string name, object value)
        {
            var res = Instance.InstanceProperties.OfType<PersistentDynamicProperty>().FirstOrDefault(a => a.Name == name);
            if (res != null)
            {
                PersistentPropertyValueHelper.SetValue(res, value);
            }
            else
            {
                // The member is looked up on the runtime type of the instance, not on the domain
                // interface.
                IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(Instance.GetType()).FindMember(name);
                if (member != null)
                {
                    member.SetValue(Instance, value);
                }
            }
        }

        /// <summary>
        /// Returns null when no property or member matches, so that case looks the same as a stored
        /// null value.
        /// </summary>
        public object GetPropertyValue(string name)
        {
            var res = Instance.InstanceProperties.OfType<PersistentDynamicProperty>().FirstOrDefault(a => a.Name == name);
            if (res != null) return PersistentPropertyValueHelper.GetValue(res);

            IMemberInfo member = XafTypesInfo.Instance.FindTypeInfo(Instance.GetType()).FindMember(name);
            return member == null ? null : member.GetValue(Instance);
        }

        public IEnumerable<IInstanceProperty> Get_InstanceProperties()
        {
            // Using DynamicPropertiesMember instead of Instance.DynamicProperties, not to force loading the property value on request
            return ((IList)DynamicPropertiesMember.GetValue(Instance)).OfType<IInstanceProperty>();
        }

        private DynamicPropertiesObject _dp;
        /// <summary>
        /// Built on first access as a snapshot of InstanceProperties. Properties added later appear
        /// only after ResetDpo.
        /// </summary>
        public DynamicPropertiesObject Dpo
        {
            get { return _dp ?? (_dp = CreateDP()); }
        }
        private DynamicPropertiesObject CreateDP()
        {
            return DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(
                    new DynamicPropertyList(Instance.InstanceProperties.Select(a => new InstanceDynamicProperty(a)))
                );
        }
        public void ResetDpo()
        {
            _dp = CreateDP();
        }
    }
}
