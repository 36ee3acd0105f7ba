/*
 * Lets tests replace members of FentaniaNonPersistentObjectSpace with delegates through Microsoft
 * Fakes. Each setter-only delegate property registers a detour with ShimRuntime, keyed by the
 * member's name, return type and parameter types, on base.Instance for one object or on null for
 * all objects. The two constructor properties share the name .ctor and differ only in their
 * parameter type arrays. EntityStore's getter is non-public and goes through
 * SetShimNonPublicInstance. Behavior sets the fallback for members without a delegate, and Bind
 * forwards the IObjectSpace or IDisposable members of the shimmed object to another
 * implementation.
 */
#pragma warning disable 1591

namespace Fentania.Fakes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.FentaniaNonPersistentObjectSpace" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaNonPersistentObjectSpace")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaNonPersistentObjectSpace))]
    public class ShimFentaniaNonPersistentObjectSpace : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.FentaniaNonPersistentObjectSpace>
    {
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimFentaniaNonPersistentObjectSpace()
        {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        public ShimFentaniaNonPersistentObjectSpace(global::Fentania.FentaniaNonPersistentObjectSpace instance) : base(instance)
        {
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaNonPersistentObjectSpace" auf das Verhalten "CurrentProxy".</summary>
        public static void BehaveAsCurrent()
        {
			// Sends every unshimmed member of FentaniaNonPersistentObjectSpace to the real code,
			// on all instances.
			ShimFentaniaNonPersistentObjectSpace.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaNonPersistentObjectSpace" auf das Verhalten "NotImplemented".</summary>
        public static void BehaveAsNotImplemented()
        {
			// NotImplemented makes each member without a delegate throw when called, which exposes
			// any unplanned call in a test.
			ShimFentaniaNonPersistentObjectSpace.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft ein Verhalten vom Typ <see cref="IShimBehavior" /> ab oder legt dieses fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
			// The behavior is write-only here and is kept by the Fakes runtime per type.
			set
			{
				// The behavior is attached to typeof(FentaniaNonPersistentObjectSpace), so it
				// covers every instance of it.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaNonPersistentObjectSpace), value);
			}
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:DevExpress.ExpressApp.IObjectSpace" />-Objekt.</summary>
        public ShimFentaniaNonPersistentObjectSpace Bind(global::DevExpress.ExpressApp.IObjectSpace target)
        {
			// A null target throws before any binding is registered.
			if ((target == null))
			{
				// The literal parameter name must match the parameter's declared name.
				throw new global::System.ArgumentNullException("target");
			}
			// Calls made through IObjectSpace on the shimmed object are forwarded to target, apart
			// from members that have their own delegates set.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaNonPersistentObjectSpace, ShimFentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace>(this, target);
			// This returns the shim for chaining with further settings.
			return this;
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:System.IDisposable" />-Objekt.</summary>
        public ShimFentaniaNonPersistentObjectSpace Bind(global::System.IDisposable target)
        {
			// This overload forwards only the IDisposable members, which leaves the IObjectSpace
			// members unaffected.
			if ((target == null))
			{
				// The same null guard as the IObjectSpace overload.
				throw new global::System.ArgumentNullException("target");
			}
			// Disposal through IDisposable on the shimmed object reaches target.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaNonPersistentObjectSpace, ShimFentaniaNonPersistentObjectSpace, global::System.IDisposable>(this, target);
			// Returning this allows a fluent setup.
			return this;
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace..ctor(DevExpress.ExpressApp.DC.ITypesInfo)" /> ab oder legt diese fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.DC.ITypesInfo> ConstructorITypesInfo
        {
            // This constructor shim is selected by the .ctor name and, in the registration below,
            // by its single ITypesInfo parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// A null instance covers every call to the one-argument constructor. For example,
				// setting only ConstructorITypesInfo leaves objects built with the two-argument
				// constructor unaffected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.ITypesInfo)});
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace..ctor(DevExpress.ExpressApp.DC.ITypesInfo,DevExpress.ExpressApp.DC.IEntityStore)" /> ab oder legt diese fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.DC.ITypesInfo, global::DevExpress.ExpressApp.DC.IEntityStore> ConstructorITypesInfoIEntityStore
        {
            // This shares the .ctor name with the one above, so only the two-entry parameter array
            // tells them apart.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The parameter types must be listed in declaration order, ITypesInfo then
				// IEntityStore. The delegate receives the new object followed by both arguments.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), 
                            typeof(global::DevExpress.ExpressApp.DC.IEntityStore)});
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.CreateNestedObjectSpace" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> CreateNestedObjectSpace
        {
            // CreateNestedObjectSpace is matched as a public, parameterless method returning
            // IObjectSpace.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNestedObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// Uncurrify wraps the instance-free Func so that the runtime can pass this
				// instance. The delegate's return value becomes the nested space that this object
				// hands out.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace>(value), typeof(global::Fentania.FentaniaNonPersistentObjectSpace), base.Instance, "CreateNestedObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="P:Fentania.FentaniaNonPersistentObjectSpace.DeletedObjects" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IList> DeletedObjectsGet
        {
            // The DeletedObjects getter returns the non-generic IList, and that type is part of
            // the signature used to find it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DeletedObjects", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The delegate replaces the list that this one instance reports. Other instances
				// keep their own behavior.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpace, global::System.Collections.IList>(value), typeof(global::Fentania.FentaniaNonPersistentObjectSpace), base.Instance, "get_DeletedObjects", typeof(global::System.Collections.IList), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.Dispose" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose
        {
            // Dispose is shimmed for this instance only.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The empty parameter array and the void return select the parameterless Dispose.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpace>(value), typeof(global::Fentania.FentaniaNonPersistentObjectSpace), base.Instance, "Dispose", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="P:Fentania.FentaniaNonPersistentObjectSpace.EntityStore" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.IEntityStore> EntityStoreGet
        {
            // The EntityStore getter is non-public, so it is matched with non-public flags.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityStore", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
				// SetShimNonPublicInstance is needed because the public variant would not match a
				// non-public getter. The delegate supplies the entity store that this instance
				// sees internally.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.DC.IEntityStore>(value), typeof(global::Fentania.FentaniaNonPersistentObjectSpace), base.Instance, "get_EntityStore", typeof(global::DevExpress.ExpressApp.DC.IEntityStore), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.IsDeletedObject(System.Object)" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsDeletedObjectObject
        {
            // IsDeletedObject is matched by name with one object parameter and a bool return.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsDeletedObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// For example, IsDeletedObjectObject = o => o == x makes this instance report only
				// x as deleted.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpace, object, bool>(value), typeof(global::Fentania.FentaniaNonPersistentObjectSpace), base.Instance, "IsDeletedObject", typeof(bool), new System.Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>Stellt einen Satz von Delegaten für das Faking aller Instanzen bereit.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaNonPersistentObjectSpace")]
        public static class AllInstances
        {
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.CreateNestedObjectSpace" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace> CreateNestedObjectSpace
            {
                // The AllInstances delegates take the called instance first and need no Uncurrify.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNestedObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// A null instance redirects CreateNestedObjectSpace on every object of the
					// type, and the delegate can choose a result per instance.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, "CreateNestedObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="P:Fentania.FentaniaNonPersistentObjectSpace.DeletedObjects" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNonPersistentObjectSpace, global::System.Collections.IList> DeletedObjectsGet
            {
                // The delegate maps each instance to the IList it should report as deleted
                // objects.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DeletedObjects", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// This registers the getter for every instance at once.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, "get_DeletedObjects", typeof(global::System.Collections.IList), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.Dispose" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNonPersistentObjectSpace> Dispose
            {
                // The delegate receives the instance being disposed.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// Every object's Dispose call, including one from a using block, goes to this
					// delegate.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, "Dispose", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="P:Fentania.FentaniaNonPersistentObjectSpace.EntityStore" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNonPersistentObjectSpace, global::DevExpress.ExpressApp.DC.IEntityStore> EntityStoreGet
            {
                // These are non-public flags again, matching the instance-level EntityStore shim.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_EntityStore", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
					// Every internal read of EntityStore on any instance is redirected to the
					// delegate.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, "get_EntityStore", typeof(global::DevExpress.ExpressApp.DC.IEntityStore), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNonPersistentObjectSpace.IsDeletedObject(System.Object)" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNonPersistentObjectSpace, object, bool> IsDeletedObjectObject
            {
                // The delegate takes the instance and the object being tested, and returns whether
                // that object counts as deleted.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsDeletedObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// A null instance together with the {object} parameter array covers every
					// IsDeletedObject call on the type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpace), null, "IsDeletedObject", typeof(bool), new System.Type[] {
                                typeof(object)});
                }
            }
        }
    }
}
