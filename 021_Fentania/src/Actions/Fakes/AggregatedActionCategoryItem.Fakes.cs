/*
 * Replaces members of AggregatedActionCategoryItem at run time with test-supplied delegates
 * through the Microsoft Fakes shim runtime. Each write-only property hands its delegate to
 * ShimRuntime.SetShimPublicInstance, together with the member name, return type and parameter
 * types that pick the exact member to detour. Properties on a shim object pass its Instance, so
 * only that object is affected. Those in AllInstances, and the constructor property, pass null and
 * affect every object of the type. Behavior, BehaveAsCurrent and BehaveAsNotImplemented set what
 * the type does for members given no delegate, and Bind redirects a whole interface to another
 * object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

using DevExpress.ExpressApp.Actions;
using Fentania.Model;

namespace Fentania.Actions.Fakes
{
    /// <summary>Shim type of Fentania.Actions.AggregatedActionCategoryItem</summary>
    [DebuggerDisplay("Shim von AggregatedActionCategoryItem")]
    [DebuggerNonUserCode, ShimClass(typeof(AggregatedActionCategoryItem))]
    public class ShimAggregatedActionCategoryItem : ShimBase<AggregatedActionCategoryItem>
    {
        /// <summary>
        /// With no argument, the base class supplies the Instance that the per-object setters below
        /// detour.
        /// </summary>
        public ShimAggregatedActionCategoryItem()
        {
        }
    
        /// <summary>
        /// Wraps an existing object, so the per-object setters affect only that object and leave
        /// others of the type unchanged.
        /// </summary>
        public ShimAggregatedActionCategoryItem(AggregatedActionCategoryItem instance) : base(instance)
        {
        }

        /// <summary>Behave as the fake Current implementation is a proxy object to the real instance.</summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Behave as not implemeneted: Throws a NotImplementedException or NotSupportedException</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Change the behavior of all (exisiting and collected) shim instances.</summary> 
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the type, not to this shim object, so one call
                // changes the fallback for every instance.
                ShimBehaviors.AttachToType(typeof(AggregatedActionCategoryItem),value);
            }
        }

        public ShimAggregatedActionCategoryItem Bind(ISupportClientScripts target)
        {
            // A null target is rejected before anything is registered with the runtime.
            if(target==null) throw new ArgumentNullException("target");
            // Routes the instance's ISupportClientScripts members to target; returning this lets a
            // test chain Bind with further setters.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<AggregatedActionCategoryItem, ShimAggregatedActionCategoryItem, ISupportClientScripts>(this, target);
                return this;
        }
        /// <summary>
        /// Setters here register with a null instance, so the delegate runs for every
        /// AggregatedActionCategoryItem and takes the object it was called on as its first
        /// argument.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Faked method <c>get_CategoryItems</c></summary>
            public static FakesDelegates.Func<AggregatedActionCategoryItem, System.Collections.Generic.ICollection<AggregatedActionCategoryItem>> CategoryItemsGet
            {
                // The empty type array selects the getter with no parameters; the delegate's
                // return value replaces the CategoryItems collection for every object.
                [ShimMethod("get_CategoryItems", 20)]
                set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionCategoryItem), null, "get_CategoryItems", typeof(System.Collections.Generic.ICollection<AggregatedActionCategoryItem>), new global::System.Type[] {
                        }); }
            }

            /// <summary>Faked method <c>get_EmptyItemsBehavior</c></summary>
            public static FakesDelegates.Func<AggregatedActionCategoryItem, EmptyItemsBehavior> EmptyItemsBehaviorGet
            {
                [ShimMethod("get_EmptyItemsBehavior", 20)]
                set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionCategoryItem), null, "get_EmptyItemsBehavior", typeof(DevExpress.ExpressApp.Actions.EmptyItemsBehavior), new global::System.Type[] {
                        }); }
            }

            /// <summary>Faked method <c>set_EmptyItemsBehavior</c></summary>
            public static FakesDelegates.Action<AggregatedActionCategoryItem, EmptyItemsBehavior> EmptyItemsBehaviorSetEmptyItemsBehavior
            {
                // The void return type and the single EmptyItemsBehavior entry in the type array
                // select the setter; the delegate receives the object and the value being assigned
                // in place of the original setter body.
                [ShimMethod("set_EmptyItemsBehavior", 20)]
                set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionCategoryItem), null, "set_EmptyItemsBehavior", typeof(void), new global::System.Type[] {
                        typeof(DevExpress.ExpressApp.Actions.EmptyItemsBehavior)}); }
            }

        }

        /// <summary>Faked method <c>get_CategoryItems</c></summary>
        public FakesDelegates.Func<System.Collections.Generic.ICollection<AggregatedActionCategoryItem>> CategoryItemsGet
        {
            // Uncurrify turns the argument-less delegate into one that also takes the object, and
            // base.Instance limits the detour to this shim's object; for example, an empty list
            // returned here is seen only through this instance's CategoryItems.
            [ShimMethod("get_CategoryItems", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value.Uncurrify<AggregatedActionCategoryItem, global::System.Collections.Generic.ICollection<AggregatedActionCategoryItem>>(), typeof(AggregatedActionCategoryItem), base.Instance, "get_CategoryItems", typeof(System.Collections.Generic.ICollection<AggregatedActionCategoryItem>), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked constructor <c>.ctor(Fentania.Model.IModelCategoryLink)</c></summary>
        public static FakesDelegates.Action<AggregatedActionCategoryItem, IModelCategoryLink> ConstructorIModelCategoryLink
        {
            // Static because no object exists before construction; the delegate receives the new
            // object and the IModelCategoryLink argument, and the null target applies it to every
            // construction through this overload.
            [ShimMethod(".ctor", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value, typeof(AggregatedActionCategoryItem), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(Fentania.Model.IModelCategoryLink)}); }
        }

        /// <summary>Faked method <c>get_EmptyItemsBehavior</c></summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Actions.EmptyItemsBehavior> EmptyItemsBehaviorGet
        {
            [ShimMethod("get_EmptyItemsBehavior", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value.Uncurrify<AggregatedActionCategoryItem, DevExpress.ExpressApp.Actions.EmptyItemsBehavior>(), typeof(AggregatedActionCategoryItem), base.Instance, "get_EmptyItemsBehavior", typeof(DevExpress.ExpressApp.Actions.EmptyItemsBehavior), new global::System.Type[] {
                        }); }
        }

        /// <summary>Faked method <c>set_EmptyItemsBehavior</c></summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.EmptyItemsBehavior> EmptyItemsBehaviorSetEmptyItemsBehavior
        {
            // Same name, void return and single parameter type as the AllInstances setter, but
            // registered for this shim's object only, after Uncurrify adds the object parameter.
            [ShimMethod("set_EmptyItemsBehavior", 20)]
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate) value.Uncurrify<AggregatedActionCategoryItem, DevExpress.ExpressApp.Actions.EmptyItemsBehavior>(), typeof(AggregatedActionCategoryItem), base.Instance, "set_EmptyItemsBehavior", typeof(void), new global::System.Type[] {
                        typeof(DevExpress.ExpressApp.Actions.EmptyItemsBehavior)}); }
        }
    }
}
