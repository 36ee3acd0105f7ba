/*
 * Lets unit tests detour members of FilteredLocalizedClassInfoTypeConverter<TTypeFilter> through
 * the Microsoft Fakes shim runtime while a ShimsContext is active. Each write-only property
 * registers a delegate with ShimRuntime for one target member, named by its string, return type
 * and parameter type array. Per-instance properties on the outer class pass the wrapped Instance,
 * so their detours apply to that one object only. AllInstances passes null, so its detours apply
 * to every converter of the closed type. Behavior sets the fallback used for members that have no
 * delegate.
 */
#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.ComponentModel;
    using System.Collections.Generic;

    /// <summary>Shim class for Fentania.Utils.FilteredLocalizedClassInfoTypeConverter`1</summary>
    [System.Diagnostics.DebuggerDisplay("Shim von FilteredLocalizedClassInfoTypeConverter`1"), System.Diagnostics.DebuggerNonUserCode(), Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<>))]
    public class ShimFilteredLocalizedClassInfoTypeConverter<TTypeFilter> : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>> where TTypeFilter : class
    {
        /// <summary>Shim constructor for Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter></summary>
        public ShimFilteredLocalizedClassInfoTypeConverter()
        {
        }
        
        /// <summary>Shim constructor for Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter></summary>
        public ShimFilteredLocalizedClassInfoTypeConverter(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter> instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Makes unshimmed members of the closed converter type run their real code, so a test can
        /// detour one member and keep the rest intact.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            ShimFilteredLocalizedClassInfoTypeConverter<TTypeFilter>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Makes any unshimmed member of the closed converter type throw instead of running, which
        /// exposes calls a test did not plan for.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            ShimFilteredLocalizedClassInfoTypeConverter<TTypeFilter>.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the closed generic type, so
                // ShimFilteredLocalizedClassInfoTypeConverter<A>.Behavior has no effect on a
                // converter built with a different type argument B.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), value);
            }
        }
        
        /// <summary>
        /// Redirects the IComparer&lt;Type&gt; members of the wrapped instance to the given target,
        /// and returns this shim so the call can be chained with property setters.
        /// </summary>
        public ShimFilteredLocalizedClassInfoTypeConverter<TTypeFilter> Bind(System.Collections.Generic.IComparer<System.Type> target)
        {
            // A null target is rejected here, before anything is registered with the runtime.
            if (target == null) throw new System.ArgumentNullException("target");
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, ShimFilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.Collections.Generic.IComparer<System.Type>>(this, target);
            return this;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Null is passed as the instance and the parameter type array is empty, so this
                // detours the parameterless constructor of every new converter of this closed
                // type; the delegate receives the object under construction.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the non-public GetStandardValuesBase of the wrapped object only, which is why
        /// SetShimNonPublicInstance is used rather than the public variant.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.DC.ITypeInfo>> GetStandardValuesBaseITypeDescriptorContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetStandardValuesBase", 36)]
            set
            {
                // Uncurrify adapts the instance-free Func the test supplies into the form with a
                // leading converter parameter that the runtime signature expects; the
                // single-element type array selects the overload taking one
                // ITypeDescriptorContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.ComponentModel.ITypeDescriptorContext, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.DC.ITypeInfo>>(), typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), this.Instance, "GetStandardValuesBase", typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.DC.ITypeInfo>), new System.Type[] {
                            typeof(System.ComponentModel.ITypeDescriptorContext)});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetStandardValues", 20)]
            set
            {
                // Detours the public GetStandardValues(ITypeDescriptorContext) of this object
                // alone; the declared return type StandardValuesCollection must match the real
                // method for the runtime to find it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter.StandardValuesCollection>(), typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), this.Instance, "GetStandardValues", typeof(System.ComponentModel.TypeConverter.StandardValuesCollection), new System.Type[] {
                            typeof(System.ComponentModel.ITypeDescriptorContext)});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IncludeAbstractGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IncludeAbstract", 20)]
            set
            {
                // Replaces the IncludeAbstract getter of the wrapped object; the empty type array
                // matches a getter with no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(), typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), this.Instance, "get_IncludeAbstract", typeof(bool), new System.Type[0]);
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IncludeAbstractSetBoolean
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IncludeAbstract", 20)]
            set
            {
                // Replaces the IncludeAbstract setter of the wrapped object; the delegate receives
                // the assigned bool and the return type is void.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool>(), typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), this.Instance, "set_IncludeAbstract", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> TypeFilterGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeFilter", 20)]
            set
            {
                // Replaces the TypeFilter getter of the wrapped object, so a test can make it
                // report any Type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.Type>(), typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), this.Instance, "get_TypeFilter", typeof(System.Type), new System.Type[0]);
            }
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.DC.ITypeInfo, bool> _GetStandardValuesBaseb__0ITypeInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetStandardValuesBase>b__0", 40)]
            set
            {
                // Static and non-public, so neither an instance nor Uncurrify is involved; the
                // delegate is registered as given and matches the member name string exactly,
                // taking an ITypeInfo and returning bool.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), "<GetStandardValuesBase>b__0", typeof(bool), new System.Type[] {
                            typeof(DevExpress.ExpressApp.DC.ITypeInfo)});
            }
        }
        
        /// <summary>Shim type for Fentania.Utils.FilteredLocalizedClassInfoTypeConverter`1</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Unlike the outer properties, these delegates take the converter as their first
            /// argument and are registered with a null instance, so one detour covers every
            /// converter of the closed type.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.ComponentModel.ITypeDescriptorContext, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.DC.ITypeInfo>> GetStandardValuesBaseITypeDescriptorContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetStandardValuesBase", 36)]
                set
                {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, "GetStandardValuesBase", typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.DC.ITypeInfo>), new System.Type[] {
                                typeof(System.ComponentModel.ITypeDescriptorContext)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetStandardValues", 20)]
                set
                {
                    // Public counterpart of the entry above, for GetStandardValues on every
                    // instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, "GetStandardValues", typeof(System.ComponentModel.TypeConverter.StandardValuesCollection), new System.Type[] {
                                typeof(System.ComponentModel.ITypeDescriptorContext)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool> IncludeAbstractGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IncludeAbstract", 20)]
                set
                {
                    // The getter delegate receives the converter being queried, so it can return
                    // different values per object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, "get_IncludeAbstract", typeof(bool), new System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, bool> IncludeAbstractSetBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IncludeAbstract", 20)]
                set
                {
                    // Receives both the converter and the value being assigned.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, "set_IncludeAbstract", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>, System.Type> TypeFilterGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypeFilter", 20)]
                set
                {
                    // Every converter of this closed type reports the Type the delegate returns.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter>), null, "get_TypeFilter", typeof(System.Type), new System.Type[0]);
                }
            }
        }
    }
}
