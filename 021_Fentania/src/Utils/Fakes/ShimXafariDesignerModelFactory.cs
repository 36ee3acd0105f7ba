/*
 * Lets tests built on Microsoft Fakes swap the behaviour of XafariDesignerModelFactory members for
 * delegates at runtime, including its non-public helpers. Each instance-level property wraps the
 * supplied delegate with FakesExtensions.Uncurrify and registers it through ShimRuntime against
 * the Instance this shim was built for, so only that object is redirected. The nested AllInstances
 * class registers the same kinds of delegates with a null instance, so they apply to every object
 * of the type, and its delegates take the target object as their first argument. Each registration
 * also passes the method name, return type and parameter types, with ref string parameters marked
 * through MakeByRefType, so that the right overload is picked. Shims only take effect while a
 * ShimsContext is open, as Microsoft Fakes requires. The static Behavior members decide what
 * happens to members that have no delegate set.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>Shim for XafariDesignerModelFactory.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von XafariDesignerModelFactory")]
    [ShimClass(typeof(global::Fentania.Utils.XafariDesignerModelFactory))]
    public class ShimXafariDesignerModelFactory : ShimBase<global::Fentania.Utils.XafariDesignerModelFactory>
    {
        /// <summary>Initializes a new instance of the ShimXafariDesignerModelFactory class.</summary>
        public ShimXafariDesignerModelFactory()
        {
        }

        /// <summary>Initializes a new instance of the ShimXafariDesignerModelFactory class to shim a specific instance.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimXafariDesignerModelFactory(global::Fentania.Utils.XafariDesignerModelFactory instance) : base(instance)
        {
        }

        /// <summary>Instructs the Shim to evaluate instance and static constructors defined on the shimmed type.</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so the choice is attached to the
            // XafariDesignerModelFactory type as a whole rather than to the Instance of this shim.
            // With CurrentProxy, members that have no delegate set keep running their real code,
            // which lets a test replace only the one or two methods it cares about. A later call
            // to BehaveAsNotImplemented or a direct Behavior assignment replaces this choice for
            // the type.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Makes the shimmed members throw a not-implemented exception.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Like BehaveAsCurrent, this is stored per type through the Behavior setter and
            // affects every instance, not just the one this shim wraps. Once it is set, any call
            // to a member that has no delegate assigned fails with an exception instead of running
            // real code. That makes an unexpected call to the factory show up as a test failure
            // rather than silently touching the file system or loading assemblies.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of the shim.</summary>
        public static IShimBehavior Behavior
        {
            // The property has only a setter, so the behaviour currently attached cannot be read
            // back through this class. Each assignment hands the value to
            // ShimBehaviors.AttachToType keyed on the XafariDesignerModelFactory type, so
            // BehaveAsCurrent, BehaveAsNotImplemented and any custom IShimBehavior all share this
            // single type-wide slot, and the last one assigned is the one in force.
            set { ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.XafariDesignerModelFactory), value); }
        }
        /// <summary>Sets the stub of XafariDesignerModelFactory.XafariDesignerModelFactory()</summary>
        public static FakesDelegates.Action<global::Fentania.Utils.XafariDesignerModelFactory> Constructor { [ShimMethod(".ctor", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.XafariDesignerModelFactory),
                    null, ".ctor", typeof(void), new Type[] { }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.CreateApplicationByConfigFile(System.String uniqueModelIdentifier, System.String configFile, System.String ref sourceFile)</summary>
        public FakesDelegates.RefFunc<String, String, String, DevExpress.ExpressApp.XafApplication> CreateApplicationByConfigFileStringStringStringRef { [ShimMethod("CreateApplicationByConfigFile", 20)] set { ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, DevExpress.ExpressApp.XafApplication>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "CreateApplicationByConfigFile", typeof(DevExpress.ExpressApp.XafApplication), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.CreateApplicationByProject(System.String appAssemblyPath, System.Type hostType)</summary>
        public FakesDelegates.Func<String, Type, DevExpress.ExpressApp.XafApplication> CreateApplicationByProjectStringType { [ShimMethod("CreateApplicationByProject", 20)] set { ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, Type, DevExpress.ExpressApp.XafApplication>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "CreateApplicationByProject", typeof(DevExpress.ExpressApp.XafApplication), new Type[] { typeof(String), typeof(Type) }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.FindFileContainingApplicationContext(System.Collections.Generic.List`1&lt;System.String&gt; projectFiles, System.String originalModuleClassName, System.String applicationName, XafariDesignerModelFactory.IsFileContainingApplicationContextHandler isFileContainingApplicationContextHandler)</summary>
        public FakesDelegates.Func<List<String>, String, String, global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler, String> FindFileContainingApplicationContextListOfStringStringStringXafariDesignerModelFactoryIsFileContainingApplicationContextHandler { [ShimMethod("FindFileContainingApplicationContext", 36)] set { ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, List<String>, String, String, global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler, String>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "FindFileContainingApplicationContext", typeof(String), new Type[] { typeof(List<String>), typeof(String), typeof(String), typeof(global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler) }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.GetApplicationContextAttribute(System.String uniqueModelIdentifier, System.String applicationAssemblyPath)</summary>
        public FakesDelegates.Func<String, String, global::Fentania.XafariApplicationContextAttribute> GetApplicationContextAttributeStringString { [ShimMethod("GetApplicationContextAttribute", 36)] set { ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, String, global::Fentania.XafariApplicationContextAttribute>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "GetApplicationContextAttribute", typeof(global::Fentania.XafariApplicationContextAttribute), new Type[] { typeof(String), typeof(String) }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.GetApplicationHostType(System.String appAssemblyPath, System.String applicationHostAttributeTypeName)</summary>
        public FakesDelegates.Func<String, String, Type> GetApplicationHostTypeStringString { [ShimMethod("GetApplicationHostType", 36)] set { ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, String, Type>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "GetApplicationHostType", typeof(Type), new Type[] { typeof(String), typeof(String) }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.IsFileContainingApplicationContextAttribute(System.String file, System.String uniqueModelIdentifier, System.String ref applicationAssemblyPath)</summary>
        public FakesDelegates.RefFunc<String, String, String, Boolean> IsFileContainingApplicationContextAttributeStringStringStringRef { [ShimMethod("IsFileContainingApplicationContextAttribute", 36)] set { ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, Boolean>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "IsFileContainingApplicationContextAttribute", typeof(Boolean), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory.IsFileContainingApplicationHost(System.String file, System.String applicationHostAttributeTypeName, System.String ref applicationAssemblyPath)</summary>
        public FakesDelegates.RefFunc<String, String, String, Boolean> IsFileContainingApplicationHostStringStringStringRef { [ShimMethod("IsFileContainingApplicationHost", 36)] set { ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, Boolean>(value),
                    typeof(global::Fentania.Utils.XafariDesignerModelFactory), Instance, "IsFileContainingApplicationHost", typeof(Boolean), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
        /// <summary>Sets the stub of XafariDesignerModelFactory._GetApplicationHostType_b__0(System.Type type)</summary>
        public static FakesDelegates.Func<Type, Boolean> _GetApplicationHostTypeb__0Type { [ShimMethod("<GetApplicationHostType>b__0", 40)] set { ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.XafariDesignerModelFactory),
                    "<GetApplicationHostType>b__0", typeof(Boolean), new Type[] { typeof(Type) }); } }
        /// <summary>Defines shims for all instances of the shimmed type.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the stub of XafariDesignerModelFactory.CreateApplicationByConfigFile(System.String uniqueModelIdentifier, System.String configFile, System.String ref sourceFile)</summary>
            public static FakesDelegates.RefFunc<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, DevExpress.ExpressApp.XafApplication> CreateApplicationByConfigFileStringStringStringRef { [ShimMethod("CreateApplicationByConfigFile", 20)] set { ShimRuntime.SetShimPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "CreateApplicationByConfigFile",
                        typeof(DevExpress.ExpressApp.XafApplication), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.CreateApplicationByProject(System.String appAssemblyPath, System.Type hostType)</summary>
            public static FakesDelegates.Func<global::Fentania.Utils.XafariDesignerModelFactory, String, Type, DevExpress.ExpressApp.XafApplication> CreateApplicationByProjectStringType { [ShimMethod("CreateApplicationByProject", 20)] set { ShimRuntime.SetShimPublicInstance(value,
                        typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "CreateApplicationByProject", typeof(DevExpress.ExpressApp.XafApplication),
                        new Type[] { typeof(String), typeof(Type) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.FindFileContainingApplicationContext(System.Collections.Generic.List`1&lt;System.String&gt; projectFiles, System.String originalModuleClassName, System.String applicationName, XafariDesignerModelFactory.IsFileContainingApplicationContextHandler isFileContainingApplicationContextHandler)</summary>
            public static FakesDelegates.Func<global::Fentania.Utils.XafariDesignerModelFactory, List<String>, String, String, global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler, String> FindFileContainingApplicationContextListOfStringStringStringXafariDesignerModelFactoryIsFileContainingApplicationContextHandler { [ShimMethod("FindFileContainingApplicationContext", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "FindFileContainingApplicationContext",
                        typeof(String), new Type[] { typeof(List<String>), typeof(String), typeof(String), typeof(global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.FindFileContainingApplicationContext(System.String originalModuleClassFilePath, System.String applicationName, System.Boolean isHostCreateLiteApplication, System.String file, System.String ref applicationAssemblyPath, XafariDesignerModelFactory.IsFileContainingApplicationContextHandler isFileContainingApplicationContextHandler)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Delegates.XafariDelegates.Ref5Func8<global::Fentania.Utils.XafariDesignerModelFactory, String, String, Boolean, String, String, global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler, String> FindFileContainingApplicationContextStringStringBooleanStringStringRefXafariDesignerModelFactoryIsFileContainingApplicationContextHandler { [ShimMethod("FindFileContainingApplicationContext", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "FindFileContainingApplicationContext",
                        typeof(String), new Type[] { typeof(String), typeof(String), typeof(Boolean), typeof(String), typeof(String).MakeByRefType(), typeof(global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.GetApplicationContextAttribute(System.String uniqueModelIdentifier, System.String applicationAssemblyPath)</summary>
            public static FakesDelegates.Func<global::Fentania.Utils.XafariDesignerModelFactory, String, String, global::Fentania.XafariApplicationContextAttribute> GetApplicationContextAttributeStringString { [ShimMethod("GetApplicationContextAttribute", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "GetApplicationContextAttribute",
                        typeof(global::Fentania.XafariApplicationContextAttribute), new Type[] { typeof(String), typeof(String) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.GetApplicationHostType(System.String appAssemblyPath, System.String applicationHostAttributeTypeName)</summary>
            public static FakesDelegates.Func<global::Fentania.Utils.XafariDesignerModelFactory, String, String, Type> GetApplicationHostTypeStringString { [ShimMethod("GetApplicationHostType", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "GetApplicationHostType",
                        typeof(Type), new Type[] { typeof(String), typeof(String) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.GetFileContainingApplicationContext(System.String projectFilePath, System.String originalModuleClassFilePath, System.String originalModuleClassName, System.String ref applicationName, System.String ref uniqueModelIdentifier, XafariDesignerModelFactory.IsFileContainingApplicationContextHandler isFileContainingApplicationContextHandler)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Delegates.XafariDelegates.Ref3Ref4Func7<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, String, global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler, String> GetFileContainingApplicationContextStringStringStringRefStringRefXafariDesignerModelFactoryIsFileContainingApplicationContextHandler { [ShimMethod("GetFileContainingApplicationContext", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "GetFileContainingApplicationContext",
                        typeof(String), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType(), typeof(String).MakeByRefType(), typeof(global::Fentania.Utils.XafariDesignerModelFactory.IsFileContainingApplicationContextHandler) }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.IsFileContainingApplicationContextAttribute(System.String file, System.String uniqueModelIdentifier, System.String ref applicationAssemblyPath)</summary>
            public static FakesDelegates.RefFunc<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, Boolean> IsFileContainingApplicationContextAttributeStringStringStringRef { [ShimMethod("IsFileContainingApplicationContextAttribute", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "IsFileContainingApplicationContextAttribute",
                        typeof(Boolean), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
            /// <summary>Sets the stub of XafariDesignerModelFactory.IsFileContainingApplicationHost(System.String file, System.String applicationHostAttributeTypeName, System.String ref applicationAssemblyPath)</summary>
            public static FakesDelegates.RefFunc<global::Fentania.Utils.XafariDesignerModelFactory, String, String, String, Boolean> IsFileContainingApplicationHostStringStringStringRef { [ShimMethod("IsFileContainingApplicationHost", 36)] set { ShimRuntime.SetShimNonPublicInstance(
                        value, typeof(global::Fentania.Utils.XafariDesignerModelFactory), null, "IsFileContainingApplicationHost",
                        typeof(Boolean), new Type[] { typeof(String), typeof(String), typeof(String).MakeByRefType() }); } }
        }
    }
}
