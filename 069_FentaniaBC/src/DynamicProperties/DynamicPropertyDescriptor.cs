/*
 * Exposes one IDynamicProperty as a PropertyDescriptor so data binding can read and write it on
 * DynamicPropertiesObject components. Reads and writes go to the component's own property of the
 * same name when it has one, and otherwise to the wrapped property. Every component that registers
 * a value-changed handler is tracked. Any PropertyChanged raised by the wrapped property then
 * notifies all tracked components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.DynamicProperties
{
    public class DynamicPropertyDescriptor : PropertyDescriptor
    {
        #region Members

        /// <summary>
        /// The wrapped property supplies the read-only state, the type and the display name, and it
        /// is the fallback value store.
        /// </summary>
        private readonly IDynamicProperty _dynamicProperty;

        /// <summary>
        /// Holds the components that currently have at least one value-changed handler; these are
        /// the components that get notified.
        /// </summary>
        private readonly HashSet<object> _components = new HashSet<object>();

        public DynamicPropertyDescriptor(IDynamicProperty property, Attribute[] attrs = null)
            : base(property.Name, attrs)
        {
            Guard.ArgumentNotNull(property, "property");

            _dynamicProperty = property;
            // Relays every change of the wrapped property to all tracked components.
            _dynamicProperty.PropertyChanged += _dynamicProperty_PropertyChanged;
        }

        #endregion

        private void _dynamicProperty_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Iterates over a copy, because handlers may add or remove components while
            // notification is running, and that would break enumeration of the live set.
            foreach (var component in new List<object>(_components))
                OnValueChanged(component, EventArgs.Empty);
        }

        #region Methods

        public override void AddValueChanged(object component, EventHandler handler)
        {
            base.AddValueChanged(component, handler);
            _components.Add(component);
        }

        public override void RemoveValueChanged(object component, EventHandler handler)
        {
            base.RemoveValueChanged(component, handler);
            // A component stays tracked until its last handler is removed, which is when
            // GetValueChangedHandler returns null.
            if (GetValueChangedHandler(component) == null)
                _components.Remove(component);
        }

        /// <summary>
        /// The value can never be reset, and ResetValue below does nothing.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            return false;
        }

        /// <summary>
        /// The value belongs to the object passed in: every object of a generated type shares the
        /// descriptors that the last one made registered, so its own property of this name is used
        /// (the wrapped one for any other component).
        /// </summary>
        public override object GetValue(object component)
        {
            return Property(component).Value;
        }

        public override void ResetValue(object component) { }

        public override void SetValue(object component, object value)
        {
            Property(component).Value = value;
        }

        private IDynamicProperty Property(object component)
        {
            var dpo = component as DynamicPropertiesObject;
            IDynamicProperty property;
            // Example: a component whose DpoProperties has an entry for this Name uses that entry.
            // A null component, a non-dynamic object or a missing entry all fall back to the
            // wrapped property.
            return dpo != null && dpo.DpoProperties != null && dpo.DpoProperties.TryGetValue(Name, out property) ? property : _dynamicProperty;
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returns false, so serializers skip this value.
            return false;
        }
        #endregion

        #region Properties

        public override Type ComponentType
        {
            // Always reports the base class, whatever generated subtype the component really has.
            get { return typeof(DynamicPropertiesObject); }
        }

        public override bool IsReadOnly
        {
            // The property is read-only exactly when the wrapped property's AllowEdit is false.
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
