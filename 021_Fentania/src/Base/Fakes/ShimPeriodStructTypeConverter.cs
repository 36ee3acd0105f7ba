/*
 * Detours members of PeriodStructTypeConverter: the DateTimeTypeConverter getter, CanConvertFrom,
 * ConvertFrom, ConvertTo, the constructor and the static constructor. Each delegate setter hands
 * its delegate to ShimRuntime along with the target type, member name, return type and parameter
 * types. The runtime uses these to pick the exact overload to replace. Instance properties bind
 * the detour to the one object this shim wraps. The members of AllInstances and the static
 * properties bind it with no target, so they reach every object of the type. Behavior decides what
 * members without a delegate do.
 */
namespace Fentania.Base.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Wrapping an existing converter through the instance constructor gives the instance-level
    /// properties an object to bind to; the parameterless constructor leaves them without one.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(PeriodStructTypeConverter))]
    [DebuggerDisplay("Shim von PeriodStructTypeConverter")]
    public class ShimPeriodStructTypeConverter : ShimBase<PeriodStructTypeConverter>
    {        
        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="ShimPeriodStructTypeConverter" />-Klasse.
        /// </summary>
        public ShimPeriodStructTypeConverter()
        {
        }
        
        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="ShimPeriodStructTypeConverter" />-Klasse, die Aufrufe an die angegebene <paramref name="instance" /> verteilt.
        /// </summary>
        /// <param name="instance"> Genutzte Instanz. </param>
        public ShimPeriodStructTypeConverter(PeriodStructTypeConverter instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" /> fest.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> fest.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// There is only a setter, and it registers the behavior through ShimBehaviors.AttachToType
        /// for the whole type, so it applies to every instance and not only to the wrapped one;
        /// BehaveAsCurrent and BehaveAsNotImplemented are shorthands that set it.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(PeriodStructTypeConverter), value);
            }
        }
        
        /// <summary>
        /// Replaces the DateTimeTypeConverter getter for this shim's Instance only; the delegate
        /// takes no converter argument because the target object is already fixed by Instance.
        /// </summary>
        public FakesDelegates.Func<global::System.ComponentModel.TypeConverter> DateTimeTypeConverterGet
        {
            [ShimMethod("get_DateTimeTypeConverter", 20)]
            set
            {
                // Uncurrify adapts the instance-free delegate before registration, and the empty
                // Type array marks the getter as parameterless, so the runtime matches
                // get_DateTimeTypeConverter with no arguments.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(PeriodStructTypeConverter), Instance, "get_DateTimeTypeConverter", typeof(global::System.ComponentModel.TypeConverter), new global::System.Type[0]);
            }
        }
        
        public FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> CanConvertFromITypeDescriptorContextType
        {
            [ShimMethod("CanConvertFrom", 20)]
            set
            {
                // The Type array must list ITypeDescriptorContext and Type in this order; it
                // selects the CanConvertFrom overload with exactly those two parameters, and any
                // other list would name a different method.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(PeriodStructTypeConverter), Instance, "CanConvertFrom", typeof(bool), new global::System.Type[] {
                            typeof(global::System.ComponentModel.ITypeDescriptorContext),
                            typeof(global::System.Type)});
            }
        }
        
        public FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject
        {
            [ShimMethod("ConvertFrom", 20)]
            set
            {
                // The three parameter types choose the ConvertFrom overload that takes context,
                // culture and value and returns object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(PeriodStructTypeConverter), Instance, "ConvertFrom", typeof(object), new global::System.Type[] {
                            typeof(global::System.ComponentModel.ITypeDescriptorContext),
                            typeof(global::System.Globalization.CultureInfo),
                            typeof(object)});
            }
        }
        
        public FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType
        {
            [ShimMethod("ConvertTo", 20)]
            set
            {
                // ConvertTo is matched on four parameters, the last being the requested
                // destination Type, so the delegate receives that destination type as its fourth
                // argument.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(PeriodStructTypeConverter), Instance, "ConvertTo", typeof(object), new global::System.Type[] {
                            typeof(global::System.ComponentModel.ITypeDescriptorContext),
                            typeof(global::System.Globalization.CultureInfo),
                            typeof(object),
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        /// Replaces the type initializer; it is registered as non-public static because a static
        /// constructor is never public.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            [ShimMethod(".cctor", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(PeriodStructTypeConverter), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate receives the object under construction and runs in place of the
        /// parameterless constructor for every instance; the null target and the empty parameter
        /// list select that constructor.
        /// </summary>
        public static FakesDelegates.Action<PeriodStructTypeConverter> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(PeriodStructTypeConverter), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Counterparts of the instance properties that apply to every PeriodStructTypeConverter;
        /// each delegate takes the converter as its first argument, because no single object is
        /// bound and null is passed as the target.
        /// </summary>
        public static class AllInstances
        {
            
            public static FakesDelegates.Func<PeriodStructTypeConverter, global::System.ComponentModel.TypeConverter> DateTimeTypeConverterGet
            {
                [ShimMethod("get_DateTimeTypeConverter", 20)]
                set
                {
                    // For example, a delegate c => null here makes get_DateTimeTypeConverter
                    // return null on any converter while the shims context is active.
                    ShimRuntime.SetShimPublicInstance(value, typeof(PeriodStructTypeConverter), null, "get_DateTimeTypeConverter", typeof(global::System.ComponentModel.TypeConverter), new global::System.Type[0]);
                }
            }
            
            public static FakesDelegates.Func<PeriodStructTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.Type, bool> CanConvertFromITypeDescriptorContextType
            {
                [ShimMethod("CanConvertFrom", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(PeriodStructTypeConverter), null, "CanConvertFrom", typeof(bool), new global::System.Type[] {
                                typeof(global::System.ComponentModel.ITypeDescriptorContext),
                                typeof(global::System.Type)});
                }
            }
            
            public static FakesDelegates.Func<PeriodStructTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject
            {
                [ShimMethod("ConvertFrom", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(PeriodStructTypeConverter), null, "ConvertFrom", typeof(object), new global::System.Type[] {
                                typeof(global::System.ComponentModel.ITypeDescriptorContext),
                                typeof(global::System.Globalization.CultureInfo),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// The delegate's parameters are the converter followed by the four ConvertTo arguments
            /// in declaration order.
            /// </summary>
            public static FakesDelegates.Func<PeriodStructTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType
            {
                [ShimMethod("ConvertTo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(PeriodStructTypeConverter), null, "ConvertTo", typeof(object), new global::System.Type[] {
                                typeof(global::System.ComponentModel.ITypeDescriptorContext),
                                typeof(global::System.Globalization.CultureInfo),
                                typeof(object),
                                typeof(global::System.Type)});
                }
            }
        }
    }
}
