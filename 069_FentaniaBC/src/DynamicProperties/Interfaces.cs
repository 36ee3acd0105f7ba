/*
 * Declares the contracts for properties attached to objects at run time rather than declared on
 * their classes. IDynamicProperty describes a single property: its name, caption, type, value,
 * edit flag and attributes, with change notification. IInstancePropertiesSupport is the owner
 * side: it lists its properties, adds new ones and reads or writes values by name.
 * IInstanceProperty points back to that owner through PropertyOwner. IPersistentPropertyValue
 * holds a stored value in typed nullable slots, and IPropertyDescriptorProvider exposes a property
 * as a PropertyDescriptor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Data.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;
using DevExpress.Xpo;

namespace Fentania.BC.DynamicProperties
{
    /// <summary>
    /// Base interface for dynamic property.
    /// </summary>
    public interface IDynamicProperty:INotifyPropertyChanged
    {
        String Name {
            get;
        }
        String DisplayName {
            get;
        }
        Type PropertyType {
            get;
        }
        /// <summary>
        /// Value can be set while AllowEdit has only a getter; this interface does not make the
        /// setter depend on the flag.
        /// </summary>
        Object Value {
            get;
            set;
        }
        Boolean AllowEdit {
            get;
        }
        IEnumerable<Attribute> Attributes {
            get;
        }
    }

    /// <summary>
    /// The interface to provide possibility to
    /// support DynamicPropertiesObject.
    /// </summary>
    public interface IInstancePropertiesSupport
    {
        [Browsable(false)]
        IEnumerable<IInstanceProperty> InstanceProperties {
            get;
        }

        /// <summary>
        /// The caller supplies the name and CLR type and gets back the created property; what a
        /// repeated name does is left to the implementer.
        /// </summary>
        IInstanceProperty AddProperty(string name, Type propertyType);
        [Browsable(false)]
        DynamicPropertiesObject Dpo {
            get;
        }
        /// <summary>
        /// Values pass by name as Object, so callers of GetPropertyValue must cast the result
        /// themselves.
        /// </summary>
        void SetPropertyValue(String name, Object value);
        Object GetPropertyValue(String name);
        void ResetDpo();
    }

    public interface IInstanceProperty : IPropertyInfo, INameSupport
    {
        [Browsable(false)]
        IInstancePropertiesSupport PropertyOwner {
            // The back link to the owner that lists this property in InstanceProperties.
            get;
        }
        Object Value {
            get;
            set;
        }
        String Term {
            get;
        }
        String Category {
            get;
        }
    }

    /// <summary>
    /// The interface for persistent dynamic properties
    /// and related collections.
    /// </summary>
    public interface IPersistentPropertyValue {
        [Browsable(false)]
        IPropertyInfo PropertyInfo {
            get;
        }

        /// <summary>
        /// Each kind of value has its own nullable slot, with string as the fallback slot;
        /// ValueType stores a Type next to them.
        /// </summary>
        [Browsable(false)]
        String ValueString {
            get;
            set;
        }
        [Browsable(false)]
        Single? ValueFloat {
            get;
            set;
        }
        [Browsable(false)]
        Double? ValueDouble {
            get;
            set;
        }
        [Browsable(false)]
        Decimal? ValueDecimal {
            get;
            set;
        }

        [Browsable(false)]
        Int32? ValueInteger {
            get;
            set;
        }
        [Browsable(false)]
        DateTime? ValueDateTime {
            get;
            set;
        }
        [Browsable(false)]
        Boolean? ValueBoolean {
            get;
            set;
        }
        [Browsable(false)]
        Type ValueType {
            get;
            set;
        }
    }

    /// <summary>
    /// Provide possibility for  a dynamic property object 
    /// to describes itself by a PropertyDescriptor object.
    /// </summary>
    public interface IPropertyDescriptorProvider
    {
        /// <summary>
        /// Gives access to the property through the standard System.ComponentModel descriptor
        /// model, which binding code reads and writes.
        /// </summary>
        [Browsable(false)]
        PropertyDescriptor Descriptor {
            get;
        }
    }
}
