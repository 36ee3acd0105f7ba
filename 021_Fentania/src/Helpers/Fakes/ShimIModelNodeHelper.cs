using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.IO;using System.Diagnostics;using System.Reflection;using System.Xml.Serialization;using System.Windows.Forms;using System.Drawing;using System.ComponentModel;using System.Xml;using System.Data;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim class for Fentania.Helpers.IModelNodeHelper'1
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von IModelNodeHelper`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Helpers.IModelNodeHelper<>))]
    public class ShimIModelNodeHelper<T> : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<IModelNodeHelper<T>> where T : DevExpress.ExpressApp.Model.IModelNode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimIModelNodeHelper{T}"/> class
        /// </summary>
        public ShimIModelNodeHelper()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimIModelNodeHelper{T}"/> class
        /// </summary>
        public ShimIModelNodeHelper(IModelNodeHelper<T> instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior to all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Redirects every member of IModelNodeHelper<T> for this T back to the real
            // implementation.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the static and instance behaviors to not implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Calls to members without their own detour throw after this; the setting is made per
            // closed generic type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIModelNodeHelper<T> Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The target must not be null; the check runs before anything is bound.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds the IDisposableExt members of the shimmed instance to the target and returns
            // this shim for chaining.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IModelNodeHelper<T>, Fentania.Helpers.Fakes.ShimIModelNodeHelper<T>, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIModelNodeHelper<T> Bind(Fentania.Utils.IDisposableExt2 target)
        {
            // Null is rejected as in the other Bind overloads.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Only the IDisposableExt2 members are bound; other members keep their current
            // behaviour.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IModelNodeHelper<T>, Fentania.Helpers.Fakes.ShimIModelNodeHelper<T>, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimIModelNodeHelper<T> Bind(System.IDisposable target)
        {
            // A null target throws before binding.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds Dispose to the target, so disposing the shimmed instance calls the target's
            // Dispose.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IModelNodeHelper<T>, Fentania.Helpers.Fakes.ShimIModelNodeHelper<T>, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Sets the static behavior of the <see cref="T:Fentania.Helpers.Fakes.ShimIModelNodeHelper`1" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {

            set
            {
                // Attaches to the closed type for the current T only; other type arguments keep
                // their own behaviour.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Helpers.IModelNodeHelper<T>), value);
            }
        }

        /// <summary>
        /// Sets the fake behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.#ctor(`0)" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.IModelNodeHelper<T>, T> ConstructorT0
        {

            // The constructor detour runs for every instance built with this T and gets the new
            // object and the node argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // typeof(T) in the parameter list picks the constructor that takes the node,
                // closed over the current T.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.IModelNodeHelper<T>), null, ".ctor", typeof(void), new Type[]{typeof(T)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.GetValue``1(System.Linq.Expressions.Expression{System.Func{`0,``0}})" />.
        /// </summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
        public void GetValueOf1ExpressionOfFuncOfT0M0<TMember>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, TMember>>, TMember> shim)
        {
            // GetValue is generic, so its type argument has to be passed explicitly to pick which
            // closed method is detoured.
            System.Type[] __TMember = new Type[1];
            __TMember[0] = typeof(TMember);
            // Each TMember needs its own call; a detour set for one TMember does not cover
            // another.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IModelNodeHelper<T>, global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>, TMember>(shim), typeof(Fentania.Helpers.IModelNodeHelper<T>), Instance, "GetValue", __TMember, typeof(TMember), new Type[]{typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>)});
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.get_Id" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> IdGet
        {

            // Replaces the Id getter for the wrapped instance only.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Id", 20)]
            set
            {
                // An empty parameter list matches the getter, which takes no arguments.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IModelNodeHelper<T>, global::System.String>(value), typeof(global::Fentania.Helpers.IModelNodeHelper<T>), Instance, "get_Id", typeof(global::System.String), new Type[]{});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.set_Id(System.String)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> IdSetString
        {

            // Replaces the Id setter for the wrapped instance; the delegate gets the new string.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Id", 20)]
            set
            {
                // The string parameter and void return identify the setter method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.IModelNodeHelper<T>, global::System.String>(value), typeof(global::Fentania.Helpers.IModelNodeHelper<T>), Instance, "set_Id", typeof(void), new Type[]{typeof(global::System.String)});
            }
        }

        /// <summary>
        /// Defines shims for the instance members of all instances.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.GetValue``1(System.Linq.Expressions.Expression{System.Func{`0,``0}})" />.
            /// </summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetValue", 20)]
            public static void GetValueOf1ExpressionOfFuncOfT0M0<TMember>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.IModelNodeHelper<T>, System.Linq.Expressions.Expression<System.Func<T, TMember>>, TMember> shim)
            {
                // As with the instance form, the method type argument is passed separately from
                // the interface's T.
                System.Type[] __TMember = new Type[1];
                __TMember[0] = typeof(TMember);
                // A null instance makes the detour apply to every instance, but only for this T
                // and TMember pair.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(Fentania.Helpers.IModelNodeHelper<T>), null, "GetValue", __TMember, typeof(TMember), new Type[]{typeof(global::System.Linq.Expressions.Expression<global::System.Func<T, TMember>>)});
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.get_Id" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.IModelNodeHelper<T>, System.String> IdGet
            {

                // Applies to all instances; the delegate gets the instance as its first argument.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Id", 20)]
                set
                {
                    // Type-wide getter detour, scoped to the current closed T.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IModelNodeHelper<T>), null, "get_Id", typeof(global::System.String), new Type[]{});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.IModelNodeHelper`1.set_Id(System.String)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.IModelNodeHelper<T>, System.String> IdSetString
            {

                // Applies to all instances; the delegate gets the instance and then the new Id.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Id", 20)]
                set
                {
                    // A null instance means the setter is replaced for every instance of this
                    // closed type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.IModelNodeHelper<T>), null, "set_Id", typeof(void), new Type[]{typeof(global::System.String)});
                }
            }
        }
    }
}
