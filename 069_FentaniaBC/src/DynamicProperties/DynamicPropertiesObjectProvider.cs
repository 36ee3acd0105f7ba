/*
 * Type description provider that hands one shared descriptor to every type assignable to
 * DynamicPropertiesObject. The base provider handles all other types. RegisterParameters feeds
 * dynamic property lists into that shared descriptor.
 */
using System;
using System.ComponentModel;

using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.DynamicProperties {
    public class DynamicPropertiesObjectProvider: TypeDescriptionProvider {
        public Type ObjectType { 
            get; 
            private set; 
        }
        /// <summary>
        /// One descriptor per provider, shared by every instance it describes, so all of them see
        /// the same registered parameters.
        /// </summary>
        private readonly DynamicPropertiesCustomTypeDescriptor _allParameters = new DynamicPropertiesCustomTypeDescriptor();
        public DynamicPropertiesObjectProvider(Type objectType) {
            Guard.ArgumentNotNull(objectType, "objectType");
            this.ObjectType = objectType;
        }
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, Object instance) {
            // The decision rests on the objectType argument, not on the stored ObjectType.
            if(!typeof(DynamicPropertiesObject).IsAssignableFrom(objectType)) {
                return base.GetTypeDescriptor(objectType, instance);
            }
            return _allParameters;
        }
        protected internal void RegisterParameters(DynamicPropertyList props) {
            _allParameters.RegisterParameters(props);
        }
    }

}
