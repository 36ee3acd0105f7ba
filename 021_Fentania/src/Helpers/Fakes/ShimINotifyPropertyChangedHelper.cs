using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.IO;using System.Diagnostics;using System.Reflection;using System.Xml.Serialization;using System.Windows.Forms;using System.Drawing;using System.ComponentModel;using System.Xml;using System.Data;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shim class for Fentania.Helpers.INotifyPropertyChangedHelper
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von INotifyPropertyChangedHelper")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Helpers.INotifyPropertyChangedHelper))]
    public class ShimINotifyPropertyChangedHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<INotifyPropertyChangedHelper>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimINotifyPropertyChangedHelper"/> class
        /// </summary>
        public ShimINotifyPropertyChangedHelper()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimINotifyPropertyChangedHelper"/> class
        /// </summary>
        public ShimINotifyPropertyChangedHelper(INotifyPropertyChangedHelper instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Assigns the 'Current' behavior to all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Puts every member of the shimmed type back on its real implementation.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the static and instance behaviors to not implemented
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // From now on, members without a detour of their own throw when called.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimINotifyPropertyChangedHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The null check runs before binding, so a bad call leaves the shim unchanged.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Routes the IDisposableExt members to the target; returning this allows chaining.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<INotifyPropertyChangedHelper, Fentania.Helpers.Fakes.ShimINotifyPropertyChangedHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimINotifyPropertyChangedHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            // Null targets are refused as in every Bind overload.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Binds only the IDisposableExt2 members to the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<INotifyPropertyChangedHelper, Fentania.Helpers.Fakes.ShimINotifyPropertyChangedHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the members of the interface to this shim.
        /// </summary>
        /// <param name="target">The implementation whose members are bound to the shimmed instance.</param>
        /// <returns>This shim.</returns>
        public ShimINotifyPropertyChangedHelper Bind(System.IDisposable target)
        {
            // A null target throws before binding.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }

            // Dispose on the shimmed instance is forwarded to the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<INotifyPropertyChangedHelper, Fentania.Helpers.Fakes.ShimINotifyPropertyChangedHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Sets the static behavior of the <see cref="T:Fentania.Helpers.Fakes.ShimINotifyPropertyChangedHelper" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {

            set
            {
                // The behaviour is set on the type, so it reaches every instance, not only the
                // wrapped one.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Helpers.INotifyPropertyChangedHelper), value);
            }
        }

        /// <summary>
        /// Sets the fake behavior of <see cref="M:Fentania.Helpers.INotifyPropertyChangedHelper.#ctor(System.ComponentModel.INotifyPropertyChanged)" />.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.INotifyPropertyChangedHelper, System.ComponentModel.INotifyPropertyChanged> ConstructorINotifyPropertyChanged
        {

            // Type-wide constructor detour; it gets the new helper and the INotifyPropertyChanged
            // source it was built with.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The INotifyPropertyChanged parameter type picks the constructor overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.INotifyPropertyChangedHelper), null, ".ctor", typeof(void), new Type[]{typeof(System.ComponentModel.INotifyPropertyChanged)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.INotifyPropertyChangedHelper.RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.PropertyChangedEventArgs> RaisePropertyChangedPropertyChangedEventArgs
        {

            // Replaces RaisePropertyChanged for the wrapped instance only.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RaisePropertyChanged", 20)]
            set
            {
                // Uncurrify lets the delegate leave out the instance; the runtime fills it in from
                // Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.INotifyPropertyChangedHelper, global::System.ComponentModel.PropertyChangedEventArgs>(value), typeof(global::Fentania.Helpers.INotifyPropertyChangedHelper), Instance, "RaisePropertyChanged", typeof(void), new Type[]{typeof(global::System.ComponentModel.PropertyChangedEventArgs)});
            }
        }

        /// <summary>
        /// Sets the shim behavior of <see cref="M:Fentania.Helpers.INotifyPropertyChangedHelper.&lt;RaisePropertyChanged&gt;b__0(System.Object,System.ComponentModel.PropertyChangedEventArgs)" />.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Object, System.ComponentModel.PropertyChangedEventArgs> _RaisePropertyChangedb__0ObjectPropertyChangedEventArgs
        {

            // This targets a non-public instance method, hence the different flag value and the
            // non-public setter below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<RaisePropertyChanged>b__0", 36)]
            set
            {
                // The member name has to match the runtime method name exactly, angle brackets
                // included, or no method is found.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.INotifyPropertyChangedHelper, global::System.Object, global::System.ComponentModel.PropertyChangedEventArgs>(value), typeof(global::Fentania.Helpers.INotifyPropertyChangedHelper), Instance, "<RaisePropertyChanged>b__0", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::System.ComponentModel.PropertyChangedEventArgs)});
            }
        }

        /// <summary>
        /// Defines shims for the instance members of all instances.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.INotifyPropertyChangedHelper.RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.INotifyPropertyChangedHelper, System.ComponentModel.PropertyChangedEventArgs> RaisePropertyChangedPropertyChangedEventArgs
            {

                // Applies to all instances; the first delegate argument is the helper that raises
                // the event.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RaisePropertyChanged", 20)]
                set
                {
                    // A null instance makes the detour type-wide.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.INotifyPropertyChangedHelper), null, "RaisePropertyChanged", typeof(void), new Type[]{typeof(global::System.ComponentModel.PropertyChangedEventArgs)});
                }
            }

            /// <summary>
            /// Sets the shim behavior of <see cref="M:Fentania.Helpers.INotifyPropertyChangedHelper.&lt;RaisePropertyChanged&gt;b__0(System.Object,System.ComponentModel.PropertyChangedEventArgs)" />.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.INotifyPropertyChangedHelper, System.Object, System.ComponentModel.PropertyChangedEventArgs> _RaisePropertyChangedb__0ObjectPropertyChangedEventArgs
            {

                // Type-wide detour of the non-public method with the same exact name; the flag
                // value marks it non-public.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<RaisePropertyChanged>b__0", 36)]
                set
                {
                    // Must use the non-public setter, since the method is not public.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.INotifyPropertyChangedHelper), null, "<RaisePropertyChanged>b__0", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::System.ComponentModel.PropertyChangedEventArgs)});
                }
            }
        }
    }
}
