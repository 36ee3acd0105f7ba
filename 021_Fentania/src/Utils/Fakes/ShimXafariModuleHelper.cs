namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Reflection;

    /// <summary>Shim for XafariModuleHelper.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von XafariModuleHelper")]
    [ShimClass(typeof(global::Fentania.Utils.XafariModuleHelper))]
    public sealed class ShimXafariModuleHelper : ShimBase
    {
        /// <summary>Initializes a new instance of the ShimXafariModuleHelper class.</summary>
        ShimXafariModuleHelper() : base(typeof(global::Fentania.Utils.XafariModuleHelper))
        {
        }

        /// <summary>Instructs the Shim to evaluate instance and static constructors defined on the shimmed type.</summary>
        public static void BehaveAsCurrent()
        {
            // Because this helper is shimmed as a static-only class, this one setting covers every
            // static member, including its static constructor.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Makes the shimmed members throw a not-implemented exception.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With this behaviour, any static member of the helper that has no delegate set will
            // throw when called. That includes the static constructor unless StaticConstructor has
            // been assigned.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of the shim.</summary>
        public static IShimBehavior Behavior
        {
            // The behaviour is attached to the helper type itself, so it takes effect for every
            // caller in the test. The last value assigned replaces any earlier one.
            set { ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.XafariModuleHelper), value); }
        }

        /// <summary>Sets the shim methods of all closed runtime implementations of XafariModuleHelper.CollectNestedTypes(System.Type topContainerType, System.Boolean shouldSkipNotMatchingTypes)</summary>
        [ShimMethod("CollectNestedTypes", 24)]
        public static void CollectNestedTypesOf1TypeBoolean<T>(FakesDelegates.Func<Type, Boolean, IEnumerable<Type>> shim)
        {
            // Only the closed method whose generic argument is T gets redirected. A test that
            // expects calls with several type arguments has to call this once for each T. The
            // parameter types must match exactly: one Type, then one Boolean.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::Fentania.Utils.XafariModuleHelper),
                "CollectNestedTypes", new Type[] { typeof(T) },
                typeof(IEnumerable<Type>), new Type[] { typeof(Type), typeof(Boolean) });
        }

        /// <summary>Sets the stub of XafariModuleHelper.CollectNestedTypes(System.Type topContainerType, System.Type toSkipTypePart, System.Boolean shouldSkipNotMatchingTypes)</summary>
        public static FakesDelegates.Func<Type, Type, Boolean, IEnumerable<Type>> CollectNestedTypesTypeTypeBoolean { [ShimMethod("CollectNestedTypes", 24)] set { ShimRuntime.SetShimPublicStatic(value,
                    typeof(global::Fentania.Utils.XafariModuleHelper), "CollectNestedTypes", typeof(IEnumerable<Type>), new Type[] { typeof(Type), typeof(Type), typeof(Boolean) }); } }

        /// <summary>Sets the shim methods of all closed runtime implementations of XafariModuleHelper.CollectTypesFromAssembly(System.Reflection.Assembly moduleAssembly, System.Boolean appendNestedTypes)</summary>
        [ShimMethod("CollectTypesFromAssembly", 24)]
        public static void CollectTypesFromAssemblyOf1AssemblyBoolean<T>(FakesDelegates.Func<Assembly, Boolean, IEnumerable<Type>> shim)
        {
            // The redirect is keyed by the closed generic argument T. Calls made with any other
            // type argument still follow the behaviour set for the type.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::Fentania.Utils.XafariModuleHelper),
                "CollectTypesFromAssembly", new Type[] { typeof(T) },
                typeof(IEnumerable<Type>), new Type[] { typeof(Assembly), typeof(Boolean) });
        }

        /// <summary>Sets the shim methods of all closed runtime implementations of XafariModuleHelper.CollectTypesFromModule(DevExpress.ExpressApp.ModuleBase module, System.Boolean appendNestedTypes)</summary>
        [ShimMethod("CollectTypesFromModule", 24)]
        public static void CollectTypesFromModuleOf1ModuleBaseBoolean<T>(FakesDelegates.Func<DevExpress.ExpressApp.ModuleBase, Boolean, IEnumerable<Type>> shim)
        {
            // As with the other generic setters, the shim binds to a single instantiation chosen
            // by T. Its signature must be one ModuleBase followed by one Boolean, or the method
            // will not be found.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::Fentania.Utils.XafariModuleHelper),
                "CollectTypesFromModule", new Type[] { typeof(T) },
                typeof(IEnumerable<Type>), new Type[] { typeof(DevExpress.ExpressApp.ModuleBase), typeof(Boolean) });
        }

        /// <summary>Sets the stub of XafariModuleHelper.IsMatched(System.Type matchedType, System.Type baseType, System.Boolean allowAbstractTypes)</summary>
        public static FakesDelegates.Func<Type, Type, Boolean, Boolean> IsMatchedTypeTypeBoolean { [ShimMethod("IsMatched", 40)] set { ShimRuntime.SetShimNonPublicStatic(value,
                    typeof(global::Fentania.Utils.XafariModuleHelper), "IsMatched", typeof(Boolean), new Type[] { typeof(Type), typeof(Type), typeof(Boolean) }); } }
        /// <summary>Sets the stub of XafariModuleHelper._cctor()</summary>
        public static FakesDelegates.Action StaticConstructor { [ShimMethod(".cctor", 40)] set { ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.XafariModuleHelper),
                    ".cctor", typeof(void), new Type[] { }); } }
    }
}
