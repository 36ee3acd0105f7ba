/*
 * Lets tests built on Microsoft Fakes replace XafApplicationHelper members with delegates. A
 * replacement can apply to one wrapped instance, to every instance through the nested AllInstances
 * class, or to static members and the constructor. Each write-only property passes its delegate to
 * ShimRuntime with the target type, the member name as a string, the return type and an array of
 * parameter types. That name and signature together pick the member to detour, so overloads such
 * as the three Initialize methods differ only in their arrays. Per-instance properties pass
 * Instance and adapt the delegate with Uncurrify, while AllInstances and static properties pass
 * null or no instance and register the delegate as it is. Bind sends one interface's members on
 * the instance to another object, and Behavior chooses what happens to members that have no
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania;
using Fentania.AppModules;
using Fentania.CodeGenerator;
using Fentania.Helpers;
using Fentania.Security;
using Fentania.Utils;
using EventArgs = System.EventArgs;
using EventHandler = System.EventHandler;
using IDisposable = System.IDisposable;

namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim type for <see cref="XafApplicationHelper" />.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von XafApplicationHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.XafApplicationHelper))]
    public class ShimXafApplicationHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.XafApplicationHelper>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimXafApplicationHelper" /> class.
        /// </summary>
        public ShimXafApplicationHelper()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimXafApplicationHelper" /> class.
        /// </summary>
        /// <param name="instance">The wrapped instance.</param>
        public ShimXafApplicationHelper(global::Fentania.Helpers.XafApplicationHelper instance) : base(instance)
        {
        }

        /// <summary>
        /// Sets the fake behavior to the current proxy.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy goes through the static Behavior setter, so the choice is attached to
            // the XafApplicationHelper type as a whole rather than to this shim object, and it
            // only concerns members for which no delegate has been registered.
            global::Fentania.Helpers.Fakes.ShimXafApplicationHelper.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the fake behavior to not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Follows the same path as BehaveAsCurrent and differs only in the behavior object
            // passed, so both methods write the one type-level setting that the Behavior setter
            // maintains.
            global::Fentania.Helpers.Fakes.ShimXafApplicationHelper.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the fake behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property has no getter, so a test cannot read back the behavior it attached and
            // has to remember its own choice if later code depends on it.
            set
            {
                // AttachToType is keyed on typeof(XafApplicationHelper) and not on Instance, which
                // is why Behavior is static and why one assignment covers every object of the type
                // instead of only the wrapped one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.XafApplicationHelper), value);
            }
        }

        /// <summary>
        /// Binds the Shim to the current instance.
        /// </summary>
        ///<param name="target">Instance of type "DevExpress.ExpressApp.IDisposableExt" that will wrap this implementation.</param>
        public global::Fentania.Helpers.Fakes.ShimXafApplicationHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // The null check runs before ShimRuntime.Bind, so a missing target is reported as
            // ArgumentNullException for 'target' before anything has been redirected on the
            // wrapped instance.
            if (null == target)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // The type arguments are, in order, the shimmed class, this shim class and the
            // interface whose members are redirected; after this call, IDisposableExt members
            // invoked on the wrapped instance are served by target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Helpers.Fakes.ShimXafApplicationHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning the shim itself lets a test chain several Bind calls, each one redirecting
            // a different interface to the same or another target object.
            return this;
        }

        /// <summary>
        /// Binds the Shim to the current instance.
        /// </summary>
        ///<param name="target">Instance of type "Fentania.IFentaniaApplication" that will wrap this implementation.</param>
        public global::Fentania.Helpers.Fakes.ShimXafApplicationHelper Bind(global::Fentania.IFentaniaApplication target)
        {
            // A null target is rejected with ArgumentNullException before the runtime is touched,
            // so a failed call leaves the interface members of the wrapped instance as they were.
            if (null == target)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // The interface type argument selects which interface's members are redirected.
            // Binding IFentaniaApplication leaves the IDisposable members untouched.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Helpers.Fakes.ShimXafApplicationHelper, global::Fentania.IFentaniaApplication>(this, target);
            // Returns this shim so a Bind for IFentaniaApplication can be followed directly by a
            // Bind for one of the other interfaces.
            return this;
        }

        /// <summary>
        /// Binds the Shim to the current instance.
        /// </summary>
        ///<param name="target">Instance of type "Fentania.Security.ICustomizeSecuritySystemObjectSpaceSupported" that will wrap this implementation.</param>
        public global::Fentania.Helpers.Fakes.ShimXafApplicationHelper Bind(global::Fentania.Security.ICustomizeSecuritySystemObjectSpaceSupported target)
        {
            // A null target is rejected here, which keeps ShimRuntime.Bind from receiving null for
            // the ICustomizeSecuritySystemObjectSpaceSupported redirection.
            if (null == target)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Only members of ICustomizeSecuritySystemObjectSpaceSupported move to target; members
            // of the other four interfaces keep whatever the registered shims or the real class
            // provide.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Helpers.Fakes.ShimXafApplicationHelper, global::Fentania.Security.ICustomizeSecuritySystemObjectSpaceSupported>(this, target);
            // Returning this keeps the Bind overloads uniform, so each overload can take part in
            // the same fluent chain regardless of the interface it redirects.
            return this;
        }

        /// <summary>
        /// Binds the Shim to the current instance.
        /// </summary>
        ///<param name="target">Instance of type "Fentania.Utils.IDisposableExt2" that will wrap this implementation.</param>
        public global::Fentania.Helpers.Fakes.ShimXafApplicationHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // A null target is rejected before binding, in the same way as the other four Bind
            // overloads.
            if (null == target)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // IDisposableExt2 is a separate interface from DevExpress's IDisposableExt, so binding
            // one of them does not redirect the members of the other; a test that needs both must
            // call both overloads.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Helpers.Fakes.ShimXafApplicationHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            // Returns the shim so further Bind calls or shim property assignments can follow on
            // the same expression.
            return this;
        }

        /// <summary>
        /// Binds the Shim to the current instance.
        /// </summary>
        ///<param name="target">Instance of type "System.IDisposable" that will wrap this implementation.</param>
        public global::Fentania.Helpers.Fakes.ShimXafApplicationHelper Bind(global::System.IDisposable target)
        {
            // The null check reports the 'target' parameter name before any IDisposable member of
            // the wrapped instance is redirected.
            if (null == target)
            {
                throw new global::System.ArgumentNullException("target");
            }

            // Binding System.IDisposable alone lets a test intercept Dispose without touching the
            // Fentania-specific disposal interfaces.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Helpers.Fakes.ShimXafApplicationHelper, global::System.IDisposable>(this, target);
            // Returning this lets the IDisposable binding be chained with the other Bind overloads
            // on one shim.
            return this;
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.AfterSetupLayer"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> AfterSetupLayerGet
        {
            // The name in the attribute equals the string passed to SetShimPublicInstance below,
            // and the value 20 accompanies the public instance registrations used throughout this
            // class.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AfterSetupLayer", 20)]
            set
            {
                // Uncurrify turns the receiver-less Func<ModelApplicationBase> into a delegate
                // whose first parameter is the XafApplicationHelper, matching the hidden this
                // argument of the getter; passing Instance limits the detour to the wrapped
                // object, and the empty Type array stands for the parameterless
                // get_AfterSetupLayer.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_AfterSetupLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.AppModule"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.AppModules.AppModuleBase> AppModuleGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AppModule", 20)]
            set
            {
                // A property getter is an ordinary method named get_AppModule at runtime, which is
                // why that string together with the AppModuleBase return type is enough for
                // ShimRuntime to locate the accessor on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.AppModules.AppModuleBase>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_AppModule", typeof(global::Fentania.AppModules.AppModuleBase)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.AppModule"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.AppModules.AppModuleBase> AppModuleSetAppModuleBase
        {
            // The value 36 here, instead of 20, goes with the non-public registration in the
            // setter body below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_AppModule", 36)]
            set
            {
                // SetShimNonPublicInstance is used because set_AppModule is not public even though
                // its getter is; the single-element Type array holding AppModuleBase and the void
                // return type pick the one-argument setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.AppModules.AppModuleBase>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_AppModule", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.AppModules.AppModuleBase)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationHost"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaApplicationHost> ApplicationHostGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ApplicationHost", 20)]
            set
            {
                // The delegate the test supplies is called for each read of ApplicationHost on the
                // wrapped instance, and its FentaniaApplicationHost result is what the caller
                // receives.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationHost>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_ApplicationHost", typeof(global::Fentania.FentaniaApplicationHost)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationHost"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost> ApplicationHostSetFentaniaApplicationHost
        {
            // Unlike AppModule, ApplicationHost has a public setter, so this accessor is marked 20
            // and registered through the public call.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ApplicationHost", 20)]
            set
            {
                // With this detour in place, assigning ApplicationHost on the wrapped instance
                // passes the new FentaniaApplicationHost to the test delegate instead of storing
                // it, so a later read returns whatever the getter, real or shimmed, yields.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationHost>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_ApplicationHost", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.FentaniaApplicationHost)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationModelChanged"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler> ApplicationModelChangedAddEventHandler
        {
            // In C#, += on an event calls its add accessor, which is named
            // add_ApplicationModelChanged at runtime; shimming it intercepts every subscription
            // made on the wrapped instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ApplicationModelChanged", 20)]
            set
            {
                // The test delegate receives the EventHandler the caller tried to attach; unless
                // the delegate keeps it somewhere, raising the event later will not reach that
                // handler.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_ApplicationModelChanged", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationModelChanged"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler> ApplicationModelChangedRemoveEventHandler
        {
            // The remove accessor is shimmed separately from the add accessor, so a test can
            // intercept subscriptions and unsubscriptions independently.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ApplicationModelChanged", 20)]
            set
            {
                // Each -= on ApplicationModelChanged of the wrapped instance lands in the test
                // delegate with the handler being removed, and the real subscription list is not
                // changed by the shim itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_ApplicationModelChanged", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CalculateFormattingCultureName(string,string,string)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string, string> CalculateFormattingCultureNameStringStringString
        {
            // The registered name is the method name itself, with no get_ or set_ prefix, because
            // CalculateFormattingCultureName is a method and not an accessor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateFormattingCultureName", 20)]
            set
            {
                // Uncurrify receives five type arguments, the receiver, three string parameters
                // and the string result, and the Type array lists the same three strings in the
                // same order; all three being string means the test delegate must rely on position
                // to tell them apart.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string, string, string, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CalculateFormattingCultureName", typeof(string)
                , new global::System.Type[] { typeof(string), typeof(string), typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CalculateLanguageName(string,string)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string> CalculateLanguageNameStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateLanguageName", 20)]
            set
            {
                // The two string parameters appear in the Type array in declaration order, and the
                // test delegate receives them in that order, followed by nothing else, since the
                // receiver is removed by Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string, string, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CalculateLanguageName", typeof(string)
                , new global::System.Type[] { typeof(string), typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CanLoadTypesInfo"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanLoadTypesInfo
        {
            // CanLoadTypesInfo is a parameterless method returning bool, so its shim is a
            // Func<bool> even though the name looks like a property.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CanLoadTypesInfo", 20)]
            set
            {
                // The empty Type array and bool return type identify the method; a test delegate
                // returning a fixed value decides the result of every CanLoadTypesInfo call on the
                // wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CanLoadTypesInfo", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CheckIsDisposed"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CheckIsDisposed
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CheckIsDisposed", 20)]
            set
            {
                // With only the receiver as type argument, Uncurrify produces an
                // Action<XafApplicationHelper>; the void return and empty parameter array match
                // the parameterless CheckIsDisposed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CheckIsDisposed", typeof(void)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CodeGeneratorManager"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.CodeGenerator.CodeGeneratorManager> CodeGeneratorManagerGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CodeGeneratorManager", 20)]
            set
            {
                // The CodeGeneratorManager returned by the test delegate is handed to every caller
                // reading this property on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.CodeGenerator.CodeGeneratorManager>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_CodeGeneratorManager", typeof(global::Fentania.CodeGenerator.CodeGeneratorManager)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CollectAdditionalModulesByName(ICollection{System.Type},IEnumerable{FentaniaApplicationContext})"/> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<global::System.Type>, global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>> CollectAdditionalModulesByNameICollectionOfTypeIEnumerableOfFentaniaApplicationContext
        {
            // The value 40 accompanies the non-public static registration in the setter body
            // below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectAdditionalModulesByName", 40)]
            set
            {
                // Static and non-public, so the delegate has no receiver, is passed without
                // Uncurrify and without an instance, and the detour applies to every caller of
                // CollectAdditionalModulesByName; the two-element Type array matches
                // ICollection<Type> and IEnumerable<FentaniaApplicationContext> in that order.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "CollectAdditionalModulesByName", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>)
                , new global::System.Type[] { typeof(global::System.Collections.Generic.ICollection<global::System.Type>), typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Configuration"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.Configuration> ConfigurationGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Configuration", 20)]
            set
            {
                // get_Configuration returns System.Configuration.Configuration, written with its
                // full name so it cannot be mixed up with the Configuration property of
                // XafApplicationHelper.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Configuration.Configuration>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_Configuration", typeof(global::System.Configuration.Configuration)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Configuration"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.Configuration> ConfigurationSetConfiguration
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Configuration", 20)]
            set
            {
                // The setter takes one Configuration and returns void; a test delegate here sees
                // each Configuration assigned on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Configuration.Configuration>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_Configuration", typeof(void)
                , new global::System.Type[] { typeof(global::System.Configuration.Configuration)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.XafApplicationHelper(XafApplication)"/> constructor.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.XafApplication> ConstructorXafApplication
        {
            // The property is static because no instance exists before a constructor runs, yet the
            // attribute value is 20 because a constructor is a public instance member.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passing null as the instance makes the detour apply to every new
                // XafApplicationHelper; the delegate receives the object being built first and the
                // XafApplication second, is passed without Uncurrify because it already takes the
                // receiver, and runs in place of the real constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, ".ctor", typeof(void)
                , new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ControllersManager"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Core.ControllersManager> ControllersManagerGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ControllersManager", 20)]
            set
            {
                // The test delegate's ControllersManager becomes the value of ControllersManager
                // on the wrapped instance for as long as the shim is registered.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.Core.ControllersManager>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_ControllersManager", typeof(global::DevExpress.ExpressApp.Core.ControllersManager)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateApplicationModulesManager(ControllersManager,Func{ControllersManager,ApplicationModulesManager})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::System.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::DevExpress.ExpressApp.ApplicationModulesManager>, global::DevExpress.ExpressApp.ApplicationModulesManager> CreateApplicationModulesManagerControllersManagerFuncOfControllersManagerApplicationModulesManager
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateApplicationModulesManager", 20)]
            set
            {
                // The second parameter is itself a Func<ControllersManager,
                // ApplicationModulesManager>; the test delegate receives that function and may
                // call it, wrap it or ignore it when it produces the ApplicationModulesManager to
                // return.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.Core.ControllersManager, global::System.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::DevExpress.ExpressApp.ApplicationModulesManager>, global::DevExpress.ExpressApp.ApplicationModulesManager>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateApplicationModulesManager", typeof(global::DevExpress.ExpressApp.ApplicationModulesManager)
                , new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Core.ControllersManager), typeof(global::System.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::DevExpress.ExpressApp.ApplicationModulesManager>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateControllers(Type,Boolean,ICollection{Controller})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>> CreateControllersTypeBooleanICollectionOfController
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllers", 20)]
            set
            {
                // The Type array lists Type, bool and ICollection<Controller> in order; the result
                // type IList<Controller> must match as well, so the test delegate has to return an
                // IList and not merely a collection.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool, global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateControllers", typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>)
                , new global::System.Type[] { typeof(global::System.Type), typeof(bool), typeof(global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateCustomSecuritySystemObjectSpace"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>> CreateCustomSecuritySystemObjectSpaceAddEventHandlerOfCreateCustomSecuritySystemObjectSpaceEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CreateCustomSecuritySystemObjectSpace", 20)]
            set
            {
                // Subscriptions to CreateCustomSecuritySystemObjectSpace use
                // EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs>, and that generic
                // handler type is what the Type array must name for the add accessor to be found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CreateCustomSecuritySystemObjectSpace", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateCustomSecuritySystemObjectSpace"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>> CreateCustomSecuritySystemObjectSpaceRemoveEventHandlerOfCreateCustomSecuritySystemObjectSpaceEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CreateCustomSecuritySystemObjectSpace", 20)]
            set
            {
                // Intercepts each -= on CreateCustomSecuritySystemObjectSpace of the wrapped
                // instance; the handler passed to the test delegate is the one the caller wanted
                // to remove.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CreateCustomSecuritySystemObjectSpace", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateLogonParameterStore"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Utils.SettingsStorage> CreateLogonParameterStore
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateLogonParameterStore", 20)]
            set
            {
                // The parameterless CreateLogonParameterStore is matched by its name, the empty
                // Type array and the SettingsStorage return type, and the test delegate supplies
                // the store returned to the caller.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.Utils.SettingsStorage>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateLogonParameterStore", typeof(global::DevExpress.ExpressApp.Utils.SettingsStorage)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateModelDifferenceStore"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModelStoreBase> CreateModelDifferenceStore
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateModelDifferenceStore", 20)]
            set
            {
                // ModelStoreBase is the declared return type, so the test delegate may return any
                // object of that type or a subtype.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.ModelStoreBase>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateModelDifferenceStore", typeof(global::DevExpress.ExpressApp.ModelStoreBase)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateModelManager(IEnumerable{Type},Func{IEnumerable{Type},ApplicationModelManager})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::System.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager>, global::DevExpress.ExpressApp.ApplicationModelManager> CreateModelManagerIEnumerableOfTypeFuncOfIEnumerableOfTypeApplicationModelManager
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateModelManager", 20)]
            set
            {
                // The second parameter is a factory from IEnumerable<Type> to
                // ApplicationModelManager; the test delegate receives both the type sequence and
                // that factory, and can return a manager without ever calling the factory.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>, global::System.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager>, global::DevExpress.ExpressApp.ApplicationModelManager>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager)
                , new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), typeof(global::System.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateObjectSpaceCore(Type,Func{Type,IObjectSpace})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Func<global::System.Type, global::DevExpress.ExpressApp.IObjectSpace>, global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpaceCoreTypeFuncOfTypeIObjectSpace
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateObjectSpaceCore", 20)]
            set
            {
                // Like CreateApplicationModulesManager, this method takes a creator function as
                // its last argument, here Func<Type, IObjectSpace>, and the shim delegate receives
                // it alongside the Type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, global::System.Func<global::System.Type, global::DevExpress.ExpressApp.IObjectSpace>, global::DevExpress.ExpressApp.IObjectSpace>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateObjectSpaceCore", typeof(global::DevExpress.ExpressApp.IObjectSpace)
                , new global::System.Type[] { typeof(global::System.Type), typeof(global::System.Func<global::System.Type, global::DevExpress.ExpressApp.IObjectSpace>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateRuntimeModel(string)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> CreateRuntimeModelString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateRuntimeModel", 20)]
            set
            {
                // The single string parameter is passed through to the test delegate, which
                // returns the ModelApplicationBase that callers of CreateRuntimeModel on the
                // wrapped instance receive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateRuntimeModel", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateSession"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.Session> CreateSession
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSession", 20)]
            set
            {
                // CreateSession has no parameters, so only the DevExpress.Xpo.Session return type
                // and the name identify it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.Xpo.Session>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateSession", typeof(global::DevExpress.Xpo.Session)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateSpecificCultureSafe(string,CultureInfo)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Globalization.CultureInfo, global::System.Globalization.CultureInfo> CreateSpecificCultureSafeStringCultureInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificCultureSafe", 20)]
            set
            {
                // The Type array holds string and CultureInfo in that order, and CultureInfo is
                // also the return type, so the test delegate receives a culture argument and must
                // return one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string, global::System.Globalization.CultureInfo, global::System.Globalization.CultureInfo>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateSpecificCultureSafe", typeof(global::System.Globalization.CultureInfo)
                , new global::System.Type[] { typeof(string), typeof(global::System.Globalization.CultureInfo)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateUnitOfWork(IDisposable[])"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IDisposable[], global::DevExpress.Xpo.UnitOfWork> CreateUnitOfWorkIDisposableArray
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateUnitOfWork", 20)]
            set
            {
                // The parameter is matched as the array type IDisposable[], so the test delegate
                // receives every disposable passed by the caller in a single array argument and
                // returns the UnitOfWork to hand back.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.IDisposable[], global::DevExpress.Xpo.UnitOfWork>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateUnitOfWork", typeof(global::DevExpress.Xpo.UnitOfWork)
                , new global::System.Type[] { typeof(global::System.IDisposable[])});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateViewParameters(ViewShortcut)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewShortcut, global::DevExpress.ExpressApp.ViewParameters> CreateViewParametersViewShortcut
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateViewParameters", 20)]
            set
            {
                // One ViewShortcut in, one ViewParameters out; the test delegate controls the
                // parameters built for every shortcut passed to the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.ViewShortcut, global::DevExpress.ExpressApp.ViewParameters>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "CreateViewParameters", typeof(global::DevExpress.ExpressApp.ViewParameters)
                , new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ViewShortcut)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomCreateModelManager"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>> CustomCreateModelManagerAddEventHandlerOfCustomCreateModelManagerEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomCreateModelManager", 20)]
            set
            {
                // The handler type is EventHandler<CustomCreateModelManagerEventArgs>; a test
                // delegate here sees each handler subscribed to CustomCreateModelManager on the
                // wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CustomCreateModelManager", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomCreateModelManager"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>> CustomCreateModelManagerRemoveEventHandlerOfCustomCreateModelManagerEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomCreateModelManager", 20)]
            set
            {
                // The remove accessor of CustomCreateModelManager is registered under its own
                // name, so shimming add does not also shim remove.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CustomCreateModelManager", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeApplicationContext"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>> CustomizeApplicationContextAddEventHandlerOfCustomizeApplicationContextEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeApplicationContext", 20)]
            set
            {
                // Intercepts subscriptions to CustomizeApplicationContext, whose handlers receive
                // CustomizeApplicationContextEventArgs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CustomizeApplicationContext", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeApplicationContext"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>> CustomizeApplicationContextRemoveEventHandlerOfCustomizeApplicationContextEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeApplicationContext", 20)]
            set
            {
                // Intercepts unsubscriptions from CustomizeApplicationContext on the wrapped
                // instance with the same handler type as the add accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CustomizeApplicationContext", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeDcAssemblyFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeDcAssemblyFilePathAddEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeDcAssemblyFilePath", 20)]
            set
            {
                // Three events share CustomizeFilePathEventArgs, so the Type array is identical
                // for all of them and only the name add_CustomizeDcAssemblyFilePath selects this
                // one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CustomizeDcAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeDcAssemblyFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeDcAssemblyFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeDcAssemblyFilePath", 20)]
            set
            {
                // As with the add accessor, the shared CustomizeFilePathEventArgs handler type
                // leaves remove_CustomizeDcAssemblyFilePath distinguishable only by its name
                // string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CustomizeDcAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModelAssemblyFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeModelAssemblyFilePathAddEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeModelAssemblyFilePath", 20)]
            set
            {
                // Same handler type as the DcAssembly and ModulesVersionInfo path events; the name
                // add_CustomizeModelAssemblyFilePath is what makes the registration specific.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CustomizeModelAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModelAssemblyFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeModelAssemblyFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeModelAssemblyFilePath", 20)]
            set
            {
                // Removes the real remove accessor of CustomizeModelAssemblyFilePath from the path
                // for the wrapped instance; the test delegate receives the handler being removed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CustomizeModelAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModulesVersionInfoFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeModulesVersionInfoFilePathAddEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeModulesVersionInfoFilePath", 20)]
            set
            {
                // The name add_CustomizeModulesVersionInfoFilePath separates this event from the
                // other two that use CustomizeFilePathEventArgs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_CustomizeModulesVersionInfoFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModulesVersionInfoFilePath"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>> CustomizeModulesVersionInfoFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeModulesVersionInfoFilePath", 20)]
            set
            {
                // Intercepts -= on CustomizeModulesVersionInfoFilePath; a misspelt name string
                // here would register a different member or none, since the Type array alone
                // matches all three path events.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_CustomizeModulesVersionInfoFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.DcAssemblyFileName"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DcAssemblyFileNameGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DcAssemblyFileName", 20)]
            set
            {
                // DcAssemblyFileName has only a getter among these shims, and the test delegate's
                // string is what every read on the wrapped instance returns.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_DcAssemblyFileName", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.DisposeCore()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore
        {
            // Marked 36 because DisposeCore is a non-public instance method, which the setter body
            // registers accordingly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DisposeCore", 36)]
            set
            {
                // DisposeCore is parameterless and returns void, so Uncurrify with the receiver as
                // its only type argument turns the Action into Action<XafApplicationHelper> for
                // the non-public registration.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "DisposeCore", typeof(void)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAdditionalModules(IEnumerable{Type},IEnumerable{FentaniaApplicationContext})"/> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>> GetAdditionalModulesIEnumerableOfTypeIEnumerableOfFentaniaApplicationContext
        {
            // The value 24 accompanies the public static registration used in the setter body
            // below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAdditionalModules", 24)]
            set
            {
                // Public and static, so the delegate goes to SetShimPublicStatic unchanged and
                // with no instance; it replaces GetAdditionalModules for every caller, and its
                // parameters match IEnumerable<Type> and IEnumerable<FentaniaApplicationContext>.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "GetAdditionalModules", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>)
                , new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAppModule(string)"/> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.AppModules.AppModuleBase> GetAppModuleString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAppModule", 24)]
            set
            {
                // GetAppModule is static and takes one string, so the test delegate maps that
                // string directly to the AppModuleBase returned to any caller.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "GetAppModule", typeof(global::Fentania.AppModules.AppModuleBase)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAppSettingsModuleTypes()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetAppSettingsModuleTypes
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAppSettingsModuleTypes", 20)]
            set
            {
                // The test delegate's IEnumerable<Type> is returned for each call of
                // GetAppSettingsModuleTypes on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetAppSettingsModuleTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAppSettingsModules()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>> GetAppSettingsModules
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAppSettingsModules", 20)]
            set
            {
                // Returns IEnumerable<ModuleBase>; together with GetAppSettingsModuleTypes this
                // lets a test control both the module types and the module objects seen for the
                // wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetAppSettingsModules", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetApplicationAspects()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> GetApplicationAspects
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetApplicationAspects", 20)]
            set
            {
                // GetApplicationAspects yields IEnumerable<string>, and the test delegate's
                // sequence is what callers of the wrapped instance receive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.IEnumerable<string>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetApplicationAspects", typeof(global::System.Collections.Generic.IEnumerable<string>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDataStoreProvider(string,IDbConnection)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider> GetDataStoreProviderStringIDbConnection
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDataStoreProvider", 20)]
            set
            {
                // The parameters are a string and an IDbConnection, in that order, and the result
                // must be an IXpoDataStoreProvider, so the test delegate can return a provider
                // without opening any connection.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string, global::System.Data.IDbConnection, global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetDataStoreProvider", typeof(global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider)
                , new global::System.Type[] { typeof(string), typeof(global::System.Data.IDbConnection)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDcAssemblyFilePath()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDcAssemblyFilePath
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDcAssemblyFilePath", 20)]
            set
            {
                // The empty Type array selects the parameterless GetDcAssemblyFilePath overload,
                // leaving the Func<string> overload below untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetDcAssemblyFilePath", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDcAssemblyFilePath(Func{string})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Func<string>, string> GetDcAssemblyFilePathFuncOfString
        {
            // The attribute text is the same for both GetDcAssemblyFilePath overloads; only the
            // Type array in the setter body tells them apart.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDcAssemblyFilePath", 20)]
            set
            {
                // This overload takes a Func<string>, and the test delegate receives that function
                // and returns the path string, so shimming one overload leaves the other in place.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Func<string>, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetDcAssemblyFilePath", typeof(string)
                , new global::System.Type[] { typeof(global::System.Func<string>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDefaultConfiguration"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Func<global::System.Configuration.Configuration>> GetDefaultConfigurationGet
        {
            // The property GetDefaultConfiguration holds a Func<Configuration>, so its getter is
            // get_GetDefaultConfiguration even though the name starts with Get.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_GetDefaultConfiguration", 20)]
            set
            {
                // The getter returns a delegate, so the test delegate's result is itself a
                // Func<Configuration> that callers will invoke later, not a Configuration.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Func<global::System.Configuration.Configuration>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_GetDefaultConfiguration", typeof(global::System.Func<global::System.Configuration.Configuration>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDefaultConfiguration"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Func<global::System.Configuration.Configuration>> GetDefaultConfigurationSetFuncOfConfiguration
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_GetDefaultConfiguration", 20)]
            set
            {
                // The setter takes a Func<Configuration>; a test delegate here receives each
                // factory assigned on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Func<global::System.Configuration.Configuration>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_GetDefaultConfiguration", typeof(void)
                , new global::System.Type[] { typeof(global::System.Func<global::System.Configuration.Configuration>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetExtraModules(string)"/> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>> GetExtraModulesString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetExtraModules", 24)]
            set
            {
                // GetExtraModules is public and static and takes one string; the delegate is
                // registered as it is and replaces the method for all callers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "GetExtraModules", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModelAssemblyFilePath()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetModelAssemblyFilePath
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelAssemblyFilePath", 20)]
            set
            {
                // The empty Type array picks the parameterless GetModelAssemblyFilePath overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetModelAssemblyFilePath", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModelAssemblyFilePath(Func{string})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Func<string>, string> GetModelAssemblyFilePathFuncOfString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelAssemblyFilePath", 20)]
            set
            {
                // The Func<string> parameter selects the second GetModelAssemblyFilePath overload,
                // and the test delegate receives that function along with the call.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Func<string>, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetModelAssemblyFilePath", typeof(string)
                , new global::System.Type[] { typeof(global::System.Func<string>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModulesVersionInfoFilePath(Func{string})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Func<string>, string> GetModulesVersionInfoFilePathFuncOfString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModulesVersionInfoFilePath", 20)]
            set
            {
                // Only the Func<string> overload of GetModulesVersionInfoFilePath has a shim
                // property here, so that is the only form a test can replace through this class.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Func<string>, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetModulesVersionInfoFilePath", typeof(string)
                , new global::System.Type[] { typeof(global::System.Func<string>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetUserCultureName()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserCultureName
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUserCultureName", 20)]
            set
            {
                // GetUserCultureName takes nothing and returns string, so the test delegate alone
                // decides the culture name returned to the wrapped instance's callers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetUserCultureName", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.GetUserFormattingCultureName()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetUserFormattingCultureName
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUserFormattingCultureName", 20)]
            set
            {
                // Separate from GetUserCultureName, so a test can give the formatting culture and
                // the user culture different values.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "GetUserFormattingCultureName", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(Configuration,FentaniaApplicationContext[])"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.Configuration, global::Fentania.FentaniaApplicationContext[]> InitializeConfigurationFentaniaApplicationContextArray
        {
            // The delegate type Action<Configuration, FentaniaApplicationContext[]> must agree
            // with the Type array in the setter body; changing one without the other would
            // register a delegate whose parameters do not fit the detoured overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
            set
            {
                // Three Initialize overloads share the name. The two-element array {
                // Configuration, FentaniaApplicationContext[] } picks this one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Configuration.Configuration, global::Fentania.FentaniaApplicationContext[]>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "Initialize", typeof(void)
                , new global::System.Type[] { typeof(global::System.Configuration.Configuration), typeof(global::Fentania.FentaniaApplicationContext[])});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(FentaniaApplicationContext[])"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationContext[]> InitializeFentaniaApplicationContextArray
        {
            // Action<FentaniaApplicationContext[]> becomes Action<XafApplicationHelper,
            // FentaniaApplicationContext[]> after Uncurrify, which is the shape the one-parameter
            // Initialize needs.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
            set
            {
                // The single FentaniaApplicationContext[] parameter picks the array-only Initialize
                // overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationContext[]>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "Initialize", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.FentaniaApplicationContext[])});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(FentaniaApplicationHost,Configuration)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost, global::System.Configuration.Configuration> InitializeFentaniaApplicationHostConfiguration
        {
            // This Initialize takes a FentaniaApplicationHost and a Configuration and no context
            // array, so its delegate is Action<FentaniaApplicationHost, Configuration>.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
            set
            {
                // FentaniaApplicationHost followed by Configuration is the third Initialize
                // signature, so the argument order matters here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationHost, global::System.Configuration.Configuration>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "Initialize", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.FentaniaApplicationHost), typeof(global::System.Configuration.Configuration)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsActualModulesVersionInfo()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsActualModulesVersionInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsActualModulesVersionInfo", 20)]
            set
            {
                // The empty Type array selects the parameterless IsActualModulesVersionInfo
                // overload and leaves the List<string> overload below as it is.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "IsActualModulesVersionInfo", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsActualModulesVersionInfo(List{string})"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.List<string>, bool> IsActualModulesVersionInfoListOfString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsActualModulesVersionInfo", 20)]
            set
            {
                // The parameter is matched as List<string> exactly, and the test delegate receives
                // that list and returns the bool.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.List<string>, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "IsActualModulesVersionInfo", typeof(bool)
                , new global::System.Type[] { typeof(global::System.Collections.Generic.List<string>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsAsyncServerMode"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsAsyncServerModeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsAsyncServerMode", 20)]
            set
            {
                // The test delegate's bool is what every read of IsAsyncServerMode on the wrapped
                // instance returns.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_IsAsyncServerMode", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsAsyncServerMode"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsAsyncServerModeSetBoolean
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsAsyncServerMode", 20)]
            set
            {
                // IsAsyncServerMode has a public setter, registered with 20; the delegate receives
                // each bool assigned on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_IsAsyncServerMode", typeof(void)
                , new global::System.Type[] { typeof(bool)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsCompatibilityChecked"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsCompatibilityCheckedGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsCompatibilityChecked", 20)]
            set
            {
                // Only a getter of IsCompatibilityChecked is shimmed, so the test delegate
                // controls the value returned for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_IsCompatibilityChecked", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsLoggedOn"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsLoggedOnGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsLoggedOn", 20)]
            set
            {
                // The bool from the test delegate is returned for IsLoggedOn, so a test can
                // present the wrapped instance as logged on or not without any logon.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_IsLoggedOn", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSetupComplete"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSetupCompleteGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsSetupComplete", 20)]
            set
            {
                // The public getter of IsSetupComplete is registered with 20, while its setter
                // below is non-public.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_IsSetupComplete", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSetupComplete"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsSetupCompleteSetBoolean
        {
            // Marked 36 because set_IsSetupComplete is non-public, unlike the getter above.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsSetupComplete", 36)]
            set
            {
                // The non-public setter takes one bool and returns void; a test delegate here
                // receives each value the class assigns to IsSetupComplete on the wrapped
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "set_IsSetupComplete", typeof(void)
                , new global::System.Type[] { typeof(bool)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSharedApplication()"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSharedApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsSharedApplication", 20)]
            set
            {
                // IsSharedApplication is a method and IsSharedModel below is a property, so one is
                // registered under its plain name and the other under get_IsSharedModel.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "IsSharedApplication", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSharedModel"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSharedModelGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsSharedModel", 20)]
            set
            {
                // The registration uses the get_ prefix because IsSharedModel is a property, and
                // the test delegate supplies its bool.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_IsSharedModel", typeof(bool)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.LocalizerTypes"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> LocalizerTypesGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LocalizerTypes", 20)]
            set
            {
                // LocalizerTypes returns IEnumerable<Type>, and the test delegate's sequence is
                // what readers of the wrapped instance receive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_LocalizerTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelAssemblyFileName"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ModelAssemblyFileNameGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelAssemblyFileName", 20)]
            set
            {
                // The test delegate's string is returned as ModelAssemblyFileName, independently
                // of the DcAssemblyFileName shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, string>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_ModelAssemblyFileName", typeof(string)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManagerCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>> ModelManagerCreatedAddEventHandlerOfModelManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ModelManagerCreated", 20)]
            set
            {
                // Handlers for ModelManagerCreated take ModelManagerCreatedEventArgs, and that
                // generic EventHandler type is named in the Type array so the add accessor is
                // found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_ModelManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManagerCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>> ModelManagerCreatedRemoveEventHandlerOfModelManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ModelManagerCreated", 20)]
            set
            {
                // Intercepts unsubscriptions from ModelManagerCreated on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_ModelManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManager"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelManager", 20)]
            set
            {
                // The ApplicationModelManager returned by the test delegate is what readers of
                // ModelManager see, regardless of any CreateModelManager shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.ApplicationModelManager>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_ModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModulesManagerCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>> ModulesManagerCreatedAddEventHandlerOfModulesManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ModulesManagerCreated", 20)]
            set
            {
                // Subscriptions to ModulesManagerCreated go to the test delegate with their
                // EventHandler<ModulesManagerCreatedEventArgs>.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_ModulesManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.ModulesManagerCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>> ModulesManagerCreatedRemoveEventHandlerOfModulesManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ModulesManagerCreated", 20)]
            set
            {
                // Intercepts -= on ModulesManagerCreated, registered separately from the add
                // accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_ModulesManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnApplicationModelChanged(EventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventArgs> OnApplicationModelChangedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationModelChanged", 20)]
            set
            {
                // OnApplicationModelChanged takes System.EventArgs, written through the EventArgs
                // alias at the top of the file; the test delegate runs for each call instead of
                // the real method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnApplicationModelChanged", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCreateCustomSecuritySystemObjectSpaceEventArgs(CreateCustomSecuritySystemObjectSpaceEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs> OnCreateCustomSecuritySystemObjectSpaceEventArgsCreateCustomSecuritySystemObjectSpaceEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCreateCustomSecuritySystemObjectSpaceEventArgs", 20)]
            set
            {
                // The single parameter type CreateCustomSecuritySystemObjectSpaceEventArgs
                // identifies the method, whose name ends in EventArgs as it stands.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnCreateCustomSecuritySystemObjectSpaceEventArgs", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomCreateModelManager(CustomCreateModelManagerEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomCreateModelManagerEventArgs> OnCustomCreateModelManagerCustomCreateModelManagerEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomCreateModelManager", 20)]
            set
            {
                // The test delegate receives the CustomCreateModelManagerEventArgs passed to
                // OnCustomCreateModelManager on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.CustomCreateModelManagerEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnCustomCreateModelManager", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.CustomCreateModelManagerEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeDcAssemblyFilePath(CustomizeFilePathEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomizeFilePathEventArgs> OnCustomizeDcAssemblyFilePathCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeDcAssemblyFilePath", 20)]
            set
            {
                // The three OnCustomize path methods share CustomizeFilePathEventArgs, so the name
                // string OnCustomizeDcAssemblyFilePath is what selects this one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.CustomizeFilePathEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnCustomizeDcAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.CustomizeFilePathEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeModelAssemblyFilePath(CustomizeFilePathEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomizeFilePathEventArgs> OnCustomizeModelAssemblyFilePathCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeModelAssemblyFilePath", 20)]
            set
            {
                // Same parameter type as the DcAssembly and ModulesVersionInfo variants; only the
                // name distinguishes OnCustomizeModelAssemblyFilePath.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.CustomizeFilePathEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnCustomizeModelAssemblyFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.CustomizeFilePathEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeModulesVersionInfoFilePath(CustomizeFilePathEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomizeFilePathEventArgs> OnCustomizeModulesVersionInfoFilePathCustomizeFilePathEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeModulesVersionInfoFilePath", 20)]
            set
            {
                // Replaces OnCustomizeModulesVersionInfoFilePath for the wrapped instance; the
                // name string must be exact because the Type array matches its two siblings as
                // well.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.CustomizeFilePathEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnCustomizeModulesVersionInfoFilePath", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.CustomizeFilePathEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnModelManagerCreated(ModelManagerCreatedEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.ModelManagerCreatedEventArgs> OnModelManagerCreatedModelManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnModelManagerCreated", 20)]
            set
            {
                // The test delegate receives the ModelManagerCreatedEventArgs passed to
                // OnModelManagerCreated.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.ModelManagerCreatedEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnModelManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.ModelManagerCreatedEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnModulesManagerCreated(ModulesManagerCreatedEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.ModulesManagerCreatedEventArgs> OnModulesManagerCreatedModulesManagerCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnModulesManagerCreated", 20)]
            set
            {
                // The test delegate receives the ModulesManagerCreatedEventArgs passed to
                // OnModulesManagerCreated.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.ModulesManagerCreatedEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnModulesManagerCreated", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.ModulesManagerCreatedEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnSetupStarted(Action)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Action> OnSetupStartedAction
        {
            // Two OnSetupStarted overloads exist: this public one taking System.Action, marked 20,
            // and a non-public one taking EventArgs, marked 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetupStarted", 20)]
            set
            {
                // The parameter is matched as System.Action, so the test delegate receives that
                // action and decides whether to run it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Action>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnSetupStarted", typeof(void)
                , new global::System.Type[] { typeof(global::System.Action)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnSetupStarted(EventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventArgs> OnSetupStartedEventArgs
        {
            // Marked 36 because this OnSetupStarted overload is non-public, which also sends its
            // registration through SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetupStarted", 36)]
            set
            {
                // The EventArgs parameter and the non-public registration both separate this
                // overload from the Action one, so shimming one leaves the other in effect.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnSetupStarted", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.OnUnitOfWorkCreated(UnitOfWorkCreatedEventArgs)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.UnitOfWorkCreatedEventArgs> OnUnitOfWorkCreatedUnitOfWorkCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnUnitOfWorkCreated", 36)]
            set
            {
                // OnUnitOfWorkCreated is non-public and takes UnitOfWorkCreatedEventArgs, so it is
                // registered through the non-public call with the receiver added by Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.UnitOfWorkCreatedEventArgs>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "OnUnitOfWorkCreated", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.UnitOfWorkCreatedEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.SetupStarted"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler> SetupStartedAddEventHandler
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_SetupStarted", 20)]
            set
            {
                // The handler type is the non-generic System.EventHandler, as for
                // ApplicationModelChanged.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_SetupStarted", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.SetupStarted"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler> SetupStartedRemoveEventHandler
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_SetupStarted", 20)]
            set
            {
                // Intercepts -= on SetupStarted for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_SetupStarted", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.Setup(FentaniaApplicationHost)"/> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaApplicationHost> SetupFentaniaApplicationHost
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", 20)]
            set
            {
                // Setup takes a FentaniaApplicationHost; the test delegate runs for each Setup
                // call on the wrapped instance instead of the real method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationHost>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "Setup", typeof(void)
                , new global::System.Type[] { typeof(global::Fentania.FentaniaApplicationHost)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.UnitOfWorkCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>> UnitOfWorkCreatedAddEventHandlerOfUnitOfWorkCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_UnitOfWorkCreated", 20)]
            set
            {
                // Subscriptions to UnitOfWorkCreated use EventHandler<UnitOfWorkCreatedEventArgs>,
                // named here so the add accessor matches.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "add_UnitOfWorkCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.UnitOfWorkCreated"/> event.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>> UnitOfWorkCreatedRemoveEventHandlerOfUnitOfWorkCreatedEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_UnitOfWorkCreated", 20)]
            set
            {
                // Intercepts unsubscriptions from UnitOfWorkCreated on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "remove_UnitOfWorkCreated", typeof(void)
                , new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppModule&gt;b__13</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> _GetAppModuleb__13Type
        {
            // The member name contains angle brackets, which a C# identifier cannot, so the
            // property is named _GetAppModuleb__13Type while the attribute keeps the exact name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppModule>b__13", 40)]
            set
            {
                // The angle-bracketed name is passed as it stands, since any other string would
                // not match; the member is static and non-public, so the Func<Type, bool> is
                // registered without an instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetAppModule>b__13", typeof(bool)
                , new global::System.Type[] { typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModuleTypes&gt;b__6</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> _GetAppSettingsModuleTypesb__6String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModuleTypes>b__6", 40)]
            set
            {
                // Static and non-public, taking a string and returning bool; the delegate replaces
                // the member named <GetAppSettingsModuleTypes>b__6 for all callers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetAppSettingsModuleTypes>b__6", typeof(bool)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModuleTypes&gt;b__7</c> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> _GetAppSettingsModuleTypesb__7Type
        {
            // Marked 36, unlike the neighboring static members marked 40, because
            // <GetAppSettingsModuleTypes>b__7 is an instance member.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModuleTypes>b__7", 36)]
            set
            {
                // Being an instance member, it needs Uncurrify and Instance, so only calls on the
                // wrapped object reach the Func<Type, bool> supplied by the test.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "<GetAppSettingsModuleTypes>b__7", typeof(bool)
                , new global::System.Type[] { typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModules&gt;b__0</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> _GetAppSettingsModulesb__0String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModules>b__0", 40)]
            set
            {
                // <GetAppSettingsModules>b__0 is static and takes a string, so its delegate is
                // registered as it is and applies to every caller.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetAppSettingsModules>b__0", typeof(bool)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModules&gt;b__1</c> method.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> _GetAppSettingsModulesb__1Type
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModules>b__1", 36)]
            set
            {
                // <GetAppSettingsModules>b__1 is an instance member, so it goes through the
                // non-public instance registration with Uncurrify and Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "<GetAppSettingsModules>b__1", typeof(bool)
                , new global::System.Type[] { typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModules&gt;b__2</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.ModuleBase> _GetAppSettingsModulesb__2Type
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModules>b__2", 40)]
            set
            {
                // Static, taking a Type and returning ModuleBase, registered without an instance
                // under its exact name.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetAppSettingsModules>b__2", typeof(global::DevExpress.ExpressApp.ModuleBase)
                , new global::System.Type[] { typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetExtraModules&gt;b__15</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> _GetExtraModulesb__15String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetExtraModules>b__15", 40)]
            set
            {
                // <GetExtraModules>b__15 maps a string to bool and is registered as a non-public
                // static member.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetExtraModules>b__15", typeof(bool)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetExtraModules&gt;b__16</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> _GetExtraModulesb__16String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetExtraModules>b__16", 40)]
            set
            {
                // <GetExtraModules>b__16 maps a string to a string; its Type array and return type
                // differ from b__15 even though both take one string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetExtraModules>b__16", typeof(string)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetExtraModules&gt;b__17</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Collections.Generic.IEnumerable<global::System.Type>> _GetExtraModulesb__17String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetExtraModules>b__17", 40)]
            set
            {
                // Returns IEnumerable<Type> from a string; the exact return type takes part in the
                // match alongside the name.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetExtraModules>b__17", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)
                , new global::System.Type[] { typeof(string)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;GetExtraModules&gt;b__18</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.ModuleBase> _GetExtraModulesb__18Type
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetExtraModules>b__18", 40)]
            set
            {
                // <GetExtraModules>b__18 maps a Type to a ModuleBase and is registered without an
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<GetExtraModules>b__18", typeof(global::DevExpress.ExpressApp.ModuleBase)
                , new global::System.Type[] { typeof(global::System.Type)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;Initialize&gt;b__a</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModuleBase, global::System.Type> _Initializeb__aModuleBase
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Initialize>b__a", 40)]
            set
            {
                // <Initialize>b__a takes a ModuleBase and returns a Type and is registered as
                // non-public static.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<Initialize>b__a", typeof(global::System.Type)
                , new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ModuleBase)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;Initialize&gt;b__c</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModuleBase, global::System.Type> _Initializeb__cModuleBase
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Initialize>b__c", 40)]
            set
            {
                // <Initialize>b__c has the same signature as b__a, so only the name string
                // separates the two registrations.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<Initialize>b__c", typeof(global::System.Type)
                , new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ModuleBase)});
            }
        }

        /// <summary>
        /// Sets the shim fake for the compiler-generated <c>&lt;get_GetDefaultConfiguration&gt;b__11</c> method.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.Configuration> _get_GetDefaultConfigurationb__11
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_GetDefaultConfiguration>b__11", 40)]
            set
            {
                // Takes nothing and returns a Configuration; its name ties it to
                // get_GetDefaultConfiguration, and its registration is static and non-public.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.XafApplicationHelper), "<get_GetDefaultConfiguration>b__11", typeof(global::System.Configuration.Configuration)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the shim fake for the <see cref="XafApplicationHelper.isActualModulesVersionInfo"/> accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool?> isActualModulesVersionInfoGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_isActualModulesVersionInfo", 20)]
            set
            {
                // The return type is passed as typeof(Nullable<bool>), the runtime type behind
                // bool?, and the lower-case name isActualModulesVersionInfo is a different member
                // from the IsActualModulesVersionInfo methods because names are case-sensitive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.XafApplicationHelper, bool?>(), typeof(global::Fentania.Helpers.XafApplicationHelper), Instance, "get_isActualModulesVersionInfo", typeof(global::System.Nullable<bool>)
                , new global::System.Type[] {});
            }
        }

        /// <summary>
        /// Defines shims that apply to all instances of <see cref="XafApplicationHelper" />.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.AfterSetupLayer"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, ModelApplicationBase> AfterSetupLayerGet
            {
                // Inside AllInstances the attribute text equals that of the per-instance
                // counterpart; only the registration call below differs.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AfterSetupLayer", 20)]
                set
                {
                    // The delegate already takes XafApplicationHelper as its first parameter, so
                    // it is registered unchanged with a null instance, and get_AfterSetupLayer
                    // then returns the delegate's result for every object of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_AfterSetupLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.AppModule"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, AppModuleBase> AppModuleGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AppModule", 20)]
                set
                {
                    // No Uncurrify is needed because the Func already receives the instance; the
                    // null instance argument spreads the get_AppModule detour to all
                    // XafApplicationHelper objects.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_AppModule", typeof(global::Fentania.AppModules.AppModuleBase)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.AppModule"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, AppModuleBase> AppModuleSetAppModuleBase
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_AppModule", 36)]
                set
                {
                    // The non-public setter of AppModule is detoured for every instance; the
                    // delegate receives the target object and the AppModuleBase being assigned.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_AppModule", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.AppModules.AppModuleBase)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationHost"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, FentaniaApplicationHost> ApplicationHostGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ApplicationHost", 20)]
                set
                {
                    // The delegate gets the instance being read, so one shim can return a
                    // different FentaniaApplicationHost per object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_ApplicationHost", typeof(global::Fentania.FentaniaApplicationHost)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationHost"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, FentaniaApplicationHost> ApplicationHostSetFentaniaApplicationHost
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ApplicationHost", 20)]
                set
                {
                    // Every ApplicationHost assignment on any instance goes to the delegate with
                    // both the instance and the new host.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_ApplicationHost", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.FentaniaApplicationHost)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationModelChanged"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler> ApplicationModelChangedAddEventHandler
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ApplicationModelChanged", 20)]
                set
                {
                    // Catches += on ApplicationModelChanged for all instances; the first delegate
                    // argument shows which object was subscribed to.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_ApplicationModelChanged", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ApplicationModelChanged"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler> ApplicationModelChangedRemoveEventHandler
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ApplicationModelChanged", 20)]
                set
                {
                    // Catches -= on ApplicationModelChanged for all instances, with the instance
                    // and the handler being removed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_ApplicationModelChanged", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CalculateFormattingCultureName(string,string,string)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string, string, string, string> CalculateFormattingCultureNameStringStringString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateFormattingCultureName", 20)]
                set
                {
                    // The Func lists the instance first and then the three strings, so its arity
                    // is one more than the Type array, which names only the declared parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CalculateFormattingCultureName", typeof(string)
                    , new global::System.Type[]{ typeof(string), typeof(string), typeof(string)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CalculateLanguageName(string,string)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string, string, string> CalculateLanguageNameStringString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateLanguageName", 20)]
                set
                {
                    // Applies to every instance; the delegate receives the instance and the two
                    // strings in declaration order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CalculateLanguageName", typeof(string)
                    , new global::System.Type[]{ typeof(string), typeof(string)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CanLoadTypesInfo"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> CanLoadTypesInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CanLoadTypesInfo", 20)]
                set
                {
                    // Every call of CanLoadTypesInfo on any instance returns the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CanLoadTypesInfo", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CheckIsDisposed"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper> CheckIsDisposed
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CheckIsDisposed", 20)]
                set
                {
                    // Action<XafApplicationHelper> matches the parameterless CheckIsDisposed once
                    // the instance is counted as the first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CheckIsDisposed", typeof(void)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CodeGeneratorManager"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, CodeGeneratorManager> CodeGeneratorManagerGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CodeGeneratorManager", 20)]
                set
                {
                    // The CodeGeneratorManager returned can depend on which instance is passed to
                    // the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_CodeGeneratorManager", typeof(global::Fentania.CodeGenerator.CodeGeneratorManager)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Configuration"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Configuration.Configuration> ConfigurationGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Configuration", 20)]
                set
                {
                    // Reads of Configuration on any instance return the delegate's
                    // System.Configuration.Configuration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_Configuration", typeof(global::System.Configuration.Configuration)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Configuration"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, System.Configuration.Configuration> ConfigurationSetConfiguration
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Configuration", 20)]
                set
                {
                    // Assignments of Configuration on any instance reach the delegate with the
                    // instance and the new value.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_Configuration", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.Configuration.Configuration)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ControllersManager"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, ControllersManager> ControllersManagerGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ControllersManager", 20)]
                set
                {
                    // The ControllersManager property is detoured for all instances with a
                    // delegate that takes the instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_ControllersManager", typeof(global::DevExpress.ExpressApp.Core.ControllersManager)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateApplicationModulesManager(ControllersManager,Func{ControllersManager,ApplicationModulesManager})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, global::DevExpress.ExpressApp.Core.ControllersManager, System.Func<ControllersManager, ApplicationModulesManager>, ApplicationModulesManager> CreateApplicationModulesManagerControllersManagerFuncOfControllersManagerApplicationModulesManager
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateApplicationModulesManager", 20)]
                set
                {
                    // The delegate receives the instance, the ControllersManager and the creator
                    // function, in that order, for every object of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateApplicationModulesManager", typeof(global::DevExpress.ExpressApp.ApplicationModulesManager)
                    , new global::System.Type[]{ typeof(global::DevExpress.ExpressApp.Core.ControllersManager), typeof(global::System.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::DevExpress.ExpressApp.ApplicationModulesManager>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateControllers(Type,Boolean,ICollection{Controller})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool, ICollection<Controller>, IList<Controller>> CreateControllersTypeBooleanICollectionOfController
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllers", 20)]
                set
                {
                    // For all instances, the delegate receives Type, bool and
                    // ICollection<Controller> after the instance and must return an
                    // IList<Controller>.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateControllers", typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Controller>)
                    , new global::System.Type[]{ typeof(global::System.Type), typeof(bool), typeof(global::System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Controller>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateCustomSecuritySystemObjectSpace"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs>> CreateCustomSecuritySystemObjectSpaceAddEventHandlerOfCreateCustomSecuritySystemObjectSpaceEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CreateCustomSecuritySystemObjectSpace", 20)]
                set
                {
                    // Subscriptions to CreateCustomSecuritySystemObjectSpace on any instance reach
                    // the delegate with the instance and the handler.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CreateCustomSecuritySystemObjectSpace", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateCustomSecuritySystemObjectSpace"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs>> CreateCustomSecuritySystemObjectSpaceRemoveEventHandlerOfCreateCustomSecuritySystemObjectSpaceEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CreateCustomSecuritySystemObjectSpace", 20)]
                set
                {
                    // Unsubscriptions from CreateCustomSecuritySystemObjectSpace on any instance
                    // reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CreateCustomSecuritySystemObjectSpace", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateLogonParameterStore"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, SettingsStorage> CreateLogonParameterStore
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateLogonParameterStore", 20)]
                set
                {
                    // CreateLogonParameterStore on any instance returns the delegate's
                    // SettingsStorage.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateLogonParameterStore", typeof(global::DevExpress.ExpressApp.Utils.SettingsStorage)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateModelDifferenceStore"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, ModelStoreBase> CreateModelDifferenceStore
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateModelDifferenceStore", 20)]
                set
                {
                    // The ModelStoreBase returned by the delegate is used for every instance that
                    // calls CreateModelDifferenceStore.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateModelDifferenceStore", typeof(global::DevExpress.ExpressApp.ModelStoreBase)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateModelManager(IEnumerable{Type},Func{IEnumerable{Type},ApplicationModelManager})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.IEnumerable<global::System.Type>, System.Func<IEnumerable<Type>, ApplicationModelManager>, ApplicationModelManager> CreateModelManagerIEnumerableOfTypeFuncOfIEnumerableOfTypeApplicationModelManager
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateModelManager", 20)]
                set
                {
                    // The delegate receives the instance, the type sequence and the factory, and
                    // returns the ApplicationModelManager for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager)
                    , new global::System.Type[]{ typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), typeof(global::System.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>, global::DevExpress.ExpressApp.ApplicationModelManager>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateObjectSpaceCore(Type,Func{Type,IObjectSpace})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, System.Func<Type, IObjectSpace>, IObjectSpace> CreateObjectSpaceCoreTypeFuncOfTypeIObjectSpace
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateObjectSpaceCore", 20)]
                set
                {
                    // All instances route CreateObjectSpaceCore to the delegate with the Type and
                    // the Func<Type, IObjectSpace>.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateObjectSpaceCore", typeof(global::DevExpress.ExpressApp.IObjectSpace)
                    , new global::System.Type[]{ typeof(global::System.Type), typeof(global::System.Func<global::System.Type, global::DevExpress.ExpressApp.IObjectSpace>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateRuntimeModel(string)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string, ModelApplicationBase> CreateRuntimeModelString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateRuntimeModel", 20)]
                set
                {
                    // For every instance, the string argument of CreateRuntimeModel is passed to
                    // the delegate after the instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateRuntimeModel", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase)
                    , new global::System.Type[]{ typeof(string)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateSession"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, Session> CreateSession
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSession", 20)]
                set
                {
                    // CreateSession on any instance returns the Session produced by the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateSession", typeof(global::DevExpress.Xpo.Session)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateSpecificCultureSafe(string,CultureInfo)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string, System.Globalization.CultureInfo, System.Globalization.CultureInfo> CreateSpecificCultureSafeStringCultureInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateSpecificCultureSafe", 20)]
                set
                {
                    // The delegate receives the instance, the culture name string and the
                    // CultureInfo, and returns the CultureInfo for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateSpecificCultureSafe", typeof(global::System.Globalization.CultureInfo)
                    , new global::System.Type[]{ typeof(string), typeof(global::System.Globalization.CultureInfo)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateUnitOfWork(IDisposable[])"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, IDisposable[], UnitOfWork> CreateUnitOfWorkIDisposableArray
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateUnitOfWork", 20)]
                set
                {
                    // All instances pass their IDisposable[] argument to the delegate, which
                    // returns the UnitOfWork.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateUnitOfWork", typeof(global::DevExpress.Xpo.UnitOfWork)
                    , new global::System.Type[]{ typeof(global::System.IDisposable[])});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CreateViewParameters(ViewShortcut)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, ViewShortcut, ViewParameters> CreateViewParametersViewShortcut
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateViewParameters", 20)]
                set
                {
                    // Every instance's CreateViewParameters call goes to the delegate with the
                    // ViewShortcut.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "CreateViewParameters", typeof(global::DevExpress.ExpressApp.ViewParameters)
                    , new global::System.Type[]{ typeof(global::DevExpress.ExpressApp.ViewShortcut)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomCreateModelManager"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomCreateModelManagerEventArgs>> CustomCreateModelManagerAddEventHandlerOfCustomCreateModelManagerEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomCreateModelManager", 20)]
                set
                {
                    // Subscriptions to CustomCreateModelManager on any instance are handed to the
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CustomCreateModelManager", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomCreateModelManager"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomCreateModelManagerEventArgs>> CustomCreateModelManagerRemoveEventHandlerOfCustomCreateModelManagerEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomCreateModelManager", 20)]
                set
                {
                    // Unsubscriptions from CustomCreateModelManager on any instance are handed to
                    // the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CustomCreateModelManager", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomCreateModelManagerEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeApplicationContext"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeApplicationContextEventArgs>> CustomizeApplicationContextAddEventHandlerOfCustomizeApplicationContextEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeApplicationContext", 20)]
                set
                {
                    // Subscriptions to CustomizeApplicationContext across all instances reach the
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CustomizeApplicationContext", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeApplicationContext"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeApplicationContextEventArgs>> CustomizeApplicationContextRemoveEventHandlerOfCustomizeApplicationContextEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeApplicationContext", 20)]
                set
                {
                    // Unsubscriptions from CustomizeApplicationContext across all instances reach
                    // the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CustomizeApplicationContext", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeApplicationContextEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeDcAssemblyFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeDcAssemblyFilePathAddEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeDcAssemblyFilePath", 20)]
                set
                {
                    // Only the name add_CustomizeDcAssemblyFilePath separates this from the two
                    // other path events, since all use the same handler type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CustomizeDcAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeDcAssemblyFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeDcAssemblyFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeDcAssemblyFilePath", 20)]
                set
                {
                    // Applies to -= on CustomizeDcAssemblyFilePath for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CustomizeDcAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModelAssemblyFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeModelAssemblyFilePathAddEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeModelAssemblyFilePath", 20)]
                set
                {
                    // Applies to += on CustomizeModelAssemblyFilePath for every instance, selected
                    // by its name string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CustomizeModelAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModelAssemblyFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeModelAssemblyFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeModelAssemblyFilePath", 20)]
                set
                {
                    // Applies to -= on CustomizeModelAssemblyFilePath for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CustomizeModelAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModulesVersionInfoFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeModulesVersionInfoFilePathAddEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeModulesVersionInfoFilePath", 20)]
                set
                {
                    // Applies to += on CustomizeModulesVersionInfoFilePath for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_CustomizeModulesVersionInfoFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.CustomizeModulesVersionInfoFilePath"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<CustomizeFilePathEventArgs>> CustomizeModulesVersionInfoFilePathRemoveEventHandlerOfCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeModulesVersionInfoFilePath", 20)]
                set
                {
                    // Applies to -= on CustomizeModulesVersionInfoFilePath for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_CustomizeModulesVersionInfoFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.CustomizeFilePathEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.DcAssemblyFileName"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> DcAssemblyFileNameGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DcAssemblyFileName", 20)]
                set
                {
                    // DcAssemblyFileName on any instance returns the delegate's string, which may
                    // vary with the instance passed in.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_DcAssemblyFileName", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.DisposeCore()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper> DisposeCore
            {
                // Marked 36 to go with the non-public instance registration of DisposeCore for all
                // instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DisposeCore", 36)]
                set
                {
                    // Every instance's DisposeCore runs the delegate, which receives only the
                    // instance being disposed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "DisposeCore", typeof(void)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAppSettingsModuleTypes()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.IEnumerable<global::System.Type>> GetAppSettingsModuleTypes
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAppSettingsModuleTypes", 20)]
                set
                {
                    // GetAppSettingsModuleTypes on any instance returns the delegate's type
                    // sequence.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetAppSettingsModuleTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetAppSettingsModules()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>> GetAppSettingsModules
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAppSettingsModules", 20)]
                set
                {
                    // GetAppSettingsModules on any instance returns the delegate's module
                    // sequence.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetAppSettingsModules", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModuleBase>)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetApplicationAspects()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.IEnumerable<string>> GetApplicationAspects
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetApplicationAspects", 20)]
                set
                {
                    // GetApplicationAspects on any instance returns the delegate's strings.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetApplicationAspects", typeof(global::System.Collections.Generic.IEnumerable<string>)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDataStoreProvider(string,IDbConnection)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string, IDbConnection, IXpoDataStoreProvider> GetDataStoreProviderStringIDbConnection
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDataStoreProvider", 20)]
                set
                {
                    // The delegate receives the instance, the string and the IDbConnection, and
                    // returns an IXpoDataStoreProvider for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetDataStoreProvider", typeof(global::DevExpress.ExpressApp.Xpo.IXpoDataStoreProvider)
                    , new global::System.Type[]{ typeof(string), typeof(global::System.Data.IDbConnection)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDcAssemblyFilePath()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> GetDcAssemblyFilePath
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDcAssemblyFilePath", 20)]
                set
                {
                    // The empty Type array limits this all-instances shim to the parameterless
                    // GetDcAssemblyFilePath.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetDcAssemblyFilePath", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDcAssemblyFilePath(Func{string})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Func<string>, string> GetDcAssemblyFilePathFuncOfString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDcAssemblyFilePath", 20)]
                set
                {
                    // The Func<string> parameter limits this all-instances shim to the second
                    // GetDcAssemblyFilePath overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetDcAssemblyFilePath", typeof(string)
                    , new global::System.Type[]{ typeof(global::System.Func<string>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDefaultConfiguration"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Func<global::System.Configuration.Configuration>> GetDefaultConfigurationGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_GetDefaultConfiguration", 20)]
                set
                {
                    // For all instances the delegate returns the Func<Configuration> that
                    // get_GetDefaultConfiguration hands back.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_GetDefaultConfiguration", typeof(global::System.Func<global::System.Configuration.Configuration>)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetDefaultConfiguration"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, System.Func<global::System.Configuration.Configuration>> GetDefaultConfigurationSetFuncOfConfiguration
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_GetDefaultConfiguration", 20)]
                set
                {
                    // For all instances the delegate receives each Func<Configuration> assigned to
                    // GetDefaultConfiguration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_GetDefaultConfiguration", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.Func<global::System.Configuration.Configuration>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModelAssemblyFilePath()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> GetModelAssemblyFilePath
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelAssemblyFilePath", 20)]
                set
                {
                    // Matches the parameterless GetModelAssemblyFilePath for every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetModelAssemblyFilePath", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModelAssemblyFilePath(Func{string})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Func<string>, string> GetModelAssemblyFilePathFuncOfString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelAssemblyFilePath", 20)]
                set
                {
                    // Matches the Func<string> overload of GetModelAssemblyFilePath for every
                    // instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetModelAssemblyFilePath", typeof(string)
                    , new global::System.Type[]{ typeof(global::System.Func<string>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetModulesVersionInfoFilePath(Func{string})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Func<string>, string> GetModulesVersionInfoFilePathFuncOfString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModulesVersionInfoFilePath", 20)]
                set
                {
                    // The Func<string> overload of GetModulesVersionInfoFilePath is detoured for
                    // all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetModulesVersionInfoFilePath", typeof(string)
                    , new global::System.Type[]{ typeof(global::System.Func<string>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetUserCultureName()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> GetUserCultureName
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUserCultureName", 20)]
                set
                {
                    // GetUserCultureName on any instance returns the delegate's string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetUserCultureName", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.GetUserFormattingCultureName()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> GetUserFormattingCultureName
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetUserFormattingCultureName", 20)]
                set
                {
                    // GetUserFormattingCultureName on any instance returns the delegate's string,
                    // set apart from the user culture shim.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "GetUserFormattingCultureName", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(Configuration,FentaniaApplicationContext[])"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, System.Configuration.Configuration, global::Fentania.FentaniaApplicationContext[]> InitializeConfigurationFentaniaApplicationContextArray
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
                set
                {
                    // The Configuration and context-array overload of Initialize is detoured for
                    // all instances; the delegate takes the instance first.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "Initialize", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.Configuration.Configuration), typeof(global::Fentania.FentaniaApplicationContext[])});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(FentaniaApplicationContext[])"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, FentaniaApplicationContext[]> InitializeFentaniaApplicationContextArray
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
                set
                {
                    // The array-only Initialize overload is detoured for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "Initialize", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.FentaniaApplicationContext[])});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Initialize(FentaniaApplicationHost,Configuration)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, global::Fentania.FentaniaApplicationHost, System.Configuration.Configuration> InitializeFentaniaApplicationHostConfiguration
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Initialize", 20)]
                set
                {
                    // The host-and-configuration Initialize overload is detoured for all
                    // instances, with the host before the configuration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "Initialize", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.FentaniaApplicationHost), typeof(global::System.Configuration.Configuration)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsActualModulesVersionInfo()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsActualModulesVersionInfo
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsActualModulesVersionInfo", 20)]
                set
                {
                    // The parameterless IsActualModulesVersionInfo returns the delegate's bool on
                    // every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "IsActualModulesVersionInfo", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsActualModulesVersionInfo(List{string})"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.List<string>, bool> IsActualModulesVersionInfoListOfString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsActualModulesVersionInfo", 20)]
                set
                {
                    // The List<string> overload of IsActualModulesVersionInfo is detoured for
                    // every instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "IsActualModulesVersionInfo", typeof(bool)
                    , new global::System.Type[]{ typeof(global::System.Collections.Generic.List<string>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsAsyncServerMode"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsAsyncServerModeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsAsyncServerMode", 20)]
                set
                {
                    // Reads of IsAsyncServerMode on any instance return the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_IsAsyncServerMode", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsAsyncServerMode"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, bool> IsAsyncServerModeSetBoolean
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsAsyncServerMode", 20)]
                set
                {
                    // Assignments to IsAsyncServerMode on any instance reach the delegate with the
                    // bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_IsAsyncServerMode", typeof(void)
                    , new global::System.Type[]{ typeof(bool)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsCompatibilityChecked"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsCompatibilityCheckedGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsCompatibilityChecked", 20)]
                set
                {
                    // IsCompatibilityChecked on any instance returns the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_IsCompatibilityChecked", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsLoggedOn"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsLoggedOnGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsLoggedOn", 20)]
                set
                {
                    // IsLoggedOn on any instance returns the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_IsLoggedOn", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSetupComplete"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsSetupCompleteGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsSetupComplete", 20)]
                set
                {
                    // The public getter of IsSetupComplete is detoured for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_IsSetupComplete", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSetupComplete"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, bool> IsSetupCompleteSetBoolean
            {
                // Marked 36 because the setter of IsSetupComplete is non-public.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsSetupComplete", 36)]
                set
                {
                    // Assignments to IsSetupComplete on any instance reach the delegate through
                    // the non-public registration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "set_IsSetupComplete", typeof(void)
                    , new global::System.Type[]{ typeof(bool)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSharedApplication()"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsSharedApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsSharedApplication", 20)]
                set
                {
                    // IsSharedApplication on any instance returns the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "IsSharedApplication", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.IsSharedModel"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool> IsSharedModelGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsSharedModel", 20)]
                set
                {
                    // IsSharedModel on any instance returns the delegate's bool.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_IsSharedModel", typeof(bool)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.LocalizerTypes"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, System.Collections.Generic.IEnumerable<global::System.Type>> LocalizerTypesGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_LocalizerTypes", 20)]
                set
                {
                    // LocalizerTypes on any instance returns the delegate's type sequence.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_LocalizerTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelAssemblyFileName"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, string> ModelAssemblyFileNameGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelAssemblyFileName", 20)]
                set
                {
                    // ModelAssemblyFileName on any instance returns the delegate's string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_ModelAssemblyFileName", typeof(string)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManagerCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<ModelManagerCreatedEventArgs>> ModelManagerCreatedAddEventHandlerOfModelManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ModelManagerCreated", 20)]
                set
                {
                    // Subscriptions to ModelManagerCreated on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_ModelManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManagerCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<ModelManagerCreatedEventArgs>> ModelManagerCreatedRemoveEventHandlerOfModelManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ModelManagerCreated", 20)]
                set
                {
                    // Unsubscriptions from ModelManagerCreated on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_ModelManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.ModelManagerCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModelManager"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, ApplicationModelManager> ModelManagerGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelManager", 20)]
                set
                {
                    // ModelManager on any instance returns the delegate's ApplicationModelManager.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_ModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager)
                    , new global::System.Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModulesManagerCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<ModulesManagerCreatedEventArgs>> ModulesManagerCreatedAddEventHandlerOfModulesManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ModulesManagerCreated", 20)]
                set
                {
                    // Subscriptions to ModulesManagerCreated on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_ModulesManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.ModulesManagerCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<ModulesManagerCreatedEventArgs>> ModulesManagerCreatedRemoveEventHandlerOfModulesManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ModulesManagerCreated", 20)]
                set
                {
                    // Unsubscriptions from ModulesManagerCreated on any instance reach the
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_ModulesManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.ModulesManagerCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnApplicationModelChanged(EventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, System.EventArgs> OnApplicationModelChangedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationModelChanged", 20)]
                set
                {
                    // OnApplicationModelChanged on any instance runs the delegate with the
                    // instance and the EventArgs.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnApplicationModelChanged", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCreateCustomSecuritySystemObjectSpaceEventArgs(CreateCustomSecuritySystemObjectSpaceEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, CreateCustomSecuritySystemObjectSpaceEventArgs> OnCreateCustomSecuritySystemObjectSpaceEventArgsCreateCustomSecuritySystemObjectSpaceEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCreateCustomSecuritySystemObjectSpaceEventArgs", 20)]
                set
                {
                    // OnCreateCustomSecuritySystemObjectSpaceEventArgs on any instance runs the
                    // delegate with its event arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnCreateCustomSecuritySystemObjectSpaceEventArgs", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.Security.CreateCustomSecuritySystemObjectSpaceEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomCreateModelManager(CustomCreateModelManagerEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, CustomCreateModelManagerEventArgs> OnCustomCreateModelManagerCustomCreateModelManagerEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomCreateModelManager", 20)]
                set
                {
                    // OnCustomCreateModelManager on any instance runs the delegate with its event
                    // arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnCustomCreateModelManager", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.CustomCreateModelManagerEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeDcAssemblyFilePath(CustomizeFilePathEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, CustomizeFilePathEventArgs> OnCustomizeDcAssemblyFilePathCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeDcAssemblyFilePath", 20)]
                set
                {
                    // OnCustomizeDcAssemblyFilePath for all instances, chosen by name among three
                    // methods with the same parameter type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnCustomizeDcAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.CustomizeFilePathEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeModelAssemblyFilePath(CustomizeFilePathEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, CustomizeFilePathEventArgs> OnCustomizeModelAssemblyFilePathCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeModelAssemblyFilePath", 20)]
                set
                {
                    // OnCustomizeModelAssemblyFilePath for all instances, chosen by its name
                    // string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnCustomizeModelAssemblyFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.CustomizeFilePathEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnCustomizeModulesVersionInfoFilePath(CustomizeFilePathEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, CustomizeFilePathEventArgs> OnCustomizeModulesVersionInfoFilePathCustomizeFilePathEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeModulesVersionInfoFilePath", 20)]
                set
                {
                    // OnCustomizeModulesVersionInfoFilePath for all instances, chosen by its name
                    // string.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnCustomizeModulesVersionInfoFilePath", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.CustomizeFilePathEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnModelManagerCreated(ModelManagerCreatedEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, ModelManagerCreatedEventArgs> OnModelManagerCreatedModelManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnModelManagerCreated", 20)]
                set
                {
                    // OnModelManagerCreated on any instance runs the delegate with its event
                    // arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnModelManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.ModelManagerCreatedEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnModulesManagerCreated(ModulesManagerCreatedEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, ModulesManagerCreatedEventArgs> OnModulesManagerCreatedModulesManagerCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnModulesManagerCreated", 20)]
                set
                {
                    // OnModulesManagerCreated on any instance runs the delegate with its event
                    // arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnModulesManagerCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.ModulesManagerCreatedEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnSetupStarted(Action)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, global::System.Action> OnSetupStartedAction
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetupStarted", 20)]
                set
                {
                    // The public Action overload of OnSetupStarted is detoured for all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnSetupStarted", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.Action)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnSetupStarted(EventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, System.EventArgs> OnSetupStartedEventArgs
            {
                // Marked 36 for the non-public EventArgs overload of OnSetupStarted.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSetupStarted", 36)]
                set
                {
                    // The non-public EventArgs overload of OnSetupStarted is detoured for all
                    // instances, separately from the Action overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnSetupStarted", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.OnUnitOfWorkCreated(UnitOfWorkCreatedEventArgs)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, UnitOfWorkCreatedEventArgs> OnUnitOfWorkCreatedUnitOfWorkCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnUnitOfWorkCreated", 36)]
                set
                {
                    // The non-public OnUnitOfWorkCreated is detoured for all instances with its
                    // event arguments.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "OnUnitOfWorkCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.UnitOfWorkCreatedEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.SetupStarted"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler> SetupStartedAddEventHandler
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_SetupStarted", 20)]
                set
                {
                    // Subscriptions to SetupStarted on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_SetupStarted", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.SetupStarted"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler> SetupStartedRemoveEventHandler
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_SetupStarted", 20)]
                set
                {
                    // Unsubscriptions from SetupStarted on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_SetupStarted", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.Setup(FentaniaApplicationHost)"/> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, FentaniaApplicationHost> SetupFentaniaApplicationHost
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", 20)]
                set
                {
                    // Setup on any instance runs the delegate with the instance and the
                    // FentaniaApplicationHost.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "Setup", typeof(void)
                    , new global::System.Type[]{ typeof(global::Fentania.FentaniaApplicationHost)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.UnitOfWorkCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<UnitOfWorkCreatedEventArgs>> UnitOfWorkCreatedAddEventHandlerOfUnitOfWorkCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_UnitOfWorkCreated", 20)]
                set
                {
                    // Subscriptions to UnitOfWorkCreated on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "add_UnitOfWorkCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.UnitOfWorkCreated"/> event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper, EventHandler<UnitOfWorkCreatedEventArgs>> UnitOfWorkCreatedRemoveEventHandlerOfUnitOfWorkCreatedEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_UnitOfWorkCreated", 20)]
                set
                {
                    // Unsubscriptions from UnitOfWorkCreated on any instance reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "remove_UnitOfWorkCreated", typeof(void)
                    , new global::System.Type[]{ typeof(global::System.EventHandler<global::Fentania.UnitOfWorkCreatedEventArgs>)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModuleTypes&gt;b__7</c> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool> _GetAppSettingsModuleTypesb__7Type
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModuleTypes>b__7", 36)]
                set
                {
                    // Only the instance members among the angle-bracketed names appear in
                    // AllInstances; this one takes a Type and returns bool for every object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "<GetAppSettingsModuleTypes>b__7", typeof(bool)
                    , new global::System.Type[]{ typeof(global::System.Type)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the compiler-generated <c>&lt;GetAppSettingsModules&gt;b__1</c> method.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, global::System.Type, bool> _GetAppSettingsModulesb__1Type
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetAppSettingsModules>b__1", 36)]
                set
                {
                    // <GetAppSettingsModules>b__1 is detoured for all instances; the static
                    // members with similar names are registered only in the outer class.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "<GetAppSettingsModules>b__1", typeof(bool)
                    , new global::System.Type[]{ typeof(global::System.Type)});
                }
            }

            /// <summary>
            /// Sets the shim fake for the <see cref="XafApplicationHelper.isActualModulesVersionInfo"/> accessor.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper, bool?> isActualModulesVersionInfoGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_isActualModulesVersionInfo", 20)]
                set
                {
                    // Nullable<bool> must be given as the return type for
                    // get_isActualModulesVersionInfo to match on all instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.XafApplicationHelper), null, "get_isActualModulesVersionInfo", typeof(global::System.Nullable<bool>)
                    , new global::System.Type[]{});
                }
            }
        }
    }
}
