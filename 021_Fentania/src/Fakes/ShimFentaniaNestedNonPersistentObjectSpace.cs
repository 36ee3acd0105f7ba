/*
 * Lets tests reroute members of FentaniaNestedNonPersistentObjectSpace to their own delegates
 * through Microsoft Fakes. The delegate properties register detours with ShimRuntime under the
 * member's name, return type and parameter types. Public members go through SetShimPublicInstance
 * and non-public ones, such as DoCommit and the ParentObjectSpace setter, through
 * SetShimNonPublicInstance. Instance properties target base.Instance, while
 * ConstructorIObjectSpace and the AllInstances class pass null and so cover every object of the
 * type. Behavior sets what members without a delegate do, and the three Bind overloads forward one
 * interface each to another implementation.
 */
#pragma warning disable 1591

namespace Fentania.Fakes
{
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.FentaniaNestedNonPersistentObjectSpace" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaNestedNonPersistentObjectSpace")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace))]
    public class ShimFentaniaNestedNonPersistentObjectSpace : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.FentaniaNestedNonPersistentObjectSpace>
    {
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimFentaniaNestedNonPersistentObjectSpace()
        {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        public ShimFentaniaNestedNonPersistentObjectSpace(global::Fentania.FentaniaNestedNonPersistentObjectSpace instance) : base(instance)
        {
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaNestedNonPersistentObjectSpace" auf das Verhalten "CurrentProxy".</summary>
        public static void BehaveAsCurrent()
        {
			// Sends every member of FentaniaNestedNonPersistentObjectSpace without its own
			// delegate to the real implementation. This is useful when only commit or parent
			// lookup should change.
			ShimFentaniaNestedNonPersistentObjectSpace.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaNestedNonPersistentObjectSpace" auf das Verhalten "NotImplemented".</summary>
        public static void BehaveAsNotImplemented()
        {
			// With NotImplemented, calling any member that has no delegate throws. A missed detour
			// then shows up as a failure rather than as a silent call.
			ShimFentaniaNestedNonPersistentObjectSpace.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft ein Verhalten vom Typ <see cref="IShimBehavior" /> ab oder legt dieses fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
			// The property is write-only. The chosen behavior lives in the Fakes runtime, not in a
			// field of this class.
			set
			{
				// The behavior is attached per type, so it covers every
				// FentaniaNestedNonPersistentObjectSpace instance, whichever shim instance set it.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), value);
			}
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:DevExpress.ExpressApp.INestedObjectSpace" />-Objekt.</summary>
        public ShimFentaniaNestedNonPersistentObjectSpace Bind(global::DevExpress.ExpressApp.INestedObjectSpace target)
        {
			// A null target is rejected before the runtime is touched.
			if ((target == null))
			{
				// The exception names the parameter "target" by a literal string.
				throw new global::System.ArgumentNullException("target");
			}
			// Only the members declared on INestedObjectSpace are forwarded to target. Members of
			// IObjectSpace need the next overload.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaNestedNonPersistentObjectSpace, ShimFentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.INestedObjectSpace>(this, target);
			// The shim is returned so that a test can chain several Bind calls.
			return this;
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:DevExpress.ExpressApp.IObjectSpace" />-Objekt.</summary>
        public ShimFentaniaNestedNonPersistentObjectSpace Bind(global::DevExpress.ExpressApp.IObjectSpace target)
        {
			// This overload covers the IObjectSpace members, which make up the larger part of the
			// object space's public surface.
			if ((target == null))
			{
				// A null target throws here without changing any registration.
				throw new global::System.ArgumentNullException("target");
			}
			// Calls through IObjectSpace on the shimmed object go to target, while members
			// registered by delegate properties keep their own detours.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaNestedNonPersistentObjectSpace, ShimFentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace>(this, target);
			// This returns the same shim for chaining.
			return this;
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:System.IDisposable" />-Objekt.</summary>
        public ShimFentaniaNestedNonPersistentObjectSpace Bind(global::System.IDisposable target)
        {
			// This overload covers only IDisposable, so a test can redirect Dispose without
			// binding the full object space interfaces.
			if ((target == null))
			{
				// The same null guard as the other overloads.
				throw new global::System.ArgumentNullException("target");
			}
			// After binding, disposal through IDisposable, for example at the end of a using
			// block, goes to target.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaNestedNonPersistentObjectSpace, ShimFentaniaNestedNonPersistentObjectSpace, global::System.IDisposable>(this, target);
			// Returning this keeps the fluent style of the other overloads.
			return this;
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace..ctor(DevExpress.ExpressApp.IObjectSpace)" /> ab oder legt diese fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace> ConstructorIObjectSpace
        {
            // The constructor is selected by name and by its single IObjectSpace parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// A null instance makes this apply to every construction through the IObjectSpace
				// constructor. The delegate receives the new object and the IObjectSpace argument,
				// in that order.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.Dispose" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose
        {
            // Dispose is shimmed per instance here. Another object of the same type still runs
            // whatever its own registration or the type behavior gives it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// Uncurrify adds the instance parameter that the plain Action lacks, and
				// base.Instance limits the detour to this object.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNestedNonPersistentObjectSpace>(value), typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), base.Instance, "Dispose", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.DoCommit" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DoCommit
        {
            // DoCommit is matched with non-public instance binding flags, because the real method
            // is not public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DoCommit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
				// Non-public members go through SetShimNonPublicInstance. The flags in the
				// attribute and the method called here must both follow the member's visibility
				// for the lookup to succeed.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNestedNonPersistentObjectSpace>(value), typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), base.Instance, "DoCommit", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.IsNewObject(System.Object)" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> IsNewObjectObject
        {
            // IsNewObject is matched by its name together with one object parameter and a bool
            // return.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsNewObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// Func<object, bool> becomes a delegate taking the instance and the object. For
				// example, IsNewObjectObject = o => true makes this instance report every object
				// as new.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNestedNonPersistentObjectSpace, object, bool>(value), typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), base.Instance, "IsNewObject", typeof(bool), new System.Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>Ruft <see cref="P:Fentania.FentaniaNestedNonPersistentObjectSpace.ParentObjectSpace" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> ParentObjectSpaceGet
        {
            // The getter is public while the setter below is non-public, so the two accessors use
            // different registration paths.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ParentObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The return type IObjectSpace and the empty parameter list identify
				// get_ParentObjectSpace.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace>(value), typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), base.Instance, "get_ParentObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[0]);
            }
        }

        /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.set_ParentObjectSpace(DevExpress.ExpressApp.IObjectSpace)" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.IObjectSpace> ParentObjectSpaceSetIObjectSpace
        {
            // This shims the non-public setter, so assignments to ParentObjectSpace made inside
            // the class can be intercepted.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ParentObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
				// The single IObjectSpace parameter type picks out set_ParentObjectSpace. The
				// delegate receives the value being assigned.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace>(value), typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), base.Instance, "set_ParentObjectSpace", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        /// <summary>Stellt einen Satz von Delegaten für das Faking aller Instanzen bereit.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaNestedNonPersistentObjectSpace")]
        public static class AllInstances
        {
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.Dispose" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNestedNonPersistentObjectSpace> Dispose
            {
                // The AllInstances delegates get the called instance as their first argument and
                // need no Uncurrify.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// A null instance puts the Dispose detour on every object of the type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, "Dispose", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.DoCommit" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNestedNonPersistentObjectSpace> DoCommit
            {
                // This uses the same non-public flags as the instance-level DoCommit.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DoCommit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
					// Every instance's DoCommit call goes to this delegate, which receives the
					// committing instance.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, "DoCommit", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.IsNewObject(System.Object)" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNestedNonPersistentObjectSpace, object, bool> IsNewObjectObject
            {
                // The delegate takes the instance and the object being tested, and returns the
                // bool result.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsNewObject", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// The type array {object} must match the real parameter list exactly for
					// IsNewObject to be found.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, "IsNewObject", typeof(bool), new System.Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>Ruft <see cref="P:Fentania.FentaniaNestedNonPersistentObjectSpace.ParentObjectSpace" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace> ParentObjectSpaceGet
            {
                // The delegate maps each instance to the parent object space that the getter
                // should report for it.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ParentObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// With a null instance, every read of ParentObjectSpace on any object of this
					// type is redirected.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, "get_ParentObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new System.Type[0]);
                }
            }

            /// <summary>Ruft <see cref="M:Fentania.FentaniaNestedNonPersistentObjectSpace.set_ParentObjectSpace(DevExpress.ExpressApp.IObjectSpace)" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaNestedNonPersistentObjectSpace, global::DevExpress.ExpressApp.IObjectSpace> ParentObjectSpaceSetIObjectSpace
            {
                // This is the non-public setter again, here covering all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ParentObjectSpace", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
					// SetShimNonPublicInstance with a null instance intercepts every internal
					// assignment of ParentObjectSpace across all objects.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaNestedNonPersistentObjectSpace), null, "set_ParentObjectSpace", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.IObjectSpace)});
                }
            }
        }
    }
}
