/*
 * Exposes a fixed set of property descriptors built from a DynamicPropertyList. RegisterParameters
 * rebuilds that set, ordered by property name, and GetProperties returns it.
 */
using System.ComponentModel;
using System.Linq;


namespace Fentania.BC.DynamicProperties
{
    public class DynamicPropertiesCustomTypeDescriptor : CustomTypeDescriptor
    {
        private readonly PropertyDescriptorCollection propertyDescriptors = new PropertyDescriptorCollection((PropertyDescriptor[])null);

        public override PropertyDescriptorCollection GetProperties()
        {
            return propertyDescriptors;
        }

        internal void RegisterParameters(DynamicPropertyList props)
        {
            // GetProperties hands out this same collection instance, so clearing and refilling it
            // here also changes what earlier callers hold.
            propertyDescriptors.Clear();
            var array = props.Values.OrderBy((IDynamicProperty a) =>
            {
                return a.Name;
            }).ToList();
            foreach (var p in array)
                propertyDescriptors.Add(new DynamicPropertyDescriptor(p, p.Attributes.ToArray()));
        }
    }
}
