/*
 * Holds one dynamic property. Its name, optional display name, type, edit permission and extra
 * attributes are fixed at construction, and only its value changes, raising PropertyChanged.
 * DynamicPropertiesObject copies the attributes onto members and uses DisplayName and AllowEdit in
 * detail views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentania.BC.DynamicProperties
{
    public class DynamicProperty : IDynamicProperty, INotifyPropertyChanged
    {
        private readonly string _displayName;
        private object _value;
        private readonly List<Attribute> _attributes = new List<Attribute>();

        /// <summary>
        /// A null attributes sequence leaves the list empty. A given sequence is copied, so later
        /// changes to it are not seen here.
        /// </summary>
        public DynamicProperty(string name, Type propertyType, object value , bool allowEdit,IEnumerable<Attribute> attributes = null, string displayName = null)
        {
            Name = name;
            _displayName = displayName;
            PropertyType = propertyType;
            _value = value;
            AllowEdit = allowEdit;

            if (attributes != null)
            {
                _attributes.AddRange(attributes);
            }
        }

        public string Name { get; private set; }

        public string DisplayName
        {
            // Falls back to Name when no display name was given.
            get { return _displayName ?? Name; }
        }

        public Type PropertyType { get; private set; }

        public object Value
        {
            get { return _value; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                _value = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Value"));
            }
        }

        public bool AllowEdit { get; private set; }

        public IEnumerable<Attribute> Attributes
        {
            get { return _attributes; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
    }
}
