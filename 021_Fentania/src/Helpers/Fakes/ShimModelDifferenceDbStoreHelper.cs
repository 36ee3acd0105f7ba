/*
 * Lets tests replace members of ModelDifferenceDbStoreHelper through the Microsoft Fakes shim
 * runtime. Assigning a delegate to one of the setter-only properties registers that delegate with
 * ShimRuntime as the detour for one named member. Setters on a shim object register for the single
 * object held in base.Instance, while the setters in AllInstances pass null and so apply to every
 * object of the type. The static Behave methods and Behavior decide what members without a
 * delegate do. The Bind overloads route interface calls of the shimmed object to a given
 * implementation.
 */
namespace Fentania.Helpers.Fakes
{
    using global::DevExpress.ExpressApp;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::Fentania.Utils;
    
    
    /// <summary>
    /// Shim-Typ für die Typ <see cref="T:Fentania.Helpers.ModelDifferenceDbStoreHelper" />.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelDifferenceDbStoreHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelDifferenceDbStoreHelper")]
    public class ShimModelDifferenceDbStoreHelper : ShimBase<global::Fentania.Helpers.ModelDifferenceDbStoreHelper>
    {
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        public ShimModelDifferenceDbStoreHelper()
        {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        /// <param name="instance">Die zugrunde liegende Shim instance.</param>
        public ShimModelDifferenceDbStoreHelper(global::Fentania.Helpers.ModelDifferenceDbStoreHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Replaces the Application getter for the wrapped instance only; the delegate takes no
        /// arguments because this shim already fixes which object it serves.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication> ApplicationGet
        {
            [ShimMethodAttribute("get_Application", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adapts the argument-free Func<XafApplication> to the
                // Func<ModelDifferenceDbStoreHelper, XafApplication> shape the runtime expects.
                // Passing base.Instance limits the detour to that object, and the trailing type
                // names the getter's return type so the right member is matched.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelDifferenceDbStoreHelper, XafApplication>(value), typeof(ModelDifferenceDbStoreHelper), base.Instance, "get_Application", typeof(XafApplication));
            }
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Attaches CurrentProxy to the whole type, so members with no delegate assigned follow
            // whatever ShimBehaviors.Current is at the moment they are called, not one fixed
            // behavior.
            ShimBehaviors.AttachToType(typeof(ModelDifferenceDbStoreHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With this behavior, any member of the type that has no delegate assigned throws when
            // called, so a test notices calls it did not plan for.
            ShimBehaviors.AttachToType(typeof(ModelDifferenceDbStoreHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Legt das Verhalten für diesen Shim-Typ fest.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Same attachment as the two methods above, but with a behavior the caller
                // chooses; it acts on the whole type, not only on this shim's instance.
                ShimBehaviors.AttachToType(typeof(ModelDifferenceDbStoreHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:DevExpress.ExpressApp.IDisposableExt" />.</param>
        public ShimModelDifferenceDbStoreHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // The check runs before ShimRuntime is reached, so a null target fails with
            // ArgumentNullException and nothing is bound.
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // The generic arguments name the shimmed type, this shim type and the interface; after
            // the call, the instance's IDisposableExt members are served by target.
            ShimRuntime.Bind<ModelDifferenceDbStoreHelper, ShimModelDifferenceDbStoreHelper, IDisposableExt>(this, target);
            // Returning this allows chaining, e.g. new
            // ShimModelDifferenceDbStoreHelper(helper).Bind(a).Bind(b) to bind two interfaces in
            // one expression.
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:Fentania.Utils.IDisposableExt2" />.</param>
        public ShimModelDifferenceDbStoreHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ModelDifferenceDbStoreHelper, ShimModelDifferenceDbStoreHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:System.IDisposable" />.</param>
        public ShimModelDifferenceDbStoreHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ModelDifferenceDbStoreHelper, ShimModelDifferenceDbStoreHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static because no object exists before a constructor runs; the delegate receives the
        /// object under construction and the ModelDifferenceDbStore argument, and runs in place of
        /// the constructor.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ModelDifferenceDbStoreHelper, global::DevExpress.ExpressApp.ModelDifferenceDbStore> ConstructorModelDifferenceDbStore
        {
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A null instance together with typeof(void) and the single parameter type
                // ModelDifferenceDbStore selects the public constructor that takes that argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelDifferenceDbStoreHelper), null, ".ctor", typeof(void), typeof(ModelDifferenceDbStore));
            }
        }
        
        public FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace, global::DevExpress.ExpressApp.IModelDifference> FindModelDifferenceIObjectSpace
        {
            [ShimMethodAttribute("FindModelDifference", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // After the member name come the return type first and then the parameter types,
                // following FindModelDifference's signature: IModelDifference returned for one
                // IObjectSpace parameter.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelDifferenceDbStoreHelper, IObjectSpace, IModelDifference>(value), typeof(ModelDifferenceDbStoreHelper), base.Instance, "FindModelDifference", typeof(IModelDifference), typeof(IObjectSpace));
            }
        }
        
        public FakesDelegates.Func<global::System.Type> ModelDifferenceTypeGet
        {
            [ShimMethodAttribute("get_ModelDifferenceType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A getter has no parameters, so only its return type, Type, follows the member
                // name.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelDifferenceDbStoreHelper, Type>(value), typeof(ModelDifferenceDbStoreHelper), base.Instance, "get_ModelDifferenceType", typeof(Type));
            }
        }
        
        /// <summary>
        /// Definiert ein Shim-Placeholderobjekt für den Typ <see cref="T:Fentania.Helpers.ModelDifferenceDbStoreHelper" />, dessen Verhalten für alle Instanzen gilt.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Unlike the instance-level property, this delegate receives the
            /// ModelDifferenceDbStoreHelper being called as its first argument, because one
            /// delegate serves every instance.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelDifferenceDbStoreHelper, global::DevExpress.ExpressApp.XafApplication> ApplicationGet
            {
                [ShimMethodAttribute("get_Application", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Null in place of an instance registers the detour for all objects of the
                    // type; no Uncurrify is needed because the delegate already takes the
                    // instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelDifferenceDbStoreHelper), null, "get_Application", typeof(XafApplication));
                }
            }
            
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelDifferenceDbStoreHelper, global::DevExpress.ExpressApp.IObjectSpace, global::DevExpress.ExpressApp.IModelDifference> FindModelDifferenceIObjectSpace
            {
                [ShimMethodAttribute("FindModelDifference", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // Same type order as the instance-level registration: return type
                    // IModelDifference, then the IObjectSpace parameter.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelDifferenceDbStoreHelper), null, "FindModelDifference", typeof(IModelDifference), typeof(IObjectSpace));
                }
            }
            
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelDifferenceDbStoreHelper, global::System.Type> ModelDifferenceTypeGet
            {
                [ShimMethodAttribute("get_ModelDifferenceType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelDifferenceDbStoreHelper), null, "get_ModelDifferenceType", typeof(Type));
                }
            }
        }
    }
}
