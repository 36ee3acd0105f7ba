/*
 * Lets a test replace the behavior of FentaniaSystemExceptionResourceLocalizer through Microsoft
 * Fakes shims, either for one wrapped object or for every object of the type. Per-object setters
 * pass this.Instance and reshape their delegate with Uncurrify into the instance-first form that
 * the AllInstances setters, which pass null, supply directly. Each registration hands ShimRuntime
 * the member name, return type and parameter type list so the exact overload is detoured. Behavior
 * decides what members without a delegate do, and the Bind overloads route a whole interface to
 * another object. The detours act only while a ShimsContext is open.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Localization.Fakes
{
    /// <summary>
    /// Shim type for <see cref="Fentania.Localization.FentaniaSystemExceptionResourceLocalizer" />.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaSystemExceptionResourceLocalizer")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimFentaniaSystemExceptionResourceLocalizer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<FentaniaSystemExceptionResourceLocalizer>
    {
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaSystemExceptionResourceLocalizer"/>.
        /// </summary>
        public ShimFentaniaSystemExceptionResourceLocalizer()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaSystemExceptionResourceLocalizer" /> with a provided value.
        /// </summary>
        public ShimFentaniaSystemExceptionResourceLocalizer(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members with no delegate then follow whatever ShimBehaviors.Current is in force when
            // they are called, rather than a choice fixed here.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any call to a member of the type that has no delegate throws instead of
            // running the real code, so a missed setup shows up at once.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only, so a test cannot read back which behavior is attached.
            set 
            {
                // The behavior is attached by type alone and never to this.Instance, so it reaches
                // every object of the localizer, wrapped or not.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), value);
            }
        }
        
        /// <summary>
        /// Called when constructor is completed invoking all registered actions.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer> Constructor
        {
            // The attribute and the ".ctor" string passed below name the same member; they must
            // stay in step if the detoured member changes.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance with an empty parameter-type array selects only the
                // parameterless constructor, for all objects. The action receives the new object,
                // so a test can wrap it in this shim and set per-object detours there.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), null, ".ctor", typeof(void), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.Activate()" />.
        /// </summary>
        public FakesDelegates.Action Activate
        {
            // Assigning the delegate is the only way to register the detour; the attribute ties
            // the setter to the real Activate.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Activate", 20)]
            set
            {
                // Uncurrify adapts the parameterless Action to one that takes the localizer, the
                // shape ShimRuntime expects; this.Instance limits the detour to the wrapped
                // object, and the empty type array picks the parameterless void Activate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer>(value), typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), this.Instance, "Activate", typeof(void), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetExceptionMessage(String, Int32)" />.
        /// </summary>
        public FakesDelegates.Func<string, int, string> GetExceptionMessageStringInt32
        {
            // The delegate gets the string and int the caller passed, and its return value becomes
            // the result of GetExceptionMessage.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExceptionMessage", 20)]
            set
            {
                // The string return type and the (string, int) list select one overload. Example:
                // setting (text, code) => text + code makes a call with ("A", 7) on this instance
                // return "A7", while other objects keep their own behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, string, int, string>(value), typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), this.Instance, "GetExceptionMessage", typeof(string), new global::System.Type[] {
                            typeof(string),
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetXafResourceManagerParameters()" />.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
        {
            // Unlike Activate and GetExceptionMessage, this member is registered through
            // SetShimNonPublicInstance, so the detour targets a method that is not public on the
            // localizer.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceManagerParameters", 36)]
            set
            {
                // The returned IXafResourceManagerParameters stands in for the real result on this
                // instance only; the empty type array matches the parameterless method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters>(value), typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), this.Instance, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new global::System.Type[] {
});
            }
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaSystemExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaSystemExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer target)
        {
            // Casting to object makes this a reference comparison, so an overloaded == on an
            // implementing type cannot change the check.
            if ((object)target == null)
            {
                // The throw comes before ShimRuntime.Bind, so a call with a null target binds
                // nothing.
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the IXafResourceLocalizer members of the wrapped instance to target, so calls
            // through that interface reach target's implementation.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, ShimFentaniaSystemExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);
            // Returning the shim lets a test chain several Bind calls, one per interface.
            return this;
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaSystemExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaSystemExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IExceptionLocalizer target)
        {
            // Each Bind overload checks its own argument the same way before binding.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Only the IExceptionLocalizer members are routed here; members of the other
            // interfaces keep their own detours or the attached Behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, ShimFentaniaSystemExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IExceptionLocalizer>(this, target);
            return this;
        }
        
        /// <summary>
        /// Attaches delegates to emulate <see cref="Fentania.Localization.FentaniaSystemExceptionResourceLocalizer" />.
        /// </summary>
        public ShimFentaniaSystemExceptionResourceLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target)
        {
            // Same reference test against null as the other overloads.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes only the IXafResourceManagerParametersProvider members to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, ShimFentaniaSystemExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);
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
            public static FakesDelegates.Action<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer> Activate
            {
                // These setters pass the delegate straight through: it already takes the localizer
                // as its first parameter, so no Uncurrify step is needed.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Activate", 20)]
                set
                {
                    // A null instance registers the detour for every object of the type rather
                    // than one wrapped object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), null, "Activate", typeof(void), new global::System.Type[] {
});
                }
            }
            
            /// <summary>
            /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetExceptionMessage(String, Int32)" />.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, string, int, string> GetExceptionMessageStringInt32
            {
                // The first delegate parameter is the object on which GetExceptionMessage was
                // called, so one delegate can still tell instances apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExceptionMessage", 20)]
                set
                {
                    // Example: (loc, text, code) => code.ToString() makes every localizer return
                    // "404" for a call with ("x", 404).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), null, "GetExceptionMessage", typeof(string), new global::System.Type[] {
                                typeof(string),
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Sets an action to execute when <see cref="DevExpress.ExpressApp.Localization.XafResourceLocalizerBase{TLocalizer, EnumType}.GetXafResourceManagerParameters()" />.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
            {
                // As with the per-object setter, this one uses SetShimNonPublicInstance because
                // the target method is not public.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceManagerParameters", 36)]
                set
                {
                    // With a null instance, the replacement result applies to all localizers for
                    // as long as the ShimsContext lasts.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Localization.FentaniaSystemExceptionResourceLocalizer), null, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new global::System.Type[] {
});
                }
            }
        }
    }
}
