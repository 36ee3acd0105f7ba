/*
 * Lets a test inside a ShimsContext detour the parameterless constructor, the four-argument
 * ConvertTo overload and GetStandardValues(ITypeDescriptorContext) of
 * StandardTypesLocalizedClassInfoTypeConverter. Type-wide settings come from BehaveAsCurrent,
 * BehaveAsNotImplemented and Behavior. The instance properties detour only the object a
 * ShimStandardTypesLocalizedClassInfoTypeConverter wraps, while the AllInstances properties detour
 * every object. Bind additionally routes the wrapped object's IComparer<Type> members to another
 * implementation. Each registration names the member and its exact parameter types, so other
 * overloads keep running normally.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System;
    using System.Drawing.Design;
    using System.Globalization;
    
    
    /// <summary>Shim für StandardTypesLocalizedClassInfoTypeConverter.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von StandardTypesLocalizedClassInfoTypeConverter")]
    [ShimClassAttribute(typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter))]
    public class ShimStandardTypesLocalizedClassInfoTypeConverter : ShimBase<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter> {
        
        /// <summary>
        /// Creates a shim along with a fresh converter reachable through Instance; the instance
        /// properties and Bind act on that object.
        /// </summary>
        public ShimStandardTypesLocalizedClassInfoTypeConverter() {
        }
        
        /// <summary>
        /// Wraps an existing converter, for example one received in the Constructor delegate.
        /// </summary>
        public ShimStandardTypesLocalizedClassInfoTypeConverter(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Routes the IComparer&lt;Type&gt; members of the wrapped converter to target, so
        /// comparisons of Type values on that object use the supplied comparer.
        /// </summary>
        public ShimStandardTypesLocalizedClassInfoTypeConverter Bind(global::System.Collections.Generic.IComparer<global::System.Type> target) {
            // A null target is rejected at once with ArgumentNullException instead of being passed
            // on to ShimRuntime.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter, ShimStandardTypesLocalizedClassInfoTypeConverter, global::System.Collections.Generic.IComparer<global::System.Type>>(this, target);
            // Returning the shim allows calls to be chained, such as binding and then setting a
            // delegate property in one expression.
            return this;
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsCurrent() {
            // Members without a delegate run their real implementation for every converter of this
            // type.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsNotImplemented() {
            // Members without a delegate throw, so a test sees any converter call it did not set
            // up.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>Legt das Laufzeitverhalten des Shims fest.</summary>
        public static IShimBehavior Behavior {
            set {
                // Attaches any IShimBehavior to the whole type; the two methods above are the two
                // stock choices.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), value);
            }
        }
        
        /// <summary>Gibt den Delegaten für die Shims für diese Methode an die Signatur des Konstruktors an.</summary>
        /// <remarks>
        ///                     Die Instanz wird sicher an die Task übergeben. Sie ist innerhalb der während der
        ///                     Aufrufzeit ausgeführten Delegaten und darüber hinaus gültig. Außerdem ist sie
        ///                     während der gesamten Lebensdauer des Shims gültig.
        ///                 
        /// </remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter> Constructor {
            // Runs in place of the parameterless constructor for every new converter (null
            // instance) and receives the object being built, where a test can wrap it with the
            // instance constructor above.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// The Type array lists ITypeDescriptorContext, CultureInfo, object and Type in that order,
        /// so only this overload is detoured and TypeConverter's shorter ConvertTo(object, Type) is
        /// not. Uncurrify adds the receiver parameter the test's Func lacks.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType {
            [ShimMethodAttribute("ConvertTo", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object>(), typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), Instance, "ConvertTo", typeof(object), new global::System.Type[] {
                            typeof(global::System.ComponentModel.ITypeDescriptorContext),
                            typeof(global::System.Globalization.CultureInfo),
                            typeof(object),
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        /// Targets GetStandardValues that takes a context; the parameterless GetStandardValues of
        /// TypeConverter has a different signature and is not covered by this registration.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext {
            [ShimMethodAttribute("GetStandardValues", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection>(), typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), Instance, "GetStandardValues", typeof(global::System.ComponentModel.TypeConverter.StandardValuesCollection), new global::System.Type[] {
                            typeof(global::System.ComponentModel.ITypeDescriptorContext)});
            }
        }
        
        /// <summary>Stellt das Shim-Verhalten für alle Instanzen bereit.</summary>
        public static class AllInstances {
            /// <summary>
            /// The receiver comes first in this Func, followed by the four ConvertTo arguments in
            /// declaration order, and the null instance applies the detour to every converter.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.Globalization.CultureInfo, object, global::System.Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType {
                [ShimMethodAttribute("ConvertTo", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), null, "ConvertTo", typeof(object), new global::System.Type[] {
                                typeof(global::System.ComponentModel.ITypeDescriptorContext),
                                typeof(global::System.Globalization.CultureInfo),
                                typeof(object),
                                typeof(global::System.Type)});
                }
            }
            
            /// <summary>
            /// Every converter's GetStandardValues(ITypeDescriptorContext) returns the
            /// StandardValuesCollection this delegate builds from the receiver and context.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter, global::System.ComponentModel.ITypeDescriptorContext, global::System.ComponentModel.TypeConverter.StandardValuesCollection> GetStandardValuesITypeDescriptorContext {
                [ShimMethodAttribute("GetStandardValues", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.StandardTypesLocalizedClassInfoTypeConverter), null, "GetStandardValues", typeof(global::System.ComponentModel.TypeConverter.StandardValuesCollection), new global::System.Type[] {
                                typeof(global::System.ComponentModel.ITypeDescriptorContext)});
                }
            }
        }
    }
}
