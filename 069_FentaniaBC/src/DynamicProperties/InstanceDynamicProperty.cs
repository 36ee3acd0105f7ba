/*
 * Wraps an IInstanceProperty so it can be exposed as an IDynamicProperty. Name, type and value
 * pass straight through to the wrapped property, while attributes and the edit flag are kept on
 * the wrapper. When the wrapped property reports a change to "Value", the wrapper raises
 * PropertyChanged under the property's own name, so bound listeners see the dynamic property name.
 * Dispose detaches from the wrapped property, drops all subscribers and clears the reference, so
 * the wrapper must not be used afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;

namespace Fentania.BC.DynamicProperties {
    public class InstanceDynamicProperty : IDynamicProperty, INotifyPropertyChanged, IDisposable {
        private IInstanceProperty _instanceProperty;
        public InstanceDynamicProperty(IInstanceProperty property) {
            Guard.ArgumentNotNull(property, "property");
            _instanceProperty = property;
            Attributes = new List<Attribute>();
            // A null, empty or whitespace category adds no CategoryAttribute, leaving the list
            // empty.
            if (!string.IsNullOrWhiteSpace(property.Category)) {
                Attributes.Add(new CategoryAttribute(property.Category));
            }
            // The event source holds a reference to this handler, so without Dispose the wrapped
            // property keeps the wrapper alive.
            var notify = property as INotifyPropertyChanged;
            if (notify != null) {
                notify.PropertyChanged += notify_PropertyChanged;
            }
            AllowEdit = true;
        }

        void notify_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only Value changes are forwarded and renamed; for example, a property named "Weight"
            // raises PropertyChanged("Weight"). Other property names are ignored.
            if (e.PropertyName == "Value") {
                OnPropertyChanged(_instanceProperty.Name);
            }
        }

        #region IDynamicProperty Members
        public string Name {
            get { return _instanceProperty.Name; }
        }

        public Type PropertyType {
            get { return _instanceProperty.PropertyType; }
        }

        public Object Value {
            get { return _instanceProperty.Value; }
            set { _instanceProperty.Value = value; }
        }

        IEnumerable<Attribute> IDynamicProperty.Attributes
        {
            // ToArray hands interface callers a copy, so they cannot change the list; the public
            // List stays editable for code holding the concrete type.
            get { return Attributes.ToArray(); }
        }

        public List<Attribute> Attributes { get; private set; }

        /// <summary>
        /// DefaultValue only describes the default to designers and serializers; the actual true
        /// comes from the constructor.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowEdit { get; set; }

        /// <summary>
        /// No separate caption exists, so the display name is the property name.
        /// </summary>
        public string DisplayName {
            get { return _instanceProperty.Name; }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            // Copying to a local keeps a subscriber that unsubscribes between the null check and
            // the call from causing a null invocation.
            var handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion INotifyPropertyChanged Members


        #region IDisposable Members

        public void Dispose() {
            var notify = _instanceProperty as INotifyPropertyChanged;
            if (notify != null) {
                notify.PropertyChanged -= notify_PropertyChanged;
            }
            // Drops every external subscriber at once, not just this wrapper's own handler.
            PropertyChanged = null;
            _instanceProperty = null;
        }

        #endregion IDisposable Members
    }
}
