#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using global::Fentania.Utils.Fakes;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>Stub type of Fentania.Utils.FilteredLocalizedClassInfoTypeConverter`1 </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(FilteredLocalizedClassInfoTypeConverter<>))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of FilteredLocalizedClassInfoTypeConverter`1")]
    public class StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter> : FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, IStub<FilteredLocalizedClassInfoTypeConverter<TTypeFilter>>, IStub, IStubObservable, IPartialStub
        where TTypeFilter : class
    {
        /// <summary>Stub initializer for Fentania.Utils.FilteredLocalizedClassInfoTypeConverter`1</summary>
        private void InitializeStub()
        {
        }
        
        #region Stub Constructors
        /// <summary>
        /// The base-class constructor runs before this body. With every delegate field null and
        /// CallBase false, a fresh stub sends every call to InstanceBehavior until the test
        /// configures something.
        /// </summary>
        public StubFilteredLocalizedClassInfoTypeConverter()
        {
            this.InitializeStub();
        }
        #endregion
        
        /// <summary>Sets the stub of ClassInfoTypeConverter.AddCustomItems(List`1 types)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.List<global::System.Type>> AddCustomItemsListOfType;
        
        /// <summary>Sets the stub of TypeConverter.CanConvertFrom(ITypeDescriptorContext context, Type sourceType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> CanConvertFromITypeDescriptorContextType;
        
        /// <summary>Sets the stub of TypeConverter.CanConvertTo(ITypeDescriptorContext context, Type destinationType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> CanConvertToITypeDescriptorContextType;
        
        /// <summary>Sets the stub of TypeConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject;
        
        /// <summary>Sets the stub of TypeConverter.ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType;
        
        /// <summary>Sets the stub of TypeConverter.CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Collections.IDictionary, object> CreateInstanceITypeDescriptorContextIDictionary;
        
        /// <summary>Sets the stub of ClassInfoTypeConverter.GetClassCaption(string name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetClassCaptionString;
        
        /// <summary>Sets the stub of TypeConverter.GetCreateInstanceSupported(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> GetCreateInstanceSupportedITypeDescriptorContext;
        
        /// <summary>Sets the stub of TypeConverter.GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, global::System.Attribute[], global::System.ComponentModel.PropertyDescriptorCollection> GetPropertiesITypeDescriptorContextObjectAttributeArray;
        
        /// <summary>Sets the stub of TypeConverter.GetPropertiesSupported(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> GetPropertiesSupportedITypeDescriptorContext;
        
        /// <summary>Sets the stub of ClassInfoTypeConverter.GetSourceCollection(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Collections.Generic.List<global::System.Type>> GetSourceCollectionITypeDescriptorContext;
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValuesExclusive(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> GetStandardValuesExclusiveITypeDescriptorContext;
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValues(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext;
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValuesSupported(ITypeDescriptorContext context)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> GetStandardValuesSupportedITypeDescriptorContext;
        
        /// <summary>Sets the stub of ClassInfoTypeConverter.GetTypesFromTypesInfo(ITypesInfo typesInfo)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypesInfo, global::System.Collections.Generic.List<global::System.Type>> GetTypesFromTypesInfoITypesInfo;
        
        /// <summary>Sets the stub of TypeConverter.IsValid(ITypeDescriptorContext context, object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool> IsValidITypeDescriptorContextObject;
        
        /// <summary>Sets the stub of ReferenceConverter.IsValueAllowed(ITypeDescriptorContext context, object value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool> IsValueAllowedITypeDescriptorContextObject;
        
        /// <summary>
        /// Starts as false, so a new stub never reaches the inherited converter logic unless the
        /// test sets CallBase to true.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                // The overrides read the field at call time, so setting it partway through a test
                // changes only the calls that come after.
                this.___callBase = value;
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.CanConvertFrom(ITypeDescriptorContext context, Type sourceType)</summary>
        [DebuggerHidden]
        public override bool CanConvertFrom(global::System.ComponentModel.ITypeDescriptorContext context, global::System.Type sourceType)
        {
            // Reads the observer through the IStubObservable interface. When it resolves to null
            // the call goes unrecorded, but the dispatch below runs the same way.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Records the call against ClassInfoTypeConverter as the declaring type. It passes
                // a delegate bound to this override together with the actual arguments, so an
                // observer can later check which member was hit and with what.
                observer.Enter(typeof(global::DevExpress.Persistent.Base.ClassInfoTypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool>)(this.CanConvertFrom)), context, sourceType);
            }
            // The field goes into a local before the null check, so if another thread reassigns
            // the field between the check and the call, this call still cannot invoke null.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> func = this.CanConvertFromITypeDescriptorContextType;
            if ((func != null))
            {
                bool result = func(context, sourceType);
                // A delegate result is returned as it is, and CallBase is ignored: an assigned
                // delegate always takes priority over the inherited implementation.
                return result;
            }
            // Reached only when no delegate is assigned for CanConvertFrom.
            if (this.___callBase)
            {
                // A non-virtual call to the inherited implementation, so it cannot loop back into
                // this override.
                return base.CanConvertFrom(context, sourceType);
            }
            else
            {
                // Hands the decision to the stub behavior, keyed by this stub and the member name
                // "CanConvertFrom". Whether that yields a default value or throws depends on the
                // behavior configured.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "CanConvertFrom");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.CanConvertTo(ITypeDescriptorContext context, Type destinationType)</summary>
        [DebuggerHidden]
        public override bool CanConvertTo(global::System.ComponentModel.ITypeDescriptorContext context, global::System.Type destinationType)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Like CanConvertFrom, this call is recorded against ClassInfoTypeConverter, with
                // destinationType as the second argument.
                observer.Enter(typeof(global::DevExpress.Persistent.Base.ClassInfoTypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool>)(this.CanConvertTo)), context, destinationType);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> func = this.CanConvertToITypeDescriptorContextType;
            if ((func != null))
            {
                // Example: with CanConvertToITypeDescriptorContextType set to (c, t) => t ==
                // typeof(string), CanConvertTo(null, typeof(string)) returns true and
                // CanConvertTo(null, typeof(int)) returns false, whatever CallBase holds.
                bool result = func(context, destinationType);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited CanConvertTo with the same context and destination type.
                return base.CanConvertTo(context, destinationType);
            }
            else
            {
                // Fallback result keyed by "CanConvertTo". Only this name tells the behavior which
                // member asked, because no arguments are passed.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "CanConvertTo");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object val)</summary>
        [DebuggerHidden]
        public override object ConvertFrom(global::System.ComponentModel.ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object val)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against ClassInfoTypeConverter with all three arguments, including the
                // culture, which may be null.
                observer.Enter(typeof(global::DevExpress.Persistent.Base.ClassInfoTypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, object>)(this.ConvertFrom)), context, culture, val);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, object> func = this.ConvertFromITypeDescriptorContextCultureInfoObject;
            if ((func != null))
            {
                // The delegate's object is returned with no cast or check, so a delegate that
                // returns null, or an object of an unexpected type, reaches the caller unchanged.
                object result = func(context, culture, val);
                return result;
            }
            if (this.___callBase)
            {
                // With CallBase true, the value goes to the inherited ConvertFrom, so the caller
                // sees that converter's own conversion result or exception.
                return base.ConvertFrom(context, culture, val);
            }
            else
            {
                // Fallback for ConvertFrom keyed by "ConvertFrom". The behavior's result is
                // returned typed as object.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, object>(this, "ConvertFrom");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destType)</summary>
        [DebuggerHidden]
        public override object ConvertTo(global::System.ComponentModel.ITypeDescriptorContext context, global::System.Globalization.CultureInfo culture, object val, global::System.Type destType)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against ClassInfoTypeConverter with four arguments, destType included,
                // so an observer can tell conversions to different target types apart.
                observer.Enter(typeof(global::DevExpress.Persistent.Base.ClassInfoTypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object>)(this.ConvertTo)), context, culture, val, destType);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> func = this.ConvertToITypeDescriptorContextCultureInfoObjectType;
            if ((func != null))
            {
                // Example: with ConvertToITypeDescriptorContextCultureInfoObjectType set to (c,
                // cu, v, t) => "X", ConvertTo(null, null, typeof(int), typeof(string)) returns "X"
                // without looking at the value or the target type.
                object result = func(context, culture, val, destType);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited ConvertTo with the original four arguments.
                return base.ConvertTo(context, culture, val, destType);
            }
            else
            {
                // Fallback keyed by "ConvertTo", used when there is no delegate and CallBase is
                // false.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, object>(this, "ConvertTo");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)</summary>
        [DebuggerHidden]
        public override object CreateInstance(global::System.ComponentModel.ITypeDescriptorContext context, global::System.Collections.IDictionary propertyValues)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Unlike the conversion members, this call is recorded against
                // System.ComponentModel.TypeConverter as its declaring type.
                observer.Enter(typeof(global::System.ComponentModel.TypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Collections.IDictionary, object>)(this.CreateInstance)), context, propertyValues);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Collections.IDictionary, object> func = this.CreateInstanceITypeDescriptorContextIDictionary;
            if ((func != null))
            {
                // The property dictionary goes to the delegate as it is, so the delegate sees
                // exactly what the caller supplied, null included.
                object result = func(context, propertyValues);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited CreateInstance with the same context and dictionary.
                return base.CreateInstance(context, propertyValues);
            }
            else
            {
                // Fallback keyed by "CreateInstance".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, object>(this, "CreateInstance");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetCreateInstanceSupported(ITypeDescriptorContext context)</summary>
        [DebuggerHidden]
        public override bool GetCreateInstanceSupported(global::System.ComponentModel.ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against TypeConverter with the context as the only argument.
                observer.Enter(typeof(global::System.ComponentModel.TypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool>)(this.GetCreateInstanceSupported)), context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> func = this.GetCreateInstanceSupportedITypeDescriptorContext;
            if ((func != null))
            {
                // Example: with GetCreateInstanceSupportedITypeDescriptorContext set to c => true,
                // the stub reports that creating instances is supported, even if the inherited
                // converter would say otherwise.
                bool result = func(context);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited GetCreateInstanceSupported.
                return base.GetCreateInstanceSupported(context);
            }
            else
            {
                // Fallback keyed by "GetCreateInstanceSupported".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "GetCreateInstanceSupported");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)</summary>
        [DebuggerHidden]
        public override global::System.ComponentModel.PropertyDescriptorCollection GetProperties(global::System.ComponentModel.ITypeDescriptorContext context, object value, global::System.Attribute[] attributes)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against TypeConverter with the context, the value and the attribute
                // filter array.
                observer.Enter(typeof(global::System.ComponentModel.TypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, global::System.Attribute[], global::System.ComponentModel.PropertyDescriptorCollection>)(this.GetProperties)), context, value, attributes);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, global::System.Attribute[], global::System.ComponentModel.PropertyDescriptorCollection> func = this.GetPropertiesITypeDescriptorContextObjectAttributeArray;
            if ((func != null))
            {
                // The delegate returns the whole PropertyDescriptorCollection, so the test
                // controls exactly which properties callers see.
                global::System.ComponentModel.PropertyDescriptorCollection result = func(context, value, attributes);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited GetProperties with the same value and attribute filter.
                return base.GetProperties(context, value, attributes);
            }
            else
            {
                // Fallback keyed by "GetProperties", typed as PropertyDescriptorCollection.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, global::System.ComponentModel.PropertyDescriptorCollection>(this, "GetProperties");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetPropertiesSupported(ITypeDescriptorContext context)</summary>
        [DebuggerHidden]
        public override bool GetPropertiesSupported(global::System.ComponentModel.ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against TypeConverter.
                observer.Enter(typeof(global::System.ComponentModel.TypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool>)(this.GetPropertiesSupported)), context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> func = this.GetPropertiesSupportedITypeDescriptorContext;
            if ((func != null))
            {
                // Whatever this delegate returns tells callers whether to call GetProperties at
                // all, so the two delegates are usually set to agree.
                bool result = func(context);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited GetPropertiesSupported.
                return base.GetPropertiesSupported(context);
            }
            else
            {
                // Fallback keyed by "GetPropertiesSupported".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "GetPropertiesSupported");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValuesExclusive(ITypeDescriptorContext context)</summary>
        [DebuggerHidden]
        public override bool GetStandardValuesExclusive(global::System.ComponentModel.ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // This call is recorded against System.ComponentModel.ReferenceConverter as its
                // declaring type.
                observer.Enter(typeof(global::System.ComponentModel.ReferenceConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool>)(this.GetStandardValuesExclusive)), context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> func = this.GetStandardValuesExclusiveITypeDescriptorContext;
            if ((func != null))
            {
                // Example: with GetStandardValuesExclusiveITypeDescriptorContext set to c =>
                // false, the converter reports that values outside the standard list are
                // acceptable.
                bool result = func(context);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited GetStandardValuesExclusive.
                return base.GetStandardValuesExclusive(context);
            }
            else
            {
                // Fallback keyed by "GetStandardValuesExclusive".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "GetStandardValuesExclusive");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValues(ITypeDescriptorContext context)</summary>
        [DebuggerHidden]
        public override global::System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(global::System.ComponentModel.ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // This is the only member here recorded against the closed
                // FilteredLocalizedClassInfoTypeConverter<TTypeFilter> type, so an observer sees
                // it as a member of the filtered converter itself.
                observer.Enter(typeof(FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection>)(this.GetStandardValues)), context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection> func = this.GetStandardValuesITypeDescriptorContext;
            if ((func != null))
            {
                // The delegate supplies the whole standard value list, which replaces the type
                // list the filtered converter would otherwise build.
                global::System.ComponentModel.TypeConverter.StandardValuesCollection result = func(context);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the standard values logic inherited through
                // FilteredLocalizedClassInfoTypeConverter<TTypeFilter> for the same context.
                return base.GetStandardValues(context);
            }
            else
            {
                // Fallback keyed by "GetStandardValues", typed as StandardValuesCollection.
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, global::System.ComponentModel.TypeConverter.StandardValuesCollection>(this, "GetStandardValues");
            }
        }
        
        /// <summary>Sets the stub of TypeConverter.GetStandardValuesSupported(ITypeDescriptorContext context)</summary>
        [DebuggerHidden]
        public override bool GetStandardValuesSupported(global::System.ComponentModel.ITypeDescriptorContext context)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against ReferenceConverter.
                observer.Enter(typeof(global::System.ComponentModel.ReferenceConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool>)(this.GetStandardValuesSupported)), context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, bool> func = this.GetStandardValuesSupportedITypeDescriptorContext;
            if ((func != null))
            {
                // Returning false here tells callers not to offer a list. The GetStandardValues
                // delegate can still be set independently.
                bool result = func(context);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited GetStandardValuesSupported.
                return base.GetStandardValuesSupported(context);
            }
            else
            {
                // Fallback keyed by "GetStandardValuesSupported".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "GetStandardValuesSupported");
            }
        }
        
        /// <summary>Gets or sets the stub behavior</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // When no instance behavior is assigned, the getter falls back to the current
                // behavior from StubBehaviors, so a stub can share a behavior set elsewhere in the
                // test.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null brings back the fallback to the current behavior.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the stub observer</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // When no instance observer is assigned, the getter falls back to the current
                // observer from StubObservers. Each override's null check therefore depends on
                // both.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Assigning null brings back the fallback to the current observer.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Null until assigned, and the InstanceBehavior getter treats null as "use the current
        /// behavior".
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Null until assigned, and the InstanceObserver getter treats null as "use the current
        /// observer".
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Sets the stub of TypeConverter.IsValid(ITypeDescriptorContext context, object value)</summary>
        [DebuggerHidden]
        public override bool IsValid(global::System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against TypeConverter with the context and the candidate value.
                observer.Enter(typeof(global::System.ComponentModel.TypeConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool>)(this.IsValid)), context, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool> func = this.IsValidITypeDescriptorContextObject;
            if ((func != null))
            {
                // Example: with IsValidITypeDescriptorContextObject set to (c, v) => v != null,
                // IsValid(null, null) returns false and IsValid(null, typeof(string)) returns
                // true.
                bool result = func(context, value);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited IsValid with the same value.
                return base.IsValid(context, value);
            }
            else
            {
                // Fallback keyed by "IsValid".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "IsValid");
            }
        }
        
        /// <summary>Sets the stub of ReferenceConverter.IsValueAllowed(ITypeDescriptorContext context, object value)</summary>
        protected override bool IsValueAllowed(global::System.ComponentModel.ITypeDescriptorContext context, object value)
        {
            // This member is protected, so a test reaches it only through inherited converter code
            // that calls it, not directly. Unlike the public overrides, it has no DebuggerHidden
            // attribute, so the debugger can step into it.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Recorded against ReferenceConverter with the context and the value being tested.
                observer.Enter(typeof(global::System.ComponentModel.ReferenceConverter), ((Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool>)(this.IsValueAllowed)), context, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, object, bool> func = this.IsValueAllowedITypeDescriptorContextObject;
            if ((func != null))
            {
                // The delegate decides, value by value, whether a candidate is allowed, which lets
                // a test keep or drop single entries.
                bool result = func(context, value);
                return result;
            }
            if (this.___callBase)
            {
                // Runs the inherited IsValueAllowed rule for this value.
                return base.IsValueAllowed(context, value);
            }
            else
            {
                // Fallback keyed by "IsValueAllowed".
                return ((IStub)(this)).InstanceBehavior.Result<StubFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(this, "IsValueAllowed");
            }
        }
    }
}
