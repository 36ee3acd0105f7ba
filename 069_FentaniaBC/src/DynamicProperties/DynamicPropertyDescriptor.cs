using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.DynamicProperties
{
    public class DynamicPropertyDescriptor : PropertyDescriptor
    {
        #region Members

        private readonly IDynamicProperty _dynamicProperty;

        /// <summary>
        /// property.Name is read in the base constructor call, before the Guard runs, so a null
        /// property throws NullReferenceException rather than ArgumentNullException.
        /// </summary>
        public DynamicPropertyDescriptor(IDynamicProperty property, Attribute[] attrs = null)
            : base(property.Name, attrs)
        {
            Guard.ArgumentNotNull(property, "property");

            _dynamicProperty = property;
            // The property keeps a reference to this descriptor through the handler, and the
            // handler is never removed.
            _dynamicProperty.PropertyChanged += _dynamicProperty_PropertyChanged;
        }

        #endregion

        /// <summary>
        /// Any change on the property, whatever member changed, is reported as a value change to
        /// all subscribed components.
        /// </summary>
        private void _dynamicProperty_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnValueChanged(this, EventArgs.Empty);          
        }

        #region Methods

        public override void AddValueChanged(object component, EventHandler handler)
        {
            base.AddValueChanged(component, handler);
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        /// <summary>
        /// The component argument is ignored: the value belongs to the wrapped property, not to the
        /// object passed in.
        /// </summary>
        public override object GetValue(object component)
        {
            return _dynamicProperty.Value;
        }

        public override void ResetValue(object component) { }

        public override void SetValue(object component, object value)
        {
            _dynamicProperty.Value = value;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The descriptor applies to every DynamicPropertiesObject, not to a generated subclass.
        /// </summary>
        public override Type ComponentType
        {
            get { return typeof(DynamicPropertiesObject); }
        }

        public override bool IsReadOnly
        {
            get { return !_dynamicProperty.AllowEdit; }
        }

        public override Type PropertyType
        {
            get { return _dynamicProperty.PropertyType; }
        }

        public override string DisplayName
        {
            get { return _dynamicProperty.DisplayName; }
        } 

        #endregion
    }
}
