/*
 * Subclasses PeriodStructTypeConverter so a test can replace any of twelve of its methods one at a
 * time. Every override follows the same chain: it notifies the active observer, runs the matching
 * public delegate field if one is assigned, otherwise runs the real base method when CallBase is
 * true, and otherwise returns whatever the instance behavior yields for that method name. The
 * callBase, instanceBehavior and instanceObserver fields are shared by all overrides, so setting
 * CallBase or InstanceBehavior once changes the fallback for every method that has no delegate. If
 * no observer or behavior is set on the instance, the framework's current default is used each
 * time one is read.
 */
namespace Fentania.Base.Fakes
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>Stub type of Fentania.Base.PeriodStructTypeConverter</summary>
    [StubClass(typeof(PeriodStructTypeConverter))]
    [DebuggerDisplay("Stub of PeriodStructTypeConverter")]
    [DebuggerNonUserCode]
    public class StubPeriodStructTypeConverter : PeriodStructTypeConverter, IStub<PeriodStructTypeConverter>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Each delegate field is public and read again on every call, so a test can assign,
        /// replace or clear it at any time. A null field sends that method on to CallBase and then
        /// to the behavior. This one takes over CanConvertFrom and receives the context and source
        /// type unchanged.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, Type, bool> CanConvertFromITypeDescriptorContextType;

        public FakesDelegates.Func<ITypeDescriptorContext, Type, bool> CanConvertToITypeDescriptorContextType;

        /// <summary>
        /// Takes over ConvertFrom. Whatever it returns is handed back as the converted object with
        /// no type check.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject;

        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType;

        /// <summary>
        /// Takes over CreateInstance and receives the same property dictionary reference the caller
        /// passed.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object> CreateInstanceITypeDescriptorContextIDictionary;

        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetCreateInstanceSupportedITypeDescriptorContext;

        public FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection> GetPropertiesITypeDescriptorContextObjectAttributeArray;

        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetPropertiesSupportedITypeDescriptorContext;

        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetStandardValuesExclusiveITypeDescriptorContext;

        /// <summary>
        /// Takes over GetStandardValues and must return the nested StandardValuesCollection type.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext;

        public FakesDelegates.Func<ITypeDescriptorContext, bool> GetStandardValuesSupportedITypeDescriptorContext;

        public FakesDelegates.Func<ITypeDescriptorContext, object, bool> IsValidITypeDescriptorContextObject;
        /// <summary>
        /// If this is true and a method has no delegate, the real base implementation runs instead
        /// of the behavior. It starts as false.
        /// </summary>
        bool callBase;
        /// <summary>
        /// Null until a test assigns a behavior. The InstanceBehavior getter then substitutes the
        /// current default.
        /// </summary>
        IStubBehavior instanceBehavior;
        /// <summary>
        /// Null until a test assigns an observer. InstanceObserver resolves the default the same
        /// way as InstanceBehavior.
        /// </summary>
        IStubObserver instanceObserver;
        /// <summary>Initializes a new instance of the <see cref="StubPeriodStructTypeConverter"/> class.</summary>
        public StubPeriodStructTypeConverter()
        {
            // A new instance starts with every delegate null and callBase false, so each override
            // ends in the instance behavior until a test sets a delegate or CallBase.
            this.InitializeStub();
        }

        /// <summary>Sets the stub of PeriodStructTypeConverter.CanConvertFrom(ITypeDescriptorContext context, Type sourceType)</summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // The interface read resolves to the InstanceObserver property, so an unset field
            // still yields the current default observer. The null check skips notification when
            // that getter yields none.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(PeriodStructTypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, Type, bool>(this.CanConvertFrom), context, sourceType);
            // The delegate is copied to a local before the null test, so the delegate that was
            // checked is the one invoked even if the field is reassigned between the two reads.
            FakesDelegates.Func<ITypeDescriptorContext, Type, bool> stub = this.CanConvertFromITypeDescriptorContextType;
            if (stub != null)
                return stub(context, sourceType);
            // This is reached only when no delegate is set. With both a delegate and CallBase
            // true, the delegate wins and the base method never runs.
            if (this.callBase)
                return base.CanConvertFrom(context, sourceType);
            // Final fallback, keyed by the method name string. The type arguments give the
            // behavior the stub type and the bool return type, so it can decide what to return or
            // whether to refuse the call.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "CanConvertFrom");
        }

        /// <summary>Sets the stub of TypeConverter.CanConvertTo(ITypeDescriptorContext context, Type destinationType)</summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Here the observer is told the call belongs to TypeConverter. CanConvertFrom,
            // ConvertFrom and ConvertTo instead report PeriodStructTypeConverter as the declaring
            // type.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, Type, bool>(this.CanConvertTo), context, destinationType);
            FakesDelegates.Func<ITypeDescriptorContext, Type, bool> stub = this.CanConvertToITypeDescriptorContextType;
            if (stub != null)
                return stub(context, destinationType);
            if (this.callBase)
                return base.CanConvertTo(context, destinationType);
            // Same fallback as CanConvertFrom, keyed by "CanConvertTo". A misspelt key here would
            // make the behavior treat it as a different method.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "CanConvertTo");
        }

        /// <summary>Sets the stub of PeriodStructTypeConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)</summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Same observer step. Culture and value are passed to Enter exactly as received,
            // including null.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(PeriodStructTypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object>(this.ConvertFrom), context, culture, value);
            FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object> stub = this.ConvertFromITypeDescriptorContextCultureInfoObject;
            // The delegate receives culture and value as given. Any parsing or null handling is
            // left entirely to it.
            if (stub != null)
                return stub(context, culture, value);
            if (this.callBase)
                return base.ConvertFrom(context, culture, value);
            // The behavior's object result is returned as is, so callers that cast it must be
            // ready for whatever type the behavior supplies.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, object>(this, "ConvertFrom");
        }

        /// <summary>Sets the stub of PeriodStructTypeConverter.ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)</summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The delegate passed to Enter is bound to this.ConvertTo, which is virtual. An
            // observer that invokes it therefore re-enters this stub's chain rather than calling
            // the base directly.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(PeriodStructTypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object>(this.ConvertTo), context, culture, value, destinationType);
            FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object> stub = this.ConvertToITypeDescriptorContextCultureInfoObjectType;
            if (stub != null)
                return stub(context, culture, value, destinationType);
            // destinationType and the other arguments are forwarded to the base unchanged.
            if (this.callBase)
                return base.ConvertTo(context, culture, value, destinationType);
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, object>(this, "ConvertTo");
        }

        /// <summary>Sets the stub of TypeConverter.CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)</summary>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            // CreateInstance reports TypeConverter to the observer, like the other inherited
            // members.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object>(this.CreateInstance), context, propertyValues);
            FakesDelegates.Func<ITypeDescriptorContext, IDictionary, object> stub = this.CreateInstanceITypeDescriptorContextIDictionary;
            if (stub != null)
                return stub(context, propertyValues);
            // The base receives the same dictionary reference, so entries changed by an earlier
            // delegate or observer are visible to it.
            if (this.callBase)
                return base.CreateInstance(context, propertyValues);
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, object>(this, "CreateInstance");
        }

        /// <summary>Sets the stub of TypeConverter.GetCreateInstanceSupported(ITypeDescriptorContext context)</summary>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // Capability checks such as this one go through the same four-step chain as the
            // conversions.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetCreateInstanceSupported), context);
            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = this.GetCreateInstanceSupportedITypeDescriptorContext;
            if (stub != null)
                return stub(context);
            if (this.callBase)
                return base.GetCreateInstanceSupported(context);
            // With no delegate and CallBase false, the behavior decides whether instance creation
            // is reported as supported.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "GetCreateInstanceSupported");
        }

        /// <summary>Sets the stub of TypeConverter.GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)</summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // The attributes array reference is passed through unchanged to the observer, the
            // delegate and the base.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection>(this.GetProperties), context, value, attributes);
            FakesDelegates.Func<ITypeDescriptorContext, object, Attribute[], PropertyDescriptorCollection> stub = this.GetPropertiesITypeDescriptorContextObjectAttributeArray;
            if (stub != null)
                return stub(context, value, attributes);
            if (this.callBase)
                return base.GetProperties(context, value, attributes);
            // The behavior is asked for a PropertyDescriptorCollection, matching the method's
            // declared return type.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, PropertyDescriptorCollection>(this, "GetProperties");
        }

        /// <summary>Sets the stub of TypeConverter.GetPropertiesSupported(ITypeDescriptorContext context)</summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Mirrors GetCreateInstanceSupported, with only the method, the delegate field and the
            // name key changed.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetPropertiesSupported), context);
            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = this.GetPropertiesSupportedITypeDescriptorContext;
            if (stub != null)
                return stub(context);
            if (this.callBase)
                return base.GetPropertiesSupported(context);
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "GetPropertiesSupported");
        }

        /// <summary>Sets the stub of TypeConverter.GetStandardValues(ITypeDescriptorContext context)</summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The observer receives a delegate typed to return StandardValuesCollection, matching
            // the override's signature.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection>(this.GetStandardValues), context);
            FakesDelegates.Func<ITypeDescriptorContext, TypeConverter.StandardValuesCollection> stub = this.GetStandardValuesITypeDescriptorContext;
            if (stub != null)
                return stub(context);
            if (this.callBase)
                return base.GetStandardValues(context);
            // The fallback requests the nested StandardValuesCollection type from the behavior.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, TypeConverter.StandardValuesCollection>(this, "GetStandardValues");
        }

        /// <summary>Sets the stub of TypeConverter.GetStandardValuesExclusive(ITypeDescriptorContext context)</summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // GetStandardValuesExclusive is controlled independently of GetStandardValues.
            // Stubbing one leaves the other on its own fallback.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetStandardValuesExclusive), context);
            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = this.GetStandardValuesExclusiveITypeDescriptorContext;
            if (stub != null)
                return stub(context);
            if (this.callBase)
                return base.GetStandardValuesExclusive(context);
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "GetStandardValuesExclusive");
        }

        /// <summary>Sets the stub of TypeConverter.GetStandardValuesSupported(ITypeDescriptorContext context)</summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // GetStandardValuesSupported also has its own delegate field, so a test stubbing the
            // standard-values path may need to set all three related fields.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, bool>(this.GetStandardValuesSupported), context);
            FakesDelegates.Func<ITypeDescriptorContext, bool> stub = this.GetStandardValuesSupportedITypeDescriptorContext;
            if (stub != null)
                return stub(context);
            if (this.callBase)
                return base.GetStandardValuesSupported(context);
            // The name key must match the method name for the behavior to select the right result.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "GetStandardValuesSupported");
        }

        /// <summary>Initializes the stub.</summary>
        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            // This reads the same field every override tests directly, so toggling it mid-test
            // affects the next call of each method without a delegate.
            get
            {
                return this.callBase;
            }
            set
            {
                this.callBase = value;
            }
        }

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Uses the framework's current default when the field is null, so assigning null
                // restores the default behavior.
                return StubBehaviors.GetValueOrCurrent(this.instanceBehavior);
            }
            set
            {
                this.instanceBehavior = value;
            }
        }

        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            // This getter is what the overrides reach through their IStubObservable cast, so it
            // decides which observer sees each call.
            get
            {
                return StubObservers.GetValueOrCurrent(this.instanceObserver);
            }
            set
            {
                // Assigning null makes later calls use the current default observer again.
                this.instanceObserver = value;
            }
        }

        /// <summary>Sets the stub of TypeConverter.IsValid(ITypeDescriptorContext context, Object value)</summary>
        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            // IsValid reports TypeConverter as the declaring type and passes the value being
            // checked to the observer.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(TypeConverter), (Delegate)new FakesDelegates.Func<ITypeDescriptorContext, object, bool>(this.IsValid), context, value);
            FakesDelegates.Func<ITypeDescriptorContext, object, bool> stub = this.IsValidITypeDescriptorContextObject;
            // The delegate decides validity for any value, including null, without consulting the
            // base.
            if (stub != null)
                return stub(context, value);
            if (this.callBase)
                return base.IsValid(context, value);
            // The behavior supplies the bool result only when neither a delegate nor CallBase
            // applies.
            return ((IStub)this).InstanceBehavior.Result<StubPeriodStructTypeConverter, bool>(this, "IsValid");
        }
    }
}
