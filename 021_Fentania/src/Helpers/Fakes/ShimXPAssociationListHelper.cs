/*
 * Lets a test control the CriteriaOperator that GetFillCriteria of XPAssociationListHelper
 * returns, and replace its constructor, while a ShimsContext is open. A delegate set on an
 * instance of this class acts only on the one wrapped object. The static members and AllInstances
 * act on every object of the type.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.Xpo.Helpers;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Fentania.Helpers;
    using Fentania.Utils;
    
    
    [ShimClass(typeof(XPAssociationListHelper))]
    [DebuggerDisplay("Shim von XPAssociationListHelper")]
    [DebuggerNonUserCode()]
    public class ShimXPAssociationListHelper : ShimBase<XPAssociationListHelper> {
        
        public ShimXPAssociationListHelper() {
        }
        
        public ShimXPAssociationListHelper(XPAssociationListHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Members that have no delegate run as usual.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members that have no delegate throw ShimNotImplementedException.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(XPAssociationListHelper), value);
            }
        }
        
        /// <summary>
        /// Redirects the wrapped object's interface members to target. A null target is refused
        /// before anything is registered, and returning this lets calls chain.
        /// </summary>
        public ShimXPAssociationListHelper Bind(IDisposableExt target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<XPAssociationListHelper, ShimXPAssociationListHelper, IDisposableExt>(this, target);
            return this;
        }
        
        public ShimXPAssociationListHelper Bind(IDisposableExt2 target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<XPAssociationListHelper, ShimXPAssociationListHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        public ShimXPAssociationListHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<XPAssociationListHelper, ShimXPAssociationListHelper, System.IDisposable>(this, target);
            return this;
        }
        
        public static FakesDelegates.Action<XPAssociationListHelper, XPAssociationList> ConstructorXPAssociationList {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Replaces the constructor for all objects created in the context, so the real
                // body does not run. The delegate gets the new object and the XPAssociationList
                // argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(XPAssociationListHelper), null, ".ctor", typeof(void), typeof(XPAssociationList));
            }
        }
        
        public FakesDelegates.Func<CriteriaOperator> GetFillCriteria {
            [ShimMethod("GetFillCriteria", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify gives the parameterless delegate the receiving object as its
                // parameter. Instance restricts the detour, so other XPAssociationListHelper
                // objects still run the real GetFillCriteria.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<XPAssociationListHelper, CriteriaOperator>(), typeof(XPAssociationListHelper), Instance, "GetFillCriteria", typeof(CriteriaOperator));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Func<XPAssociationListHelper, CriteriaOperator> GetFillCriteria {
                [ShimMethod("GetFillCriteria", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Every object's GetFillCriteria returns whatever this delegate returns for
                    // it, and the delegate receives the object as its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(XPAssociationListHelper), null, "GetFillCriteria", typeof(CriteriaOperator));
                }
            }
        }
    }
}
