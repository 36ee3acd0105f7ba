using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.IO;using System.Diagnostics;using System.Reflection;using System.Xml.Serialization;using System.Windows.Forms;using System.Drawing;using System.ComponentModel;using System.Xml;using System.Data;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim class for Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von IMemberInfoXPWeakReferenceStructHelper")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper))]
    public class ShimIMemberInfoXPWeakReferenceStructHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<IMemberInfoXPWeakReferenceStructHelper>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimIMemberInfoXPWeakReferenceStructHelper"/> class
        /// </summary>
        public ShimIMemberInfoXPWeakReferenceStructHelper()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimIMemberInfoXPWeakReferenceStructHelper"/> class
        /// </summary>
        public ShimIMemberInfoXPWeakReferenceStructHelper(IMemberInfoXPWeakReferenceStructHelper instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior to all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Redirects every method of the shimmed type to its real implementation, undoing
            // detours set earlier on this type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the static and instance behaviors to not implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any member of the shimmed type without its own detour throws when
            // called.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIMemberInfoXPWeakReferenceStructHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // A null target is rejected up front so the failure names the argument instead of
            // surfacing later inside the shim runtime.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Maps the members that the type implements through IDisposableExt onto the target, so
            // calls on the shimmed instance reach the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IMemberInfoXPWeakReferenceStructHelper, Fentania.Helpers.Fakes.ShimIMemberInfoXPWeakReferenceStructHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIMemberInfoXPWeakReferenceStructHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            // Same null guard as the other Bind overloads; each overload checks its own argument
            // before binding.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds only the members reached through IDisposableExt2; members from the other
            // interfaces keep their current behaviour.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IMemberInfoXPWeakReferenceStructHelper, Fentania.Helpers.Fakes.ShimIMemberInfoXPWeakReferenceStructHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIMemberInfoXPWeakReferenceStructHelper Bind(Fentania.Helpers.IWeakReferenceHelper target)
        {
            // Null is refused here as in every Bind overload.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Routes the IWeakReferenceHelper members of the shimmed instance to the target; the
            // shim is returned so Bind calls can be chained.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IMemberInfoXPWeakReferenceStructHelper, Fentania.Helpers.Fakes.ShimIMemberInfoXPWeakReferenceStructHelper, Fentania.Helpers.IWeakReferenceHelper>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIMemberInfoXPWeakReferenceStructHelper Bind(System.IDisposable target)
        {
            // A null target throws at once rather than leaving a half-bound shim.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds the Dispose member to the target, so disposing the shimmed instance calls the
            // target's Dispose.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IMemberInfoXPWeakReferenceStructHelper, Fentania.Helpers.Fakes.ShimIMemberInfoXPWeakReferenceStructHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Sets the static behavior of the <see cref="T:Fentania.Helpers.Fakes.ShimIMemberInfoXPWeakReferenceStructHelper" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {

            // Write-only: the behaviour is attached to the shimmed type and cannot be read back
            // through this property.
            set
            {
                // The behaviour applies to every instance of the shimmed type, not only the one
                // wrapped by this shim.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), value);
            }
        }

        /// <summary>
        /// Sets the fake behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.#ctor(DevExpress.ExpressApp.DC.IMemberInfo)" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, DevExpress.ExpressApp.DC.IMemberInfo> ConstructorIMemberInfo
        {

            // The constructor detour is static and type-wide, so it runs for every new instance;
            // it gets the new object and the IMemberInfo argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance means the detour is not tied to one object; the parameter list
                // picks the IMemberInfo overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), null, ".ctor", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.DC.IMemberInfo)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.GetCriteriaEqualsTo(System.Object,System.String)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Object, System.String, DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
        {

            // Set on one shim, this detour affects only the wrapped instance; AllInstances holds
            // the type-wide form.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", 20)]
            set
            {
                // Uncurrify adds the instance as a leading parameter, so the delegate can be
                // written without it and still be matched to Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, global::System.Object, global::System.String, global::DevExpress.Data.Filtering.CriteriaOperator>(value), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), Instance, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{typeof(global::System.Object), typeof(global::System.String)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.GetValue(System.Object)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Object, System.Object> GetValueObject
        {

            // The detour replaces GetValue for this instance only and must return the value the
            // caller will see.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
            set
            {
                // The single object parameter in the type list selects which GetValue overload is
                // detoured.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, global::System.Object, global::System.Object>(value), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), Instance, "GetValue", typeof(global::System.Object), new Type[]{typeof(global::System.Object)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.SetValue(System.Object,System.Object)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Object, System.Object> SetValueObjectObject
        {

            // Detours SetValue on this instance; the delegate gets the target object first and the
            // new value second.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 20)]
            set
            {
                // The return type void plus two object parameters identify the method signature
                // being replaced.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, global::System.Object, global::System.Object>(value), typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), Instance, "SetValue", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::System.Object)});
            }
        }

        /// <summary>
        /// Defines shims for the instance members of all instances.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.GetCriteriaEqualsTo(System.Object,System.String)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, System.Object, System.String, DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString
            {

                // Here the delegate takes the instance explicitly, because one detour serves every
                // instance of the type.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetCriteriaEqualsTo", 20)]
                set
                {
                    // Passing null as the instance makes this detour apply type-wide, unlike the
                    // per-instance property above.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), null, "GetCriteriaEqualsTo", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{typeof(global::System.Object), typeof(global::System.String)});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.GetValue(System.Object)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, System.Object, System.Object> GetValueObject
            {

                // Applies to all instances; a per-instance detour set through a shim takes its
                // place for that instance.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
                set
                {
                    // The object parameter in the type list picks the GetValue overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), null, "GetValue", typeof(global::System.Object), new Type[]{typeof(global::System.Object)});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper.SetValue(System.Object,System.Object)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, System.Object, System.Object> SetValueObjectObject
            {

                // Type-wide detour of SetValue; the first delegate argument is the instance being
                // written through.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetValue", 20)]
                set
                {
                    // No instance is passed, so every instance of the shimmed type is redirected.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper), null, "SetValue", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::System.Object)});
                }
            }
        }
    }
}
