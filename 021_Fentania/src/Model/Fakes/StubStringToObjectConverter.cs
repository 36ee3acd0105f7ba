/*
 * Provides a test double of StringToObjectConverter whose overridable members a test can replace
 * one at a time by assigning the public delegate fields. Every override follows the same chain.
 * First it reports the call and its arguments to the instance observer, if one resolves. Then it
 * calls the matching delegate if that is set, or the base implementation when CallBase is true.
 * Otherwise it asks the instance behavior for a result under the method's name. The delegates,
 * CallBase, InstanceBehavior and InstanceObserver can be set in any order before the calls they
 * should affect, because each call reads them fresh.
 */
namespace Fentania.Model.Fakes
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Globalization;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>
    /// Stub of <see cref="StringToObjectConverter"/>.
    /// </summary>
    [StubClass(typeof(StringToObjectConverter))]
    [System.Diagnostics.DebuggerDisplay("Stub of StringToObjectConverter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubStringToObjectConverter : StringToObjectConverter, IStub<StringToObjectConverter>, IStub, IStubObservable, IPartialStub
	{
        /// <summary>
        /// Each delegate field replaces the override whose name and parameter types its own name
        /// spells out, takes the same arguments in the same order, and has its return value handed
        /// back unchanged; a null field lets the override fall through to CallBase or the instance
        /// behavior.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, Type, bool> CanConvertFromITypeDescriptorContextType;
        public FakesDelegates.Func<ITypeDescriptorContext, Type, bool> CanConvertToITypeDescriptorContextType;
        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject;
        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType;
        public FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object> CreateInstanceITypeDescriptorContextIDictionary;
        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetCreateInstanceSupportedITypeDescriptorContext;
        public FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection> GetPropertiesITypeDescriptorContextObjectAttributeArray;
        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetPropertiesSupportedITypeDescriptorContext;
        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetStandardValuesExclusiveITypeDescriptorContext;
        public FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext;
        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetStandardValuesSupportedITypeDescriptorContext;
        public FakesDelegates.Func<ITypeDescriptorContext, object, bool> IsValidITypeDescriptorContextObject;
        public FakesDelegates.Func<ITypeDescriptorContext, object, bool> IsValueAllowedITypeDescriptorContextObject;

        /// <summary>
        /// When true, an override with no delegate set calls the base implementation instead of the
        /// instance behavior; it starts false, so an unconfigured stub answers from the behavior.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Per-instance behavior; while this is null, InstanceBehavior resolves to the library's
        /// current default.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Per-instance observer; while InstanceObserver resolves to null, the overrides record
        /// nothing.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// InitializeStub has an empty body, so a new stub starts with all delegates null, CallBase
        /// false and no per-instance behavior or observer.
        /// </summary>
        public StubStringToObjectConverter()
        {
            InitializeStub();
        }

        /// <summary>
        /// Every override in this class reads the backing field directly, so a change takes effect
        /// on the very next call.
        /// </summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }

        /// <summary>
        /// Worked path: with no observer, CanConvertFromITypeDescriptorContextType null and
        /// CallBase true, the call returns base.CanConvertFrom(context, sourceType). With CallBase
        /// false it returns whatever InstanceBehavior yields for the name "CanConvertFrom".
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // This is read through the IStubObservable interface, which this class implements with
            // its public InstanceObserver property, so a per-instance observer is used before the
            // default one.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The observer receives a type, a delegate bound to this method and the raw
                // arguments before any replacement or base code runs, so the call is recorded even
                // if that code throws.
                observer.Enter(typeof(ReferenceConverter), new FakesDelegates.Func<ITypeDescriptorContext, Type, bool>(this.CanConvertFrom), context, sourceType);
            }

            // Copying the field into a local before the null check means that clearing the field
            // on another thread cannot make the invocation hit null between the check and the
            // call.
            FakesDelegates.Func<ITypeDescriptorContext, Type, bool> stub = CanConvertFromITypeDescriptorContextType;
            if (stub != null)
            {
                return stub(context, sourceType);
            }

            // This is reached only when no delegate is set, so a delegate always takes precedence
            // over CallBase.
            if (___callBase)
            {
                return base.CanConvertFrom(context, sourceType);
            }

            // The method name is passed as a string so the behavior can tell calls apart; the cast
            // to IStub resolves to the public InstanceBehavior property.
            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "CanConvertFrom");
        }

        /// <summary>
        /// This follows the same chain as CanConvertFrom, with
        /// CanConvertToITypeDescriptorContextType as the replacement and "CanConvertTo" as the name
        /// given to the behavior.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, Type, bool>(this.CanConvertTo), context, destinationType);
            }

            FakesDelegates.Func<ITypeDescriptorContext, Type, bool> stub = CanConvertToITypeDescriptorContextType;
            if (stub != null)
            {
                return stub(context, destinationType);
            }

            if (___callBase)
            {
                return base.CanConvertTo(context, destinationType);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "CanConvertTo");
        }

        /// <summary>
        /// A replacement receives context, culture and value in that order, and its result,
        /// including null, is returned without checks.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(StringToObjectConverter), new FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object>(this.ConvertFrom), context, culture, value);
            }

            FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object> stub = ConvertFromITypeDescriptorContextCultureInfoObject;
            if (stub != null)
            {
                return stub(context, culture, value);
            }

            if (___callBase)
            {
                return base.ConvertFrom(context, culture, value);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, object>(this, "ConvertFrom");
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Unlike the shorter overrides, this one packs the observer's arguments into a
                // single object array, in parameter order: context, culture, value,
                // destinationType.
                object[] arguments = new object[] { context, culture, value, destinationType };
                observer.Enter(typeof(StringToObjectConverter), new FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object>(this.ConvertTo), arguments);
            }

            FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object> stub = ConvertToITypeDescriptorContextCultureInfoObjectType;
            if (stub != null)
            {
                return stub(context, culture, value, destinationType);
            }

            if (___callBase)
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, object>(this, "ConvertTo");
        }

        /// <summary>
        /// propertyValues is handed to the delegate or base exactly as received, with no null check
        /// at this level.
        /// </summary>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object>(this.CreateInstance), context, propertyValues);
            }

            FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object> stub = CreateInstanceITypeDescriptorContextIDictionary;
            if (stub != null)
            {
                return stub(context, propertyValues);
            }

            if (___callBase)
            {
                return base.CreateInstance(context, propertyValues);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, object>(this, "CreateInstance");
        }

        /// <summary>
        /// Replacing this does not change what CreateInstance does, because each override consults
        /// only its own delegate field.
        /// </summary>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetCreateInstanceSupported), context);
            }

            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = GetCreateInstanceSupportedITypeDescriptorContext;
            if (stub != null)
            {
                return stub(context);
            }

            if (___callBase)
            {
                return base.GetCreateInstanceSupported(context);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "GetCreateInstanceSupported");
        }

        /// <summary>
        /// The attributes array goes to the delegate or base as given; when neither applies, the
        /// behavior supplies the PropertyDescriptorCollection for "GetProperties".
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection>(this.GetProperties), context, value, attributes);
            }

            FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection> stub = GetPropertiesITypeDescriptorContextObjectAttributeArray;
            if (stub != null)
            {
                return stub(context, value, attributes);
            }

            if (___callBase)
            {
                return base.GetProperties(context, value, attributes);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, PropertyDescriptorCollection>(this, "GetProperties");
        }

        /// <summary>
        /// This answers independently of GetProperties, through its own delegate and the same
        /// observer, delegate, CallBase and behavior order.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetPropertiesSupported), context);
            }

            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = GetPropertiesSupportedITypeDescriptorContext;
            if (stub != null)
            {
                return stub(context);
            }

            if (___callBase)
            {
                return base.GetPropertiesSupported(context);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "GetPropertiesSupported");
        }

        /// <summary>
        /// The StandardValuesCollection comes from the delegate, the base class or the behavior, in
        /// that order of preference.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(ReferenceConverter), new FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection>(this.GetStandardValues), context);
            }

            FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection> stub = GetStandardValuesITypeDescriptorContext;
            if (stub != null)
            {
                return stub(context);
            }

            if (___callBase)
            {
                return base.GetStandardValues(context);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, TypeConverter.StandardValuesCollection>(this, "GetStandardValues");
        }

        /// <summary>
        /// GetStandardValuesExclusive, GetStandardValuesSupported and GetStandardValues each have a
        /// separate delegate field, so replacing one leaves the other two on their own chains.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(ReferenceConverter), new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetStandardValuesExclusive), context);
            }

            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = GetStandardValuesExclusiveITypeDescriptorContext;
            if (stub != null)
            {
                return stub(context);
            }

            if (___callBase)
            {
                return base.GetStandardValuesExclusive(context);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "GetStandardValuesExclusive");
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(ReferenceConverter), new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetStandardValuesSupported), context);
            }

            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = GetStandardValuesSupportedITypeDescriptorContext;
            if (stub != null)
            {
                return stub(context);
            }

            if (___callBase)
            {
                return base.GetStandardValuesSupported(context);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "GetStandardValuesSupported");
        }

        private void InitializeStub()
        {
        }

        /// <summary>
        /// While the field is null, the getter falls back to the library's current default
        /// behavior, so assigning null restores the default rather than leaving the stub with no
        /// behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>
        /// While the field is null, the getter falls back to the current default observer; if that
        /// is also null, the overrides skip reporting entirely.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }

        /// <summary>
        /// The base version is reached only when CallBase is true and
        /// IsValidITypeDescriptorContextObject is null.
        /// </summary>
        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(TypeConverter), new FakesDelegates.Func<ITypeDescriptorContext, object, bool>(this.IsValid), context, value);
            }

            FakesDelegates.Func<ITypeDescriptorContext, object, bool> stub = IsValidITypeDescriptorContextObject;
            if (stub != null)
            {
                return stub(context, value);
            }

            if (___callBase)
            {
                return base.IsValid(context, value);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "IsValid");
        }

        /// <summary>
        /// The override is protected, yet its replacement delegate is a public field that a test
        /// can set directly.
        /// </summary>
        protected override bool IsValueAllowed(ITypeDescriptorContext context, object value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(ReferenceConverter), new FakesDelegates.Func<ITypeDescriptorContext, object, bool>(this.IsValueAllowed), context, value);
            }

            FakesDelegates.Func<ITypeDescriptorContext, object, bool> stub = IsValueAllowedITypeDescriptorContextObject;
            if (stub != null)
            {
                return stub(context, value);
            }

            if (___callBase)
            {
                return base.IsValueAllowed(context, value);
            }

            return ((IStub)this).InstanceBehavior.Result<StubStringToObjectConverter, bool>(this, "IsValueAllowed");
        }
	}
}
