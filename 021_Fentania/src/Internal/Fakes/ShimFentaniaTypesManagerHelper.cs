using System;
using Microsoft.QualityTools.Testing.Fakes;
using DevExpress.Xpo;
using Fentania.Internal;

namespace Fentania.Internal.Fakes
{

    /// <summary>A Shim type for Fentania.Internal.FentaniaTypesManagerHelper</summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaTypesManagerHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Internal.FentaniaTypesManagerHelper))]
    public sealed class ShimFentaniaTypesManagerHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {

        /// <summary>Initializes a new instance of the <see cref="ShimFentaniaTypesManagerHelper"/> class.</summary>
        private ShimFentaniaTypesManagerHelper()
            : base(typeof (global::Fentania.Internal.FentaniaTypesManagerHelper))
        {
        }

        /// <summary>Specifies the behavior for xs by detouring calls to hooks, stubs ...</summary>
        public static void BehaveAsCurrent()
        {
            // FentaniaTypesManagerHelper has only static members, so this fallback covers every call
            // to the helper.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Specifies the behavior for xs by detouring calls to hooks, stubs ...</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any helper method with no delegate assigned throws, which flags lookups a test did
            // not set up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>The default <see cref="IShimBehavior" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // This attaches to the type, so it affects all callers until the shim context ends.
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), value); }
        }

        /// <summary>Sets the shim of FentaniaTypesManagerHelper.GetXPObjectType which affects all instances of <see cref="global::Fentania.Internal.FentaniaTypesManagerHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>, global::DevExpress.Xpo.Session, global::DevExpress.Xpo.XPObjectType> GetXPObjectTypeNullableOfInt32Session
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXPObjectType", 24)]
            set
            {
                // The id parameter is nullable here, unlike the int parameter of
                // PrivateGetXPObjectType. A delegate must handle null ids itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), "GetXPObjectType", typeof(global::DevExpress.Xpo.XPObjectType), typeof(global::System.Nullable<int>), typeof(global::DevExpress.Xpo.Session));
            }
        }
        /// <summary>Sets the shim of FentaniaTypesManagerHelper.IsNullOrDisposedObject which affects all instances of <see cref="global::Fentania.Internal.FentaniaTypesManagerHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.IXPSimpleObject, bool> IsNullOrDisposedObjectIXPSimpleObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsNullOrDisposedObject", 24)]
            set
            {
                // The replacement decides on its own what null or disposed means for the object it
                // receives.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), "IsNullOrDisposedObject", typeof(bool), typeof(global::DevExpress.Xpo.IXPSimpleObject));
            }
        }
        /// <summary>Sets the shim of FentaniaTypesManagerHelper.PrivateGetXPObjectType which affects all instances of <see cref="global::Fentania.Internal.FentaniaTypesManagerHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.Xpo.Session, global::DevExpress.Xpo.XPObjectType> PrivateGetXPObjectTypeInt32Session
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("PrivateGetXPObjectType", 40)]
            set
            {
                // This is a non-public static method, so it needs the non-public setter. Shimming
                // it replaces lookups made from inside the helper as well.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), "PrivateGetXPObjectType", typeof(global::DevExpress.Xpo.XPObjectType), typeof(int), typeof(global::DevExpress.Xpo.Session));
            }
        }
        /// <summary>Sets the shim of FentaniaTypesManagerHelper.SafeGetId which affects all instances of <see cref="global::Fentania.Internal.FentaniaTypesManagerHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.XPObjectType, global::System.Nullable<int>> SafeGetIdXPObjectType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SafeGetId", 24)]
            set
            {
                // The delegate returns a nullable int, so a replacement may return null to model a
                // missing id.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), "SafeGetId", typeof(global::System.Nullable<int>), typeof(global::DevExpress.Xpo.XPObjectType));
            }
        }
        /// <summary>Sets the shim of FentaniaTypesManagerHelper.TryGetObjectInSessionFromTargetOrNestedSession which affects all instances of <see cref="global::Fentania.Internal.FentaniaTypesManagerHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.IXPSimpleObject, global::DevExpress.Xpo.Session, global::DevExpress.Xpo.IXPSimpleObject> TryGetObjectInSessionFromTargetOrNestedSessionIXPSimpleObjectSession
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TryGetObjectInSessionFromTargetOrNestedSession", 24)]
            set
            {
                // The replacement receives the object and a target Session. Whatever it returns
                // stands in for the object found in that session.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaTypesManagerHelper), "TryGetObjectInSessionFromTargetOrNestedSession", typeof(global::DevExpress.Xpo.IXPSimpleObject), typeof(global::DevExpress.Xpo.IXPSimpleObject), typeof(global::DevExpress.Xpo.Session));
            }
        }
    }
}
