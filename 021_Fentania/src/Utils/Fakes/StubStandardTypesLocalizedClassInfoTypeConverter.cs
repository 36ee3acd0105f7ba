using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using DevExpress.ExpressApp.DC;
using System.Globalization;

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter </summary>
    /// <remarks>Stub provides a strongly typed wrapper to create fakes for the <see cref="T:Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter"/> type for I.e. unit testing use. Methods of this type forward calls to the stub delegates, the base type or the instance behavior.</remarks>
    [StubClass(typeof(StandardTypesLocalizedClassInfoTypeConverter))]
    [DebuggerDisplay("Stub of StandardTypesLocalizedClassInfoTypeConverter")]
    [DebuggerNonUserCode]
    public class StubStandardTypesLocalizedClassInfoTypeConverter : StandardTypesLocalizedClassInfoTypeConverter, IStub<StandardTypesLocalizedClassInfoTypeConverter>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Gets or sets a value indicating whether the base method should be called</summary>
        /// <value>true if the base should be called, otherwise false (default)</value>
        public bool CallBase { get; set; }
        /// <summary>Sets the stub of ClassInfoTypeConverter.GetTypesFromTypesInfo(ITypesInfo tInfo)</summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.DC.ITypesInfo, System.Collections.Generic.List<System.Type>> GetTypesFromTypesInfoITypesInfo;
        /// <summary>Sets the stub of ClassInfoTypeConverter.AddCustomItems(List&lt;Type&gt; items)</summary>
        public FakesDelegates.Action<System.Collections.Generic.List<System.Type>> AddCustomItemsListOfType;
        /// <summary>Sets the stub of ClassInfoTypeConverter.CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Type, bool> CanConvertFromITypeDescriptorContextType;
        /// <summary>Sets the stub of ClassInfoTypeConverter.CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Type, bool> CanConvertToITypeDescriptorContextType;
        /// <summary>Sets the stub of ClassInfoTypeConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Globalization.CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject;
        /// <summary>Sets the stub of StandardTypesLocalizedClassInfoTypeConverter.ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Globalization.CultureInfo, object, System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType;
        /// <summary>Sets the stub of TypeConverter.GetCreateInstanceSupported(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> GetCreateInstanceSupportedITypeDescriptorContext;
        /// <summary>Sets the stub of TypeConverter.GetPropertiesSupported(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> GetPropertiesSupportedITypeDescriptorContext;
        /// <summary>Sets the stub of StandardTypesLocalizedClassInfoTypeConverter.GetStandardValues(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext;
        /// <summary>Sets the stub of ReferenceConverter.GetStandardValuesSupported(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> GetStandardValuesSupportedITypeDescriptorContext;
        /// <summary>Sets the stub of TypeConverter.IsValid(ITypeDescriptorContext context, object value)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, bool> IsValidITypeDescriptorContextObject;
        /// <summary>Sets the stub of TypeConverter.CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Collections.IDictionary, object> CreateInstanceITypeDescriptorContextIDictionary;
        /// <summary>Sets the stub of TypeConverter.GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, System.Attribute[], System.ComponentModel.PropertyDescriptorCollection> GetPropertiesITypeDescriptorContextObjectAttributeArray;
        /// <summary>Sets the stub of StandardTypesLocalizedClassInfoTypeConverter.GetClassCaption(String)</summary>
        public FakesDelegates.Func<string, string> GetClassCaptionString;
        /// <summary>Sets the stub of ReferenceConverter.GetStandardValuesExclusive(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> GetStandardValuesExclusiveITypeDescriptorContext;
        /// <summary>Sets the stub of ReferenceConverter.IsValueAllowed(ITypeDescriptorContext context, object value)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, bool> IsValueAllowedITypeDescriptorContextObject;
        /// <summary>Sets the stub of ClassInfoTypeConverter.GetSourceCollection(ITypeDescriptorContext context)</summary>
        public FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Collections.Generic.List<System.Type>> GetSourceCollectionITypeDescriptorContext;

        /// <summary>Initializes a new instance of the <see cref="StubStandardTypesLocalizedClassInfoTypeConverter"/> class</summary>
        public StubStandardTypesLocalizedClassInfoTypeConverter()
        {
            // The constructor sets no delegate and leaves CallBase false, so every override falls
            // through to InstanceBehavior until a test configures the stub.
            this.InitializeStub();
        }

        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        /// <summary>Gets or sets the instance behavior.</summary>
        /// <value>The instance behavior.</value>
        /// <remarks>Gets or sets the test double's behavior when an interface member is invoked.</remarks>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        { 
            // When no behavior is assigned to this instance, the getter returns the current
            // behavior shared by all stubs, so a test can change the default for many stubs at
            // once.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            // Assigning null restores the fallback to the current shared behavior rather than
            // switching behavior off.
            set { ___instanceBehavior = value; }
        }
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>Gets or sets the stub observer.</summary>
        /// <value>The stub observer.</value>
        /// <remarks>Gets or sets the test double's observer to observe behavior when an interface member is invoked.</remarks>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        { 
            // When no observer is assigned to this instance, the getter returns the current shared
            // observer, which may be null; the overrides check for null before using it.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Returns whether the converter can convert an object of the given type to the type of this converter</summary>
        /// <returns>Whether the converter can convert an object of the given type</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="sourceType">The <see cref="T:System.Type"/> to convert from.</param>
        /// <remarks>Sets the stub of TypeConverter.CanConvertFrom(ITypeDescriptorContext context, Type sourceType)</remarks>
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        {
            // The observer is read once into a local so that the null check and the Enter call use
            // the same instance.
            var inst = InstanceObserver;
            if (inst != null)
            {
                // The base implementation is handed to the observer as a delegate, so the observer
                // records the call and can replay the base logic without the stub deciding to run
                // it.
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Type, bool> ___CallBase = base.CanConvertFrom;
                // The observer sees every call, including calls later answered by a test delegate,
                // by the base class or by the instance behavior, because this notification comes
                // before all three branches.
                inst.Enter(typeof(DevExpress.Persistent.Base.ClassInfoTypeConverter), ___CallBase, context, sourceType);
            }
            // The delegate field is copied to a local before the null check so that a test
            // clearing it on another thread cannot cause a null invocation.
            var func = CanConvertFromITypeDescriptorContextType;
            // Casting to object makes this a plain reference comparison that does not go through
            // any equality operator on the delegate type.
            if ((object)func != null)
            {
                // A delegate set by the test wins over CallBase; the base method is not run even
                // when CallBase is true.
                return func.Invoke(context, sourceType);
            }
            // CallBase is only consulted when no delegate is set for this method.
            if (CallBase)
            {
                return base.CanConvertFrom(context, sourceType);
            }
            // With no delegate and CallBase false, the result comes from the instance behavior,
            // which may return a default value or throw depending on which behavior is current.
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "CanConvertFrom");
        }
        /// <summary>Returns the converted value</summary>
        /// <returns>The stubbed <see cref="T:System.Object"/></returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
        /// <param name="val">The <see cref="T:System.Object"/> to convert.</param>
        /// <remarks>Sets the stub of TypeConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)</remarks>
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object val)
        {
            // Same order as the other overrides: notify the observer, then the test delegate, then
            // the base method when CallBase is set, then the instance behavior.
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Globalization.CultureInfo, object, object> ___CallBase = base.ConvertFrom;
                // The observer is told the call belongs to ClassInfoTypeConverter, the type named
                // as declaring this method.
                inst.Enter(typeof(DevExpress.Persistent.Base.ClassInfoTypeConverter), ___CallBase, context, culture, val);
            }
            var func = ConvertFromITypeDescriptorContextCultureInfoObject;
            if ((object)func != null)
            {
                return func.Invoke(context, culture, val);
            }
            if (CallBase)
            {
                return base.ConvertFrom(context, culture, val);
            }
            // The method name passed here is what the instance behavior receives when no other
            // branch answers.
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Object>(this, "ConvertFrom");
        }
        /// <summary>Returns whether the converter can convert an object to the given type</summary>
        /// <returns>Whether the converter can convert an object to the given type</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="destinationType">The <see cref="T:System.Type"/> to convert to.</param>
        /// <remarks>Sets the stub of TypeConverter.CanConvertTo(ITypeDescriptorContext context, Type destinationType)</remarks>
        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Type, bool> ___CallBase = base.CanConvertTo;
                // Observed calls to CanConvertTo are reported against ClassInfoTypeConverter, not
                // against the stubbed converter.
                inst.Enter(typeof(DevExpress.Persistent.Base.ClassInfoTypeConverter), ___CallBase, context, destinationType);
            }
            var func = CanConvertToITypeDescriptorContextType;
            if ((object)func != null)
            {
                return func.Invoke(context, destinationType);
            }
            if (CallBase)
            {
                return base.CanConvertTo(context, destinationType);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "CanConvertTo");
        }
        /// <summary>Convert the given value object to the specified type, using the specified context and culture information</summary>
        /// <returns>A <see cref="T:System.Object"/> that represents the converted value.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context. </param>
        /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
        /// <param name="val">The <see cref="T:System.Object"/> to convert.</param>
        /// <param name="destType">The <see cref="T:System.Type"/> to convert the <paramref name="val"/> parameter to.</param>
        /// <remarks>Sets the stub of StandardTypesLocalizedClassInfoTypeConverter.ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType)</remarks>
        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object val, System.Type destType)
        {
            // This override is declared on StandardTypesLocalizedClassInfoTypeConverter itself, so
            // the observer is told that type rather than a base class.
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Globalization.CultureInfo, object, System.Type, object> ___CallBase = base.ConvertTo;
                // Unlike the other overrides, the arguments go to the observer packed explicitly
                // into one object array holding context, culture, val and destType in that order.
                inst.Enter(typeof(StandardTypesLocalizedClassInfoTypeConverter), ___CallBase, new object[] { context, culture, val, destType });
            }
            var func = ConvertToITypeDescriptorContextCultureInfoObjectType;
            if ((object)func != null)
            {
                // A test delegate set for ConvertTo replaces the converter's own conversion
                // entirely.
                return func.Invoke(context, culture, val, destType);
            }
            if (CallBase)
            {
                return base.ConvertTo(context, culture, val, destType);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Object>(this, "ConvertTo");
        }
        /// <summary>Creates an instance of the type that this <see cref="T:System.ComponentModel.TypeConverter"/> is associated with, using the specified context, given a set of property values for the object</summary>
        /// <returns>An <see cref="T:System.Object"/> of the specified type, or null if the object could not be created.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="propertyValues">An <see cref="T:System.Collections.IDictionary"/> of new property values. </param>
        /// <remarks>Sets the stub of TypeConverter.CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)</remarks>
        public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Collections.IDictionary, object> ___CallBase = base.CreateInstance;
                // CreateInstance is inherited unchanged from TypeConverter, so observed calls are
                // reported against TypeConverter.
                inst.Enter(typeof(System.ComponentModel.TypeConverter), ___CallBase, context, propertyValues);
            }
            var func = CreateInstanceITypeDescriptorContextIDictionary;
            if ((object)func != null)
            {
                return func.Invoke(context, propertyValues);
            }
            if (CallBase)
            {
                return base.CreateInstance(context, propertyValues);
            }
            // When the instance behavior supplies a default here, an object return type defaults
            // to null.
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Object>(this, "CreateInstance");
        }
        /// <summary>Returns whether changing a value on this object should require a call to <see cref="M:System.ComponentModel.TypeConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)"></see> to create a new value.</summary>
        /// <returns>true if <see cref="M:System.ComponentModel.TypeConverter.CreateInstance(System.ComponentModel.ITypeDescriptorContext,System.Collections.IDictionary)"></see> should be called when a change is made to one or more properties of this object; otherwise, false.</returns>
        /// <param name="context">A type descriptor through which additional context can be provided.</param>
        /// <remarks>Sets the stub of TypeConverter.GetCreateInstanceSupported(ITypeDescriptorContext context)</remarks>
        public override bool GetCreateInstanceSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> ___CallBase = base.GetCreateInstanceSupported;
                // GetCreateInstanceSupported is reported against TypeConverter, its declaring
                // type.
                inst.Enter(typeof(System.ComponentModel.TypeConverter), ___CallBase, context);
            }
            var func = GetCreateInstanceSupportedITypeDescriptorContext;
            if ((object)func != null)
            {
                return func.Invoke(context);
            }
            if (CallBase)
            {
                return base.GetCreateInstanceSupported(context);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "GetCreateInstanceSupported");
        }
        /// <summary>Returns a collection of properties for the type of array specified by the value parameter, using the specified context and attributes.</summary>
        /// <returns>A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"/> with the properties that are exposed for this data type, or null if there are no properties.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
        /// <param name="value">An <see cref="T:System.Object"/> that specifies the type of array for which to get properties.</param>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute"/> that will be used as a filter.</param>
        /// <remarks>Sets the stub of TypeConverter.GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)</remarks>
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, System.Attribute[] attributes)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, System.Attribute[], System.ComponentModel.PropertyDescriptorCollection> ___CallBase = base.GetProperties;
                // The attributes array is passed to the observer and to the delegate as the same
                // reference the caller gave.
                inst.Enter(typeof(System.ComponentModel.TypeConverter), ___CallBase, context, value, attributes);
            }
            var func = GetPropertiesITypeDescriptorContextObjectAttributeArray;
            if ((object)func != null)
            {
                return func.Invoke(context, value, attributes);
            }
            if (CallBase)
            {
                return base.GetProperties(context, value, attributes);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.ComponentModel.PropertyDescriptorCollection>(this, "GetProperties");
        }
        /// <summary>Returns whether this object supports properties, using the specified context.</summary>
        /// <returns>true if <see cref="M:System.ComponentModel.TypeConverter.GetProperties(System.Object)"></see> should be called to find the properties of this object; otherwise, false.</returns>
        /// <param name="context">A type descriptor through which additional context can be provided.</param>
        /// <remarks>Sets the stub of TypeConverter.GetPropertiesSupported(ITypeDescriptorContext context)</remarks>
        public override bool GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> ___CallBase = base.GetPropertiesSupported;
                // GetPropertiesSupported is reported against TypeConverter, its declaring type.
                inst.Enter(typeof(System.ComponentModel.TypeConverter), ___CallBase, context);
            }
            var func = GetPropertiesSupportedITypeDescriptorContext;
            if ((object)func != null)
            {
                return func.Invoke(context);
            }
            if (CallBase)
            {
                return base.GetPropertiesSupported(context);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "GetPropertiesSupported");
        }
        /// <summary>Returns a collection of standard values for the data type this type converter is designed for when provided with a format context.</summary>
        /// <returns>A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"/> that holds a standard set of valid values, or null if the data type does not support a standard set of values.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
        /// <remarks>Sets the stub of StandardTypesLocalizedClassInfoTypeConverter.GetStandardValues(ITypeDescriptorContext context)</remarks>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter.StandardValuesCollection> ___CallBase = base.GetStandardValues;
                // GetStandardValues is declared on StandardTypesLocalizedClassInfoTypeConverter,
                // so observed calls are reported against that type.
                inst.Enter(typeof(StandardTypesLocalizedClassInfoTypeConverter), ___CallBase, context);
            }
            var func = GetStandardValuesITypeDescriptorContext;
            if ((object)func != null)
            {
                // A delegate here replaces the list of standard values the converter would
                // otherwise build.
                return func.Invoke(context);
            }
            if (CallBase)
            {
                return base.GetStandardValues(context);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.ComponentModel.TypeConverter.StandardValuesCollection>(this, "GetStandardValues");
        }
        /// <summary>Returns whether the collection of standard values returned from <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> is an exclusive list.</summary>
        /// <returns>true if the <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"></see> returned from <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> is an exhaustive list of possible values; false if other values are possible.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
        /// <remarks>Sets the stub of ReferenceConverter.GetStandardValuesExclusive(ITypeDescriptorContext context)</remarks>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> ___CallBase = base.GetStandardValuesExclusive;
                // GetStandardValuesExclusive and GetStandardValuesSupported are reported against
                // ReferenceConverter, their declaring type.
                inst.Enter(typeof(System.ComponentModel.ReferenceConverter), ___CallBase, context);
            }
            var func = GetStandardValuesExclusiveITypeDescriptorContext;
            if ((object)func != null)
            {
                return func.Invoke(context);
            }
            if (CallBase)
            {
                return base.GetStandardValuesExclusive(context);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "GetStandardValuesExclusive");
        }

        /// <summary>Returns whether this object supports a standard set of values that can be picked from a list, using the specified context.</summary>
        /// <returns>true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues"></see> should be called to find a common set of values the object supports; otherwise, false.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context that can be used to extract additional information about the environment from which this converter is invoked. This parameter or properties of this parameter can be null.</param>
        /// <remarks>Sets the stub of ReferenceConverter.GetStandardValuesSupported(ITypeDescriptorContext context)</remarks>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, bool> ___CallBase = base.GetStandardValuesSupported;
                // Reported against ReferenceConverter, the type that declares
                // GetStandardValuesSupported.
                inst.Enter(typeof(System.ComponentModel.ReferenceConverter), ___CallBase, context);
            }
            var func = GetStandardValuesSupportedITypeDescriptorContext;
            if ((object)func != null)
            {
                return func.Invoke(context);
            }
            if (CallBase)
            {
                return base.GetStandardValuesSupported(context);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "GetStandardValuesSupported");
        }
        /// <summary>Returns whether the given value object is valid for this type and for the specified context.</summary>
        /// <returns>true if the specified value is valid for this object; otherwise, false.</returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="value">The <see cref="T:System.Object"/> to check for validity.</param>
        /// <remarks>Sets the stub of TypeConverter.IsValid(ITypeDescriptorContext context, object value)</remarks>
        public override bool IsValid(System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, bool> ___CallBase = base.IsValid;
                // IsValid is reported against TypeConverter, its declaring type.
                inst.Enter(typeof(System.ComponentModel.TypeConverter), ___CallBase, context, value);
            }
            var func = IsValidITypeDescriptorContextObject;
            if ((object)func != null)
            {
                return func.Invoke(context, value);
            }
            if (CallBase)
            {
                return base.IsValid(context, value);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "IsValid");
        }
        /// <summary>Sets the stub of ReferenceConverter.IsValueAllowed(ITypeDescriptorContext context, object value)</summary>
        protected override bool IsValueAllowed(System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // IsValueAllowed is protected, so only the converter's own code or a subclass can
            // reach this override; the observer and delegate still see those internal calls.
            var inst = InstanceObserver;
            if (inst != null)
            {
                FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, object, bool> ___CallBase = base.IsValueAllowed;
                // Reported against ReferenceConverter, the type that declares IsValueAllowed.
                inst.Enter(typeof(System.ComponentModel.ReferenceConverter), ___CallBase, context, value);
            }
            var func = IsValueAllowedITypeDescriptorContextObject;
            if ((object)func != null)
            {
                return func.Invoke(context, value);
            }
            if (CallBase)
            {
                return base.IsValueAllowed(context, value);
            }
            return InstanceBehavior.Result<StubStandardTypesLocalizedClassInfoTypeConverter, System.Boolean>(this, "IsValueAllowed");
        }
    }
} // Fentania.Utils.Fakes
