using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.IO;using System.Diagnostics;using System.Reflection;using System.Xml.Serialization;using System.Windows.Forms;using System.Drawing;using System.ComponentModel;using System.Xml;using System.Data;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim class for Fentania.Helpers.ITypeInfoHelper
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von ITypeInfoHelper")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Helpers.ITypeInfoHelper))]
    public class ShimITypeInfoHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<ITypeInfoHelper>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimITypeInfoHelper"/> class
        /// </summary>
        public ShimITypeInfoHelper()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimITypeInfoHelper"/> class
        /// </summary>
        public ShimITypeInfoHelper(ITypeInfoHelper instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior to all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Puts every member of ITypeInfoHelper back on its real implementation.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the static and instance behaviors to not implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without their own detour throw once this is set.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimITypeInfoHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The target is checked for null before anything is bound.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds the IDisposableExt members to the target and returns this shim.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ITypeInfoHelper, Fentania.Helpers.Fakes.ShimITypeInfoHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimITypeInfoHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            // Same null guard as the other overloads.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Only members reached through IDisposableExt2 are bound here.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ITypeInfoHelper, Fentania.Helpers.Fakes.ShimITypeInfoHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimITypeInfoHelper Bind(System.IDisposable target)
        {
            // A null target throws before binding.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Dispose on the shimmed instance reaches the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ITypeInfoHelper, Fentania.Helpers.Fakes.ShimITypeInfoHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Sets the static behavior of the <see cref="T:Fentania.Helpers.Fakes.ShimITypeInfoHelper" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {

            set
            {
                // Attached to the type, so it reaches every instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Helpers.ITypeInfoHelper), value);
            }
        }

        /// <summary>
        /// Sets the fake behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.#ctor(DevExpress.ExpressApp.DC.ITypeInfo)" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ITypeInfoHelper, DevExpress.ExpressApp.DC.ITypeInfo> ConstructorITypeInfo
        {

            // Type-wide constructor detour; it gets the new helper and its ITypeInfo argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The ITypeInfo parameter type picks the constructor overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ITypeInfoHelper), null, ".ctor", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.DC.ITypeInfo)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.FindMember(System.String,System.Boolean)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, System.Boolean, DevExpress.ExpressApp.DC.IMemberInfo> FindMemberStringBoolean
        {

            // The detour gets the member name and the flag and must return the IMemberInfo, or
            // null, that callers receive.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
            set
            {
                // String and Boolean in the type list select this FindMember overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypeInfoHelper, global::System.String, global::System.Boolean, global::DevExpress.ExpressApp.DC.IMemberInfo>(value), typeof(global::Fentania.Helpers.ITypeInfoHelper), Instance, "FindMember", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[]{typeof(global::System.String), typeof(global::System.Boolean)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.get_IsGeneratedType" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> IsGeneratedTypeGet
        {

            // Replaces the IsGeneratedType getter on the wrapped instance only.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsGeneratedType", 20)]
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypeInfoHelper, global::System.Boolean>(value), typeof(global::Fentania.Helpers.ITypeInfoHelper), Instance, "get_IsGeneratedType", typeof(global::System.Boolean), new Type[]{});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.IsPersistent" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> IsPersistent
        {

            // IsPersistent is a method here rather than a property getter, so the method name is
            // given without a get_ prefix.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsPersistent", 20)]
            set
            {
                // No parameters: the detour replaces the parameterless IsPersistent.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypeInfoHelper, global::System.Boolean>(value), typeof(global::Fentania.Helpers.ITypeInfoHelper), Instance, "IsPersistent", typeof(global::System.Boolean), new Type[]{});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.get_MapInheritance" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Xpo.MapInheritanceType> MapInheritanceGet
        {

            // The detour must return an XPO MapInheritanceType value for the wrapped instance.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MapInheritance", 20)]
            set
            {
                // The getter takes no arguments, hence the empty type list.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypeInfoHelper, global::DevExpress.Xpo.MapInheritanceType>(value), typeof(global::Fentania.Helpers.ITypeInfoHelper), Instance, "get_MapInheritance", typeof(global::DevExpress.Xpo.MapInheritanceType), new Type[]{});
            }
        }

        /// <summary>
        /// Defines shims for the instance members of all instances.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.FindMember(System.String,System.Boolean)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.ITypeInfoHelper, System.String, System.Boolean, DevExpress.ExpressApp.DC.IMemberInfo> FindMemberStringBoolean
            {

                // Type-wide FindMember detour; the delegate gets the helper, the name and the
                // flag.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindMember", 20)]
                set
                {
                    // A null instance applies the detour to all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypeInfoHelper), null, "FindMember", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[]{typeof(global::System.String), typeof(global::System.Boolean)});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.get_IsGeneratedType" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.ITypeInfoHelper, System.Boolean> IsGeneratedTypeGet
            {

                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsGeneratedType", 20)]
                set
                {
                    // Type-wide detour of the IsGeneratedType getter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypeInfoHelper), null, "get_IsGeneratedType", typeof(global::System.Boolean), new Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.IsPersistent" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.ITypeInfoHelper, System.Boolean> IsPersistent
            {

                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsPersistent", 20)]
                set
                {
                    // Replaces IsPersistent for every instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypeInfoHelper), null, "IsPersistent", typeof(global::System.Boolean), new Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.ITypeInfoHelper.get_MapInheritance" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.ITypeInfoHelper, DevExpress.Xpo.MapInheritanceType> MapInheritanceGet
            {

                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MapInheritance", 20)]
                set
                {
                    // Type-wide getter detour for MapInheritance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypeInfoHelper), null, "get_MapInheritance", typeof(global::DevExpress.Xpo.MapInheritanceType), new Type[]{});
                }
            }
        }
    }
}
