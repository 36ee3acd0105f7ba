/*
 * Lets tests replace ModelNodeFormatter's parameterless constructor and its Format and GetFormat
 * methods, either for one object or for all of them. A shim instance, created empty or around an
 * existing formatter, detours Format and GetFormat only for its own Instance. The nested
 * AllInstances class registers the same detours with no instance, so every formatter is affected.
 * Bind instead redirects the object's ICustomFormatter or IFormatProvider members to another
 * implementation. All registrations go to the Microsoft Fakes runtime and act inside a
 * ShimsContext.
 */
using System.Diagnostics;
using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelNodeFormatter.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelNodeFormatter))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelNodeFormatter")]
    public class ShimModelNodeFormatter : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.ModelNodeFormatter>
    {
        #region Constructors

        /// <summary>
        /// Creates the shim without a given formatter; ShimBase&lt;ModelNodeFormatter&gt; provides
        /// the Instance that the instance setters below target.
        /// </summary>
        public ShimModelNodeFormatter()
        {
        }

        /// <summary>
        /// Use this form to shim a formatter the test already holds; detours set through it affect
        /// only that object.
        /// </summary>
        public ShimModelNodeFormatter(global::Fentania.Model.ModelNodeFormatter instance)
            : base(instance)
        {
        }
        #endregion
        #region Statics
        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Defers unshimmed calls to whichever behavior is current at call time.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed methods of ModelNodeFormatter then throw rather than run their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Ruft die Shim-Verhaltensweise auf.
        /// Die Verhaltensweise wird an Typen in dieser Shim-Klasse angefügt.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached per type, so it applies to any ModelNodeFormatter
                // method left without a detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelNodeFormatter), value);
            }
        }

        /// <summary>
        /// Weist die Instanz in eine andere Instanz um.
        /// </summary>
        public global::Fentania.Model.Fakes.ShimModelNodeFormatter Bind(global::System.ICustomFormatter target)
        {
            // A null target is rejected before anything is registered, so a failed call leaves
            // existing bindings untouched.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Routes the instance's ICustomFormatter members, such as Format, to the same members
            // on target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.ModelNodeFormatter, global::Fentania.Model.Fakes.ShimModelNodeFormatter, global::System.ICustomFormatter>(this, target);
            // Returns the shim itself so that Bind calls and setters can be chained.
            return this;
        }

        /// <summary>
        /// Weist die Instanz in eine andere Instanz um.
        /// </summary>
        public global::Fentania.Model.Fakes.ShimModelNodeFormatter Bind(global::System.IFormatProvider target)
        {
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Works like the ICustomFormatter overload, but for IFormatProvider members such as
            // GetFormat; the two overloads can be combined to redirect both interfaces.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.ModelNodeFormatter, global::Fentania.Model.Fakes.ShimModelNodeFormatter, global::System.IFormatProvider>(this, target);
            return this;
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für ModelNodeFormatter..ctor()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.ModelNodeFormatter> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The setter is static even though it targets an instance constructor. The null
                // instance applies the detour to every new ModelNodeFormatter, and the delegate
                // receives the object under construction.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.ModelNodeFormatter), null, ".ctor", typeof(void), new Type[] {
					});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für ModelNodeFormatter.Format(String,
        /// Object, IFormatProvider)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object, global::System.IFormatProvider, string> FormatStringObjectIFormatProvider
        {
            [ShimMethod("Format", 20)]
            set
            {
                // Uncurrify turns the three-argument delegate into one that also takes the
                // ModelNodeFormatter, which is the shape the runtime calls. Passing this.Instance
                // limits the detour to that one object, and the wrapped delegate does not see the
                // receiver.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Model.ModelNodeFormatter, string, object, global::System.IFormatProvider, string>(value), typeof(global::Fentania.Model.ModelNodeFormatter), this.Instance, "Format", typeof(string), new Type[] {
					typeof(string),
					typeof(object),
					typeof(global::System.IFormatProvider)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für ModelNodeFormatter.GetFormat(Type)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, object> GetFormatType
        {
            [ShimMethod("GetFormat", 20)]
            set
            {
                // GetFormat follows the same pattern with one Type argument and an object result,
                // again only for this shim's Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Model.ModelNodeFormatter, global::System.Type, object>(value), typeof(global::Fentania.Model.ModelNodeFormatter), this.Instance, "GetFormat", typeof(object), new Type[] {
					typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Shim-Klasse für ModelNodeFormatter. AllInstances.
        /// </summary>
        public static class AllInstances
        {
            #region Statics
            /// <summary>
            /// Stub-Methode bzw. Shim-Methode für ModelNodeFormatter.Format(String,
            /// Object, IFormatProvider)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.ModelNodeFormatter, string, object, global::System.IFormatProvider, string> FormatStringObjectIFormatProvider
            {
                [ShimMethod("Format", 20)]
                set
                {
                    // Here the delegate already takes the ModelNodeFormatter first, so no
                    // Uncurrify is needed. Registered with a null instance, the detour catches
                    // Format on every ModelNodeFormatter, and the first argument tells which
                    // object was called.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.ModelNodeFormatter), null, "Format", typeof(string), new Type[] {
					typeof(string),
					typeof(object),
					typeof(global::System.IFormatProvider)});
                }
            }

            /// <summary>
            /// Stub-Methode bzw. Shim-Methode für ModelNodeFormatter.GetFormat(Type)
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.ModelNodeFormatter, global::System.Type, object> GetFormatType
            {
                [ShimMethod("GetFormat", 20)]
                set
                {
                    // This is the AllInstances form of GetFormat: the receiving formatter arrives
                    // first, followed by the requested Type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.ModelNodeFormatter), null, "GetFormat", typeof(object), new Type[] {
					typeof(global::System.Type)});
                }
            }
            #endregion
        }
        #endregion
    }
}
