/*
 * Gives tests a Microsoft Fakes shim over FentaniaUserVisibleExceptionResourceLocalizer so
 * selected methods and its constructor can be detoured. Instance properties register against the
 * object held in this.Instance, while the static members and the nested AllInstances class
 * register with a null instance and so reach every object of the type. Every registration names
 * the member, its return type and its parameter types so ShimRuntime can find the exact overload.
 * Behavior governs members left without a delegate, and Bind sends one interface's members to a
 * separate implementation. None of this takes effect outside a ShimsContext.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Localization.Fakes
{
    /// <summary>
    /// Shim type for <see cref="Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer" />.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaUserVisibleExceptionResourceLocalizer")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimFentaniaUserVisibleExceptionResourceLocalizer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<FentaniaUserVisibleExceptionResourceLocalizer>
    {
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaUserVisibleExceptionResourceLocalizer"/>.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionResourceLocalizer()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaUserVisibleExceptionResourceLocalizer" /> with a provided value.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionResourceLocalizer(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members will defer to the ShimBehaviors.Current setting at the moment of
            // each call.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With this behavior attached, calling a member that has no delegate throws, so the
            // test fails where a detour is missing instead of running real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so the attached behavior cannot be inspected through this
            // property.
            set 
            {
                // Only the type is passed, so the behavior covers every object of the localizer
                // and not just this.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), value);
            }
        }
        
        /// <summary>
        /// Called when constructor is completed invoking all registered actions.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer> Constructor
        {
            // The name in the attribute matches the ".ctor" string used in the registration below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The empty parameter-type array with a null instance targets only the
                // parameterless constructor for all objects; the action is handed each newly built
                // localizer.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), null, ".ctor", typeof(void), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.Activate()" />.
        /// </summary>
        public FakesDelegates.Action Activate
        {
            // Write-only: a detour can be set here but never read back.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Activate", 20)]
            set
            {
                // Uncurrify reshapes the parameterless Action into one taking the localizer, and
                // this.Instance confines the detour to the wrapped object; the empty type array
                // with void return matches the parameterless Activate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer>(value), typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), this.Instance, "Activate", typeof(void), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetExceptionMessage(String, Int32)" />.
        /// </summary>
        public FakesDelegates.Func<string, int, string> GetExceptionMessageStringInt32
        {
            // Whatever the delegate returns is what GetExceptionMessage returns to its caller on
            // this instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExceptionMessage", 20)]
            set
            {
                // The string return type and the (string, int) parameter list fix the overload.
                // Example: (text, code) => code + ": " + text turns a call with ("Denied", 3) into
                // "3: Denied" on this object only.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, string, int, string>(value), typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), this.Instance, "GetExceptionMessage", typeof(string), new global::System.Type[] {
                            typeof(string),
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetXafResourceManagerParameters()" />.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
        {
            // This member goes through SetShimNonPublicInstance below, unlike the other two
            // methods, so it targets a non-public method of the localizer.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceManagerParameters", 36)]
            set
            {
                // The delegate's IXafResourceManagerParameters replaces the real result for the
                // wrapped instance; no parameter types are listed because the method takes none.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters>(value), typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), this.Instance, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer target)
        {
            // The cast to object keeps the null test a pure reference comparison, unaffected by
            // any == overload.
            if ((object)target == null)
            {
                // Thrown before ShimRuntime.Bind runs, so nothing is bound for a null target.
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the IXafResourceLocalizer members of the wrapped instance to target's
            // implementation of that interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, ShimFentaniaUserVisibleExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);
            // Returns the same shim so Bind calls for different interfaces can be chained.
            return this;
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IExceptionLocalizer target)
        {
            // The null check is repeated in each overload because each takes a different interface
            // type.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Only IExceptionLocalizer members are routed; members of the other interfaces are
            // untouched by this call.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, ShimFentaniaUserVisibleExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IExceptionLocalizer>(this, target);
            return this;
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target)
        {
            // Same reference null test as the other Bind overloads.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the IXafResourceManagerParametersProvider members of the wrapped instance to
            // target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, ShimFentaniaUserVisibleExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Provide access to all running instances.
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.Activate()" />.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer> Activate
            {
                // The delegate already takes the localizer as its first argument, so it is
                // registered without Uncurrify.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Activate", 20)]
                set
                {
                    // Passing null for the instance makes the detour apply to every object of the
                    // type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), null, "Activate", typeof(void), new global::System.Type[] {
});
                }
            }
            
            /// <summary>
            /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetExceptionMessage(String, Int32)" />.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, string, int, string> GetExceptionMessageStringInt32
            {
                // The localizer the call was made on arrives as the first argument, followed by
                // the caller's string and int.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExceptionMessage", 20)]
                set
                {
                    // Example: (loc, text, code) => "E" + code makes every object return "E12" for
                    // a call with ("any", 12).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), null, "GetExceptionMessage", typeof(string), new global::System.Type[] {
                                typeof(string),
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetXafResourceManagerParameters()" />.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
            {
                // Uses SetShimNonPublicInstance below, matching the per-object setter for this
                // non-public method.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceManagerParameters", 36)]
                set
                {
                    // The replacement result applies to all instances of the type while the
                    // ShimsContext is open.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionResourceLocalizer), null, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new global::System.Type[] {
});
                }
            }
        }
    }
}
