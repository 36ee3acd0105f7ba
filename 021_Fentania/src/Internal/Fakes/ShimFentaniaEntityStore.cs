using System;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Internal;

namespace Fentania.Internal.Fakes
{

    /// <summary>A Shim type for Fentania.Internal.FentaniaEntityStore</summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaEntityStore")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Internal.FentaniaEntityStore))]
    public class ShimFentaniaEntityStore : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Internal.FentaniaEntityStore>
    {

        /// <summary>Initializes a new instance of the <see cref="ShimFentaniaEntityStore"/> class.</summary>
        public ShimFentaniaEntityStore()
            : base()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ShimFentaniaEntityStore"/> class.</summary>
        /// <param name="instance">This object will be used by the shim <see cref="FentaniaEntityStore" /> as 'target'.</param>
        public ShimFentaniaEntityStore(global::Fentania.Internal.FentaniaEntityStore instance)
            : base(instance)
        {
        }

        /// <summary>Specifies the behavior for xs by detouring calls to hooks, stubs ...</summary>
        public static void BehaveAsCurrent()
        {
            // Calls with no delegate assigned run the real FentaniaEntityStore code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Specifies the behavior for xs by detouring calls to hooks, stubs ...</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member with no delegate assigned throws, which exposes paths a test did not set
            // up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>The default <see cref="IShimBehavior" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // This attaches to the type, not to one instance, so it changes the fallback for every
            // FentaniaEntityStore until the shim context is disposed.
            set { global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Internal.FentaniaEntityStore), value); }
        }

        /// <summary>Enables you to bind the second object (<paramref name="target"/>) to the same shim <see cref="ShimFentaniaEntityStore" />.</summary>
        /// <param name="target">The new target of the shim <see cref="FentaniaEntityStore" />.</param>
        /// <returns>A shim for <paramref name="target"/>.</returns>
        public ShimFentaniaEntityStore Bind(global::DevExpress.ExpressApp.DC.IEntityStore target)
        {
            // A null target is rejected before binding, so the shim runtime never records a
            // binding without an object.
            if (target == null)
                throw new global::System.ArgumentNullException("target");

            // Calls made through the IEntityStore interface on the target go to this shim's
            // delegates.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Internal.FentaniaEntityStore, ShimFentaniaEntityStore, global::DevExpress.ExpressApp.DC.IEntityStore>(this, target);
            return this;
        }

        /// <summary>Enables you to bind the second object (<paramref name="target"/>) to the same shim <see cref="ShimFentaniaEntityStore" />.</summary>
        /// <param name="target">The new target of the shim <see cref="FentaniaEntityStore" />.</param>
        /// <returns>A shim for <paramref name="target"/>.</returns>
        public ShimFentaniaEntityStore Bind(global::System.IDisposable target)
        {
            if (target == null)
                throw new global::System.ArgumentNullException("target");

            // Binding through IDisposable reroutes only interface-dispatched Dispose calls. The
            // public Dispose shim below covers direct calls.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Internal.FentaniaEntityStore, ShimFentaniaEntityStore, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Sets the shim of the constructor of <see cref="FentaniaEntityStore" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Internal.FentaniaEntityStore> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The null instance means the detour applies to every construction of
                // FentaniaEntityStore, not just to one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, ".ctor", typeof(void));
            }
        }
        /// <summary>Sets the shim of IEntityStore.CanRegister for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> DevExpressExpressAppDCIEntityStoreCanRegisterType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.CanRegister", 36)]
            set
            {
                // Uncurrify adds the instance parameter the runtime expects. Passing base.Instance
                // limits the detour to this one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore, global::System.Type, bool>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "DevExpress.ExpressApp.DC.IEntityStore.CanRegister", typeof(bool), typeof(global::System.Type));
            }
        }
        /// <summary>Sets the shim of IEntityStore.GetOriginalType for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Type> DevExpressExpressAppDCIEntityStoreGetOriginalTypeType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.GetOriginalType", 36)]
            set
            {
                // The method name carries the interface prefix because the member is an explicit
                // interface implementation, which is why the non-public setter is used.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore, global::System.Type, global::System.Type>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "DevExpress.ExpressApp.DC.IEntityStore.GetOriginalType", typeof(global::System.Type), typeof(global::System.Type));
            }
        }
        /// <summary>Sets the shim of IEntityStore.RegisterEntity for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type> DevExpressExpressAppDCIEntityStoreRegisterEntityType
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.RegisterEntity", 36)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore, global::System.Type>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "DevExpress.ExpressApp.DC.IEntityStore.RegisterEntity", typeof(void), typeof(global::System.Type));
            }
        }
        /// <summary>Sets the shim of IEntityStore.Reset for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DevExpressExpressAppDCIEntityStoreReset
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.Reset", 36)]
            set
            {
                // Reset takes no arguments, so only the instance is added by Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "DevExpress.ExpressApp.DC.IEntityStore.Reset", typeof(void));
            }
        }
        /// <summary>Sets the shim of FentaniaEntityStore.Dispose for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 20)]
            set
            {
                // Dispose is public on the class itself, so it goes through the public-instance
                // setter, unlike the IEntityStore members.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "Dispose", typeof(void));
            }
        }
        /// <summary>Sets the shim of FentaniaEntityStore.Init which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> Init
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Init", 24)]
            set
            {
                // Init is static, so this replacement holds for the whole process under the shim
                // context, not per instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaEntityStore), "Init", typeof(bool));
            }
        }
        /// <summary>Sets the shim of FentaniaEntityStore.add_OnXafTypesInfoReset which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Action> OnXafTypesInfoResetAddAction
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_OnXafTypesInfoReset", 24)]
            set
            {
                // This replaces the event's add accessor. A handler passed while this shim is
                // active is not subscribed unless the delegate does that itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaEntityStore), "add_OnXafTypesInfoReset", typeof(void), typeof(global::System.Action));
            }
        }
        /// <summary>Sets the shim of FentaniaEntityStore.remove_OnXafTypesInfoReset which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Action> OnXafTypesInfoResetRemoveAction
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_OnXafTypesInfoReset", 24)]
            set
            {
                // Replacing remove without replacing add leaves handlers that are attached for
                // real but cannot be detached through the shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Internal.FentaniaEntityStore), "remove_OnXafTypesInfoReset", typeof(void), typeof(global::System.Action));
            }
        }
        /// <summary>Sets the shim of IEntityStore.get_RegisteredEntities for the shimmed instance of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> RegisteredEntitiesDevExpressExpressAppDCIEntityStoreget
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.get_RegisteredEntities", 36)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Internal.FentaniaEntityStore, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Internal.FentaniaEntityStore), base.Instance, "DevExpress.ExpressApp.DC.IEntityStore.get_RegisteredEntities", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>));
            }
        }
        /// <summary>Sets the static constructor of FentaniaEntityStore shim to a user provided delegate to enable shimming of static constructors  <see cref="FentaniaEntityStore" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set
            {
                // Assigning this replaces the type initializer. It only matters if set before the
                // type is first touched, because the runtime runs a static constructor at most
                // once.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Internal.FentaniaEntityStore), ".cctor", typeof(void));
            }
        }

        /// <summary>Defines shims for all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
        public static class AllInstances
        {
            /// <summary>Sets the shim of IEntityStore.CanRegister which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Internal.FentaniaEntityStore, global::System.Type, bool> DevExpressExpressAppDCIEntityStoreCanRegisterType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.CanRegister", 36)]
                set
                {
                    // These delegates take the instance explicitly and apply to all objects. A
                    // per-instance shim set through a ShimFentaniaEntityStore object is a separate
                    // registration on the same method.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "DevExpress.ExpressApp.DC.IEntityStore.CanRegister", typeof(bool), typeof(global::System.Type));
                }
            }
            /// <summary>Sets the shim of IEntityStore.GetOriginalType which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Internal.FentaniaEntityStore, global::System.Type, global::System.Type> DevExpressExpressAppDCIEntityStoreGetOriginalTypeType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.GetOriginalType", 36)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "DevExpress.ExpressApp.DC.IEntityStore.GetOriginalType", typeof(global::System.Type), typeof(global::System.Type));
                }
            }
            /// <summary>Sets the shim of IEntityStore.RegisterEntity which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Internal.FentaniaEntityStore, global::System.Type> DevExpressExpressAppDCIEntityStoreRegisterEntityType
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.RegisterEntity", 36)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "DevExpress.ExpressApp.DC.IEntityStore.RegisterEntity", typeof(void), typeof(global::System.Type));
                }
            }
            /// <summary>Sets the shim of IEntityStore.Reset which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Internal.FentaniaEntityStore> DevExpressExpressAppDCIEntityStoreReset
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.Reset", 36)]
                set
                {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "DevExpress.ExpressApp.DC.IEntityStore.Reset", typeof(void));
                }
            }
            /// <summary>Sets the shim of FentaniaEntityStore.Dispose which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Internal.FentaniaEntityStore> Dispose
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 20)]
                set
                {
                    // This applies to every FentaniaEntityStore, including instances created by code
                    // under test that a test never sees.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "Dispose", typeof(void));
                }
            }
            /// <summary>Sets the shim of IEntityStore.get_RegisteredEntities which affects all instances of <see cref="global::Fentania.Internal.FentaniaEntityStore" />.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Internal.FentaniaEntityStore, global::System.Collections.Generic.IEnumerable<global::System.Type>> RegisteredEntitiesDevExpressExpressAppDCIEntityStoreget
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DevExpress.ExpressApp.DC.IEntityStore.get_RegisteredEntities", 36)]
                set
                {
                    // This replaces the getter of the explicitly implemented RegisteredEntities
                    // property. The returned sequence is handed to callers as is.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Internal.FentaniaEntityStore), null, "DevExpress.ExpressApp.DC.IEntityStore.get_RegisteredEntities", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>));
                }
            }
        }
    }
}
