namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using Fentania.Helpers;
    
    
    /// <summary>
    /// PartnerKlasse für FentaniaModelExtensions.
    /// </summary>
    [ShimClass(typeof(FentaniaModelExtensions))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaModelExtensions")]
    public sealed class ShimFentaniaModelExtensions : ShimBase
    {
        /// <summary>
        /// Only the static members are used; the instance is never created from outside.
        /// </summary>
        private ShimFentaniaModelExtensions()
            : base(typeof(FentaniaModelExtensions))
        {
        }

        /// <summary>
        /// 'Fake Shims' virtuelle Methoden aktiv.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Attaches the current shim behavior to all FentaniaModelExtensions members that have
            // no delegate of their own.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 'Fake Shims' virtuelle Methoden inaktiv.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a delegate of their own throw when called, so calls a test did not
            // set up fail at once.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Verhalten setzen.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(FentaniaModelExtensions), value);
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelExtensions.Fentania(IModelNode)"/>.
        /// </summary>
        public static FakesDelegates.Func<IModelNode, Fentania.Helpers.IModelNodeHelper<IModelNode>> FentaniaIModelNode
        {
            // Both Fentania overloads share the name and the flags 24 (Public 16 plus Static 8).
            // Only the parameter type array below tells them apart.
            [ShimMethod("Fentania", 24)]
            set
            {
                // This binds the IModelNode overload. Setting it leaves the
                // ModelApplicationCreator overload untouched.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelExtensions), "Fentania", typeof(Fentania.Helpers.IModelNodeHelper<IModelNode>), new Type[] { typeof(IModelNode) });
            }
        }

        /// <summary>
        /// Shim für <see cref="FentaniaModelExtensions.Fentania(DevExpress.ExpressApp.Model.Core.ModelApplicationCreator)"/>.
        /// </summary>
        public static FakesDelegates.Func<DevExpress.ExpressApp.Model.Core.ModelApplicationCreator, Fentania.Helpers.ModelApplicationCreatorHelper> FentaniaModelApplicationCreator
        {
            [ShimMethod("Fentania", 24)]
            set
            {
                // This binds the ModelApplicationCreator overload by its exact parameter and
                // return types.
                ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaModelExtensions), "Fentania", typeof(Fentania.Helpers.ModelApplicationCreatorHelper), new Type[] { typeof(DevExpress.ExpressApp.Model.Core.ModelApplicationCreator) });
            }
        }
    }
}
