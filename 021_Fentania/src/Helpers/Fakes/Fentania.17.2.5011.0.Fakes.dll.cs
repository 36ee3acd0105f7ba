namespace Fentania.Helpers.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>
    ///Shim type for Fentania.Helpers.FrameHelper
    ///</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.FrameHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FrameHelper")]
    public class ShimFrameHelper : ShimBase<Fentania.Helpers.FrameHelper>
    {
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimFrameHelper"/> class.
        ///</summary>
        public ShimFrameHelper()
        {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimFrameHelper"/> class.
        ///</summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimFrameHelper(global::Fentania.Helpers.FrameHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimFrameHelper"/> type to the
        ///delegated execution.
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes members that have no delegate run their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimFrameHelper"/> type to <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any call to a member without a delegate throw. A test therefore
            // fails loudly on a call it did not plan for.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimFrameHelper"/> type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // AttachToType applies the behavior to every member of FrameHelper that has no
                // explicit delegate. The setter is the only accessor, so the current behavior
                // cannot be read back.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.FrameHelper), value);
            }
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimFrameHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Reject null before reaching ShimRuntime.Bind, so the error names the "target"
            // parameter.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Each Bind overload attaches this shim to the target as seen through one interface
            // type. Returning this lets several Bind calls be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FrameHelper, ShimFrameHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimFrameHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // Same null guard as the other Bind overloads, this time for the IDisposableExt2 view
            // of the target.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FrameHelper, ShimFrameHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimFrameHelper Bind(global::System.IDisposable target)
        {
            // Same null guard, for the System.IDisposable view of the target.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FrameHelper, ShimFrameHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Gets or sets the behavior of the .ctor(DevExpress.ExpressApp.Frame) constructor of the Fentania.Helpers.FrameHelper+FrameHelper class when the shimmed type is instantiated.
        ///Affects all instances of the type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.FrameHelper, global::DevExpress.ExpressApp.Frame> ConstructorFrame
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // The constructor is registered with a null instance and a void return, because it
                // runs before any instance exists to bind to. The delegate receives the object
                // being built and the Frame argument. The Type array must list exactly the
                // constructor's parameters; otherwise this overload is not matched.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FrameHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.Frame)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.FrameHelper+FrameHelper.GetController(System.Type) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.Controller> GetControllerType
        {
            // The name in ShimMethodAttribute has to match the method name string passed below,
            // "GetController". If only one of them is renamed, the attribute no longer describes
            // the member that is actually redirected.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetController", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Uncurrify turns this delegate, which has no instance parameter, into one that
                // takes the FrameHelper first. Passing base.Instance limits the detour to that one
                // object. A null instance here would redirect every FrameHelper instead.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<FrameHelper, global::System.Type, global::DevExpress.ExpressApp.Controller>(), typeof(global::Fentania.Helpers.FrameHelper), base.Instance, "GetController", typeof(global::DevExpress.ExpressApp.Controller), new Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        ///Provides access to static indirections in which the target method is different for each instance of the shimmed type.
        ///</summary>
        public static class AllInstances
        {
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.FrameHelper+FrameHelper.GetController(System.Type) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="GetControllerType"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FrameHelper, global::System.Type, global::DevExpress.ExpressApp.Controller> GetControllerType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetController", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // A null instance registers this delegate for every FrameHelper. Its first
                    // parameter receives the object the call was made on. Objects with their own
                    // delegate from the instance-level GetControllerType keep that one instead.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FrameHelper), null, "GetController", typeof(global::DevExpress.ExpressApp.Controller), new Type[] {
                                typeof(global::System.Type)});
                }
            }
        }
    }
    
    /// <summary>
    ///Shim type for Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper
    ///</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von IMemberInfoGuidWeakReferenceStructHelper")]
    public class ShimIMemberInfoGuidWeakReferenceStructHelper : ShimBase<Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper>
    {
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper"/> class.
        ///</summary>
        public ShimIMemberInfoGuidWeakReferenceStructHelper()
        {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper"/> class.
        ///</summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimIMemberInfoGuidWeakReferenceStructHelper(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper"/> type to the
        ///delegated execution.
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no delegate run their real implementation.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper"/> type to <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any call that has no delegate throws.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper"/> type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior attaches to IMemberInfoGuidWeakReferenceStructHelper as a whole and
                // covers every member that has no explicit delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), value);
            }
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoGuidWeakReferenceStructHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Throw ArgumentNullException before binding, so a null target never reaches
            // ShimRuntime.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, ShimIMemberInfoGuidWeakReferenceStructHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoGuidWeakReferenceStructHelper Bind(global::Fentania.Helpers.IWeakReferenceHelper target)
        {
            // This overload binds through IWeakReferenceHelper. The FrameHelper shim has no such
            // overload.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Returns this, so binding can be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, ShimIMemberInfoGuidWeakReferenceStructHelper, global::Fentania.Helpers.IWeakReferenceHelper>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoGuidWeakReferenceStructHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, ShimIMemberInfoGuidWeakReferenceStructHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoGuidWeakReferenceStructHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, ShimIMemberInfoGuidWeakReferenceStructHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Gets or sets the behavior of the .ctor(DevExpress.ExpressApp.DC.IMemberInfo) constructor of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper class when the shimmed type is instantiated.
        ///Affects all instances of the type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, global::DevExpress.ExpressApp.DC.IMemberInfo> ConstructorIMemberInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // A null instance means this constructor delegate affects every
                // IMemberInfoGuidWeakReferenceStructHelper that is created while it is set.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // The Type array is ordered (object, string) to match GetCriteriaEqualsTo(object,
                // string). Swapping or dropping an entry stops the lookup from finding the method.
                // The delegate returns a CriteriaOperator, which the test supplies in place of the
                // real criteria.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoGuidWeakReferenceStructHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), base.Instance, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                            typeof(object),
                            typeof(string)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.GetValue(System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> GetValueObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Only calls to GetValue on base.Instance are redirected. Other instances keep
                // running their real code or fall back to the AllInstances delegate.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoGuidWeakReferenceStructHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), base.Instance, "GetValue", typeof(object), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.SetValue(System.Object,System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object> SetValueObjectObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // SetValue returns nothing, so typeof(void) is given as the return type. The two
                // object entries must stay in the same order as the method's parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoGuidWeakReferenceStructHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), base.Instance, "SetValue", typeof(void), new Type[] {
                            typeof(object),
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Provides access to static indirections in which the target method is different for each instance of the shimmed type.
        ///</summary>
        public static class AllInstances
        {
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper.GetCriteriaEqualsToObjectString"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // A null instance registers the delegate for every instance of the type. The
                    // instance the call was made on arrives as the first delegate argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), null, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                                typeof(object),
                                typeof(string)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.GetValue(System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper.GetValueObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, object, object> GetValueObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // Applies to all instances without their own GetValue delegate. The first
                    // argument is the receiving helper; the second is the object passed to
                    // GetValue.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), null, "GetValue", typeof(object), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper+IMemberInfoGuidWeakReferenceStructHelper.SetValue(System.Object,System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoGuidWeakReferenceStructHelper.SetValueObjectObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, object, object> SetValueObjectObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // The first delegate argument is the helper; the next two are SetValue's
                    // arguments in order.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper), null, "SetValue", typeof(void), new Type[] {
                                typeof(object),
                                typeof(object)});
                }
            }
        }
    }
    
    /// <summary>
    ///Shim type for Fentania.Helpers.IMemberInfoHelper
    ///</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von IMemberInfoHelper")]
    public class ShimIMemberInfoHelper : ShimBase<Fentania.Helpers.IMemberInfoHelper>
    {
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoHelper"/> class.
        ///</summary>
        public ShimIMemberInfoHelper()
        {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoHelper"/> class.
        ///</summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimIMemberInfoHelper(global::Fentania.Helpers.IMemberInfoHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.get_AssociatedMemberInfo() method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.IMemberInfo> AssociatedMemberInfoGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AssociatedMemberInfo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // A getter takes no parameters, so an empty Type array is passed. The member name
                // is the compiled accessor name "get_AssociatedMemberInfo", not the property name.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoHelper, global::DevExpress.ExpressApp.DC.IMemberInfo>(), typeof(global::Fentania.Helpers.IMemberInfoHelper), base.Instance, "get_AssociatedMemberInfo", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoHelper"/> type to the
        ///delegated execution.
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a delegate run their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoHelper"/> type to <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes unplanned calls throw.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoHelper"/> type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the behavior to IMemberInfoHelper for every member that has no explicit
                // delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.IMemberInfoHelper), value);
            }
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Guard against a null target before binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoHelper, ShimIMemberInfoHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoHelper Bind(global::Fentania.Helpers.IWeakReferenceHelper target)
        {
            // Binds the shim through the IWeakReferenceHelper view of the target.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoHelper, ShimIMemberInfoHelper, global::Fentania.Helpers.IWeakReferenceHelper>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoHelper, ShimIMemberInfoHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoHelper, ShimIMemberInfoHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.CalculateMemberPath(System.String) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> CalculateMemberPathString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateMemberPath", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // The string returned by the delegate replaces the result of CalculateMemberPath,
                // but only for base.Instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoHelper, string, string>(), typeof(global::Fentania.Helpers.IMemberInfoHelper), base.Instance, "CalculateMemberPath", typeof(string), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        ///Gets or sets the behavior of the .ctor(DevExpress.ExpressApp.DC.IMemberInfo) constructor of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper class when the shimmed type is instantiated.
        ///Affects all instances of the type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoHelper, global::DevExpress.ExpressApp.DC.IMemberInfo> ConstructorIMemberInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Constructor detours have no instance to bind, so null is passed. The delegate
                // receives the new object and its IMemberInfo argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Parameter order (object, string) must stay exactly as in GetCriteriaEqualsTo for
                // the lookup to match.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.Helpers.IMemberInfoHelper), base.Instance, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                            typeof(object),
                            typeof(string)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.GetValue(System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> GetValueObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Restricted to base.Instance through Uncurrify. Other instances are unaffected.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoHelper), base.Instance, "GetValue", typeof(object), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.SetValue(System.Object,System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object> SetValueObjectObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // typeof(void) matches SetValue, which returns nothing. The two object entries are
                // kept in parameter order.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoHelper), base.Instance, "SetValue", typeof(void), new Type[] {
                            typeof(object),
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Provides access to static indirections in which the target method is different for each instance of the shimmed type.
        ///</summary>
        public static class AllInstances
        {
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.get_AssociatedMemberInfo() method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoHelper.AssociatedMemberInfoGet"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoHelper, global::DevExpress.ExpressApp.DC.IMemberInfo> AssociatedMemberInfoGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_AssociatedMemberInfo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // For all instances, the getter delegate receives only the helper it was
                    // called on, and must return the IMemberInfo to report.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, "get_AssociatedMemberInfo", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.CalculateMemberPath(System.String) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoHelper.CalculateMemberPathString"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoHelper, string, string> CalculateMemberPathString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateMemberPath", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // Covers every IMemberInfoHelper that has no delegate of its own set through
                    // CalculateMemberPathString.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, "CalculateMemberPath", typeof(string), new Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoHelper.GetCriteriaEqualsToObjectString"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // A null instance makes this the fallback for every IMemberInfoHelper without
                    // an instance-level delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                                typeof(object),
                                typeof(string)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.GetValue(System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoHelper.GetValueObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoHelper, object, object> GetValueObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // The first argument is the receiving helper, the second the object passed to
                    // GetValue.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, "GetValue", typeof(object), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoHelper+IMemberInfoHelper.SetValue(System.Object,System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoHelper.SetValueObjectObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoHelper, object, object> SetValueObjectObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // The delegate gets the helper followed by SetValue's two arguments in order.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoHelper), null, "SetValue", typeof(void), new Type[] {
                                typeof(object),
                                typeof(object)});
                }
            }
        }
    }
    
    /// <summary>
    ///Shim type for Fentania.Helpers.IMemberInfoXPWeakReferenceHelper
    ///</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von IMemberInfoXPWeakReferenceHelper")]
    public class ShimIMemberInfoXPWeakReferenceHelper : ShimBase<Fentania.Helpers.IMemberInfoXPWeakReferenceHelper>
    {
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoXPWeakReferenceHelper"/> class.
        ///</summary>
        public ShimIMemberInfoXPWeakReferenceHelper()
        {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="ShimIMemberInfoXPWeakReferenceHelper"/> class.
        ///</summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimIMemberInfoXPWeakReferenceHelper(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoXPWeakReferenceHelper"/> type to the
        ///delegated execution.
        ///</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a delegate run their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoXPWeakReferenceHelper"/> type to <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.
        ///</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any call without a delegate throw.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Sets the static behavior of the <see cref="ShimIMemberInfoXPWeakReferenceHelper"/> type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the behavior to IMemberInfoXPWeakReferenceHelper for all members
                // without their own delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), value);
            }
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoXPWeakReferenceHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Guard against a null target before binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, ShimIMemberInfoXPWeakReferenceHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoXPWeakReferenceHelper Bind(global::Fentania.Helpers.IWeakReferenceHelper target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Returns this after binding, so further Bind calls can be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, ShimIMemberInfoXPWeakReferenceHelper, global::Fentania.Helpers.IWeakReferenceHelper>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoXPWeakReferenceHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, ShimIMemberInfoXPWeakReferenceHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Transforms the specified <paramref name="target"/> instance into a shim.
        ///</summary>
        /// <param name="target">The instance to transform into a shim.</param>
        /// <returns>The shim instance.</returns>
        public ShimIMemberInfoXPWeakReferenceHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, ShimIMemberInfoXPWeakReferenceHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Gets or sets the behavior of the .ctor(DevExpress.ExpressApp.DC.IMemberInfo) constructor of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper class when the shimmed type is instantiated.
        ///Affects all instances of the type.
        ///</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, global::DevExpress.ExpressApp.DC.IMemberInfo> ConstructorIMemberInfo
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // This delegate replaces the IMemberInfo constructor for every instance created
                // while it is set.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Restricted to base.Instance. The (object, string) order must match
                // GetCriteriaEqualsTo.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoXPWeakReferenceHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), base.Instance, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                            typeof(object),
                            typeof(string)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.GetValue(System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> GetValueObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // Only this helper's GetValue calls are redirected.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoXPWeakReferenceHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), base.Instance, "GetValue", typeof(object), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.SetValue(System.Object,System.Object) method.
        ///Affects only the current instance.
        ///</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object> SetValueObjectObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
            set
            {
                // typeof(void) and the ordered (object, object) array identify SetValue exactly.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<IMemberInfoXPWeakReferenceHelper, object, object>(), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), base.Instance, "SetValue", typeof(void), new Type[] {
                            typeof(object),
                            typeof(object)});
            }
        }
        
        /// <summary>
        ///Provides access to static indirections in which the target method is different for each instance of the shimmed type.
        ///</summary>
        public static class AllInstances
        {
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.GetCriteriaEqualsTo(System.Object,System.String) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoXPWeakReferenceHelper.GetCriteriaEqualsToObjectString"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // With a null instance, this delegate applies to all instances that have no
                    // individual GetCriteriaEqualsTo delegate.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), null, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[] {
                                typeof(object),
                                typeof(string)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.GetValue(System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoXPWeakReferenceHelper.GetValueObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, object, object> GetValueObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // The first argument is the helper the call was made on.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), null, "GetValue", typeof(object), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            ///Gets or sets the indirection method for the target of the Fentania.Helpers.IMemberInfoXPWeakReferenceHelper+IMemberInfoXPWeakReferenceHelper.SetValue(System.Object,System.Object) method.
            ///Affects all instances of the type that are not shimmed individually by adding an instance delegate
            ///using the <see cref="ShimIMemberInfoXPWeakReferenceHelper.SetValueObjectObject"/> method.
            ///</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, object, object> SetValueObjectObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", global::Microsoft.QualityTools.Testing.Fakes.Shims.MemberVisibility.All)]
                set
                {
                    // The helper comes first, then SetValue's two arguments in order.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper), null, "SetValue", typeof(void), new Type[] {
                                typeof(object),
                                typeof(object)});
                }
            }
        }
    }
}
