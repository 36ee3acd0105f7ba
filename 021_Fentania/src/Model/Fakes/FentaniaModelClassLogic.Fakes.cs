/*
 * Lets tests replace the static members of FentaniaModelClassLogic with their own delegates at run
 * time. Each static property has only a setter. Assigning a delegate passes it to ShimRuntime
 * together with the target's exact name, return type and parameter types, and ShimRuntime then
 * redirects calls of that member to the delegate. The attribute on each setter records the same
 * member name and binding flags. The Behavior setter attaches a fallback to members with no
 * delegate, and the two Behave methods choose CurrentProxy or NotImplemented as that fallback. In
 * Microsoft Fakes, shims work only inside an active ShimsContext and are undone when that context
 * is disposed.
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>
    /// PartnerKlasse für FentaniaModelClassLogic.
    /// </summary>
    [ShimClass(typeof(FentaniaModelClassLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaModelClassLogic")]
    public sealed class ShimFentaniaModelClassLogic : ShimBase
    {
        /// <summary>
        /// The constructor is private because every shim here is set through a static member; the
        /// base call ties the shim to the FentaniaModelClassLogic type.
        /// </summary>
        private ShimFentaniaModelClassLogic()
            : base(typeof(FentaniaModelClassLogic))
        {
        }

        /// <summary>
        /// 'Fake Shims' virtuelle Methoden aktiv.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Attaches the current shim behavior to every member of FentaniaModelClassLogic that
            // has no delegate of its own.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 'Fake Shims' virtuelle Methoden inaktiv.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, a member of FentaniaModelClassLogic that has no delegate throws
            // when called instead of running its real code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Verhalten setzen.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // There is no getter, so a test cannot read back which behavior is attached.
            set
            {
                // AttachToType applies value to the whole FentaniaModelClassLogic type at once,
                // not to a single member.
                ShimBehaviors.AttachToType(typeof(FentaniaModelClassLogic), value);
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.ClearCachedValues()"/>.
        /// </summary>
        public static FakesDelegates.Action ClearCachedValues
        {
            // Flags 24 are Public 16 plus Static 8, which matches the SetShimPublicStatic call in
            // this setter.
            [ShimMethod("ClearCachedValues", 24)]
            set
            {
                // The name, return type and empty parameter array must match the target exactly. A
                // rename or new parameter in FentaniaModelClassLogic makes this lookup fail.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "ClearCachedValues", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.FindComplexMember(IModelClass, string)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string, IModelMember> FindComplexMemberIModelClassString
        {
            // Flags 40 are NonPublic 32 plus Static 8. That is why this setter calls
            // SetShimNonPublicStatic rather than the public variant.
            [ShimMethod("FindComplexMember", 40)]
            set
            {
                // The parameter array { IModelClass, string } selects the exact signature. An
                // overload of FindComplexMember with other parameters would keep running its real
                // code.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), "FindComplexMember", typeof(IModelMember), new Type[] { typeof(IModelClass), typeof(string) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.FindMemberCore(IModelClass, string)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string, IModelMember> FindMemberCoreIModelClassString
        {
            // Like FindComplexMember, this target is non-public, so the flags are 40 and the
            // non-public setter is used.
            [ShimMethod("FindMemberCore", 40)]
            set
            {
                // Shimming FindMemberCore affects every caller that reaches it inside
                // FentaniaModelClassLogic, not only direct test calls.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), "FindMemberCore", typeof(IModelMember), new Type[] { typeof(IModelClass), typeof(string) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.FindMember(IModelClass, string)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string, IModelMember> FindMemberIModelClassString
        {
            // FindMember, FindOwnMember and FindMemberCore are each redirected on their own.
            // Setting one of them leaves the other two running their real code.
            [ShimMethod("FindMember", 24)]
            set
            {
                // The delegate must return IModelMember, the declared return type that this lookup
                // checks.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "FindMember", typeof(IModelMember), new Type[] { typeof(IModelClass), typeof(string) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.FindOwnMember(IModelClass, string)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string, IModelMember> FindOwnMemberIModelClassString
        {
            // FindOwnMember has the same signature as FindMember. Only the name string tells
            // ShimRuntime which method to redirect.
            [ShimMethod("FindOwnMember", 24)]
            set
            {
                // The name string must be spelled exactly like the target method; a mismatch makes
                // the lookup fail when the delegate is assigned.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "FindOwnMember", typeof(IModelMember), new Type[] { typeof(IModelClass), typeof(string) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.GetInterfaces(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, IModelClass[]> GetInterfacesIModelClass
        {
            // GetInterfaces is non-public and static, so it gets flags 40 and the non-public
            // setter.
            [ShimMethod("GetInterfaces", 40)]
            set
            {
                // The delegate must return an IModelClass array for the given class, because the
                // lookup checks IModelClass[] as the return type.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), "GetInterfaces", typeof(IModelClass[]), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_AllMembers(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, IModelList<IModelMember>> Get_AllMembersIModelClass
        {
            // Get_AllMembers returns IModelList<IModelMember>, so the delegate has to build or
            // supply a list of that interface type.
            [ShimMethod("Get_AllMembers", 24)]
            set
            {
                // A shim here does not touch the anonymous method inside Get_AllMembers. That
                // method has its own shim at the end of this class.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_AllMembers", typeof(IModelList<IModelMember>), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_BaseClass(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, IModelClass> Get_BaseClassIModelClass
        {
            // Get_BaseClass takes an IModelClass and returns one, so a delegate here can hand back
            // any class object the test wants as the base.
            [ShimMethod("Get_BaseClass", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_BaseClass", typeof(IModelClass), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_DefaultDetailViewImage(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_DefaultDetailViewImageIModelClass
        {
            // Each Get_ shim from here on takes one IModelClass and returns a plain value (string,
            // bool or MasterDetailMode), and each uses public static flags 24.
            [ShimMethod("Get_DefaultDetailViewImage", 24)]
            set
            {
                // A delegate for Get_DefaultDetailViewImage returns the string directly, without
                // running the real body.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_DefaultDetailViewImage", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_DefaultListViewAllowEdit(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, bool> Get_DefaultListViewAllowEditIModelClass
        {
            // Get_DefaultListViewAllowEdit returns bool, so its delegate is a Func<IModelClass,
            // bool>.
            [ShimMethod("Get_DefaultListViewAllowEdit", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_DefaultListViewAllowEdit", typeof(bool), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_DefaultListViewImage(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_DefaultListViewImageIModelClass
        {
            // Get_DefaultListViewImage is redirected apart from Get_DefaultDetailViewImage, so
            // tests must shim each image getter they need.
            [ShimMethod("Get_DefaultListViewImage", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_DefaultListViewImage", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_DefaultListViewMasterDetailMode(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, DevExpress.ExpressApp.MasterDetailMode> Get_DefaultListViewMasterDetailModeIModelClass
        {
            // The return type is the DevExpress MasterDetailMode enum, written fully qualified
            // here and in the lookup below.
            [ShimMethod("Get_DefaultListViewMasterDetailMode", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_DefaultListViewMasterDetailMode", typeof(DevExpress.ExpressApp.MasterDetailMode), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_DefaultProperty(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_DefaultPropertyIModelClass
        {
            // Get_DefaultProperty returns the property name as a string.
            [ShimMethod("Get_DefaultProperty", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_DefaultProperty", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_FriendlyKeyProperty(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_FriendlyKeyPropertyIModelClass
        {
            // Get_FriendlyKeyProperty is redirected on its own, apart from Get_DefaultProperty,
            // although both return a string for the same class.
            [ShimMethod("Get_FriendlyKeyProperty", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_FriendlyKeyProperty", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_ImageName(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_ImageNameIModelClass
        {
            // Get_ImageName gets its own shim even though the two default image getters also
            // return strings.
            [ShimMethod("Get_ImageName", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_ImageName", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_IsCreatableItem(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, bool> Get_IsCreatableItemIModelClass
        {
            // Get_IsCreatableItem returns bool, so its delegate is Func<IModelClass, bool>.
            [ShimMethod("Get_IsCreatableItem", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_IsCreatableItem", typeof(bool), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_ObjectCaptionFormat(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_ObjectCaptionFormatIModelClass
        {
            // Get_ObjectCaptionFormat returns a format string, and its delegate decides that
            // string in full.
            [ShimMethod("Get_ObjectCaptionFormat", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_ObjectCaptionFormat", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.Get_ShortName(IModelClass)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelClass, string> Get_ShortNameIModelClass
        {
            // Get_ShortName is the last Get_ shim. Like the others it is public static with flags
            // 24.
            [ShimMethod("Get_ShortName", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelClassLogic), "Get_ShortName", typeof(string), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelClassLogic.InvokeMethod{TResult}(string, object[])"/>.
        /// </summary>
        [ShimMethod("InvokeMethod", 40)]
        public static void InvokeMethodOf1StringObjectArray<TResult>(FakesDelegates.Func<string, object[], TResult> shim)
        {
            // The array { TResult } closes the generic method. Each result type is shimmed
            // separately: calling this with TResult as int redirects only InvokeMethod<int>, and
            // InvokeMethod<string> keeps running its real code.
            ShimRuntime.SetGenericShimNonPublicStatic(shim, typeof(FentaniaModelClassLogic), "InvokeMethod", new Type[] {
                        typeof(TResult)}, typeof(TResult), new Type[] { typeof(string), typeof(object[]) });
        }

        /// <summary>
        /// Shim für den statischen Konstruktor von FentaniaModelClassLogic.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            // ".cctor" is the metadata name of the static constructor. It is non-public and
            // static, hence flags 40.
            [ShimMethod(".cctor", 40)]
            set
            {
                // A delegate here runs in place of the static constructor's own body. Static
                // fields that body would set keep their defaults unless the delegate sets them, so
                // assign it before FentaniaModelClassLogic is first used.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), ".cctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// Shim für FentaniaModelClassLogic.&lt;FindMemberCore&gt;b__0(IModelClass).
        /// </summary>
        /// <remarks>
        /// Implementierung anheften, wobei 'System.Func&lt;T, TResult&gt;.Invoke' von anonymer Methode verwendet wird.
        /// </remarks>
        public static FakesDelegates.Func<IModelClass, Type> _FindMemberCoreb__0IModelClass
        {
            // The lookup uses the literal name "<FindMemberCore>b__0" of the anonymous method
            // inside FindMemberCore. If that anonymous method changes, the name may no longer be
            // found.
            [ShimMethod("<FindMemberCore>b__0", 40)]
            set
            {
                // The anonymous method maps an IModelClass to a Type, so the delegate must return
                // a Type for each class it is given.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), "<FindMemberCore>b__0", typeof(Type), new Type[] { typeof(IModelClass) });
            }
        }

        /// <summary>
        /// Shim für FentaniaModelClassLogic.&lt;Get_AllMembers&gt;b__2(IModelClass).
        /// </summary>
        /// <remarks>
        /// Implementierung anheften, wobei 'System.Func&lt;T, TResult&gt;.Invoke' von anonymer Methode verwendet wird.
        /// </remarks>
        public static FakesDelegates.Func<IModelClass, Type> _Get_AllMembersb__2IModelClass
        {
            // This shim targets the anonymous method inside Get_AllMembers by its literal name
            // "<Get_AllMembers>b__2", and the same rules apply as for the one in FindMemberCore.
            [ShimMethod("<Get_AllMembers>b__2", 40)]
            set
            {
                // The signature is again IModelClass to Type. Shimming this leaves the rest of
                // Get_AllMembers running its real code.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaModelClassLogic), "<Get_AllMembers>b__2", typeof(Type), new Type[] { typeof(IModelClass) });
            }
        }
    }
}
