#pragma warning disable 1591

namespace Fentania.Fakes
{
    using System;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.FentaniaMultiThreadValueManager`1" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaMultiThreadValueManager`1")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaMultiThreadValueManager<>))]
    public class ShimFentaniaMultiThreadValueManager<T> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.FentaniaMultiThreadValueManager<T>>
    {
        /// <summary>Initialisiert eine neue Shim-Instanz.</summary>
        public ShimFentaniaMultiThreadValueManager()
        {
        }
        
        /// <summary>Initialisiert eine neue Shim-Instanz für die angegebene Instanz.</summary>
        public ShimFentaniaMultiThreadValueManager(global::Fentania.FentaniaMultiThreadValueManager<T> instance) : base(instance)
        {
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaMultiThreadValueManager`1" auf das Verhalten "CurrentProxy".</summary>
        public static void BehaveAsCurrent()
        {
			// Routes every member of FentaniaMultiThreadValueManager<T> that has no shim delegate
			// of its own to the real implementation. Affects all instances of this closed generic
			// type, not only bound ones.
			ShimFentaniaMultiThreadValueManager<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt für den Shim-Typ "FentaniaMultiThreadValueManager`1" auf das Verhalten "NotImplemented".</summary>
        public static void BehaveAsNotImplemented()
        {
			// NotImplemented makes each member without a delegate of its own throw when it is
			// called. A test therefore fails at once if it reaches a member it did not plan for.
			ShimFentaniaMultiThreadValueManager<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Ruft ein Verhalten vom Typ <see cref="IShimBehavior" /> ab oder legt dieses fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
			// The property has only a setter, so a behavior can be attached but never read back
			// through this class.
			set
			{
				// The behavior is attached to the closed type for this T. An instance with T = int
				// and an instance with T = string keep separate behaviors.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), value);
			}
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:DevExpress.Persistent.Base.IValueManagerBase" />-Objekt.</summary>
        public ShimFentaniaMultiThreadValueManager<T> Bind(global::DevExpress.Persistent.Base.IValueManagerBase target)
        {
			// The check runs before anything is registered, so a null target leaves the runtime
			// unchanged.
			if ((target == null))
			{
				// The parameter name is passed as a literal string and must stay in step with the
				// parameter if the parameter is renamed.
				throw new global::System.ArgumentNullException("target");
			}
			// The interface members of IValueManagerBase on the shimmed instance are forwarded to
			// target, so calls through that interface reach the other implementation.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaMultiThreadValueManager<T>, ShimFentaniaMultiThreadValueManager<T>, global::DevExpress.Persistent.Base.IValueManagerBase>(this, target);
			// Returning the shim lets a test chain several Bind calls or property settings in one
			// expression.
			return this;
        }
        
        /// <summary>Bindet einen Fake-Shim-Typ an ein <see cref="T:DevExpress.Persistent.Base.IValueManager`1" />-Objekt.</summary>
        public ShimFentaniaMultiThreadValueManager<T> Bind(global::DevExpress.Persistent.Base.IValueManager<T> target)
        {
			// This overload binds the generic IValueManager<T> members, which the
			// IValueManagerBase overload does not cover.
			if ((target == null))
			{
				// A null target throws here, the same way as in the other overload.
				throw new global::System.ArgumentNullException("target");
			}
			// Only members of IValueManager<T> with this same T are forwarded. Members of
			// IValueManagerBase need the first Bind overload.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaMultiThreadValueManager<T>, ShimFentaniaMultiThreadValueManager<T>, global::DevExpress.Persistent.Base.IValueManager<T>>(this, target);
			// This returns the same shim instance for chaining.
			return this;
        }
        
        /// <summary>Ruft <see cref="P:Fentania.FentaniaMultiThreadValueManager`1.CanManageValue" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanManageValueGet
        {
            // The attribute records the accessor name and its public instance binding, which
            // together identify the real getter being replaced.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CanManageValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// Uncurrify turns the instance-free Func<bool> into a delegate that takes the
				// instance as its first argument, which is the form the runtime stores. For
				// example, after CanManageValueGet = () => false, reading CanManageValue on this
				// one instance returns false, and other instances are unaffected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaMultiThreadValueManager<T>, bool>(value), typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), base.Instance, "get_CanManageValue", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaMultiThreadValueManager`1.Clear" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear
        {
            // Clear is matched by name with a void return type and no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clear", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The Action has no instance parameter, so Uncurrify adds one before the runtime
				// stores it against base.Instance.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaMultiThreadValueManager<T>>(value), typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), base.Instance, "Clear", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="M:Fentania.FentaniaMultiThreadValueManager`1..ctor" /> ab oder legt diese fest.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaMultiThreadValueManager<T>> Constructor
        {
            // This property is static because a constructor shim cannot be tied to an object
            // before that object exists.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// A null instance registers the detour for every call to the parameterless
				// constructor of this closed type. The delegate receives the object under
				// construction as its argument, so it can set up that object in place of the
				// constructor.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft <see cref="P:Fentania.FentaniaMultiThreadValueManager`1.Value" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T> ValueGet
        {
            // The getter's return type is T, so the registered signature changes with each closed
            // type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// For T = int, ValueGet = () => 7 is stored as a delegate that takes the instance
				// and returns 7. Reading Value on this instance then returns 7.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaMultiThreadValueManager<T>, T>(value), typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), base.Instance, "get_Value", typeof(T), new System.Type[0]);
            }
        }

        /// <summary>Ruft <see cref="M:Fentania.FentaniaMultiThreadValueManager`1.set_Value(`0)" /> ab oder legt diese fest.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T> ValueSetT0
        {
            // set_Value takes one argument of type T, which the parameter type array below has to
            // list.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
				// The one-element type array makes the lookup match set_Value(T). For T = string,
				// the registered signature is set_Value(string) returning void.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaMultiThreadValueManager<T>, T>(value), typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), base.Instance, "set_Value", typeof(void), new System.Type[] {
                            typeof(T)});
            }
        }
        
        /// <summary>Stellt einen Satz von Delegaten für das Faking aller Instanzen bereit.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaMultiThreadValueManager`1")]
        public static class AllInstances
        {
            /// <summary>Ruft <see cref="P:Fentania.FentaniaMultiThreadValueManager`1.CanManageValue" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaMultiThreadValueManager<T>, bool> CanManageValueGet
            {
                // The AllInstances delegates already take the instance as their first parameter,
                // so they need no Uncurrify step.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CanManageValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// With a null instance, the getter detour applies to every
					// FentaniaMultiThreadValueManager<T> for this T, including objects the test
					// never wraps in a shim.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), null, "get_CanManageValue", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="M:Fentania.FentaniaMultiThreadValueManager`1.Clear" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaMultiThreadValueManager<T>> Clear
            {
                // The delegate's first argument is the instance whose Clear was called, so one
                // delegate can tell the objects apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clear", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// This registers the same name and signature as the instance-level Clear, but
					// for every instance.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), null, "Clear", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft <see cref="P:Fentania.FentaniaMultiThreadValueManager`1.Value" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaMultiThreadValueManager<T>, T> ValueGet
            {
                // The delegate maps the called instance to the value that Value should return for
                // it.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// The return type typeof(T) must match the real getter for the lookup to
					// succeed.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), null, "get_Value", typeof(T), new System.Type[0]);
                }
            }

            /// <summary>Ruft <see cref="M:Fentania.FentaniaMultiThreadValueManager`1.set_Value(`0)" /> ab oder legt diese fest.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaMultiThreadValueManager<T>, T> ValueSetT0
            {
                // The delegate receives the instance first and then the value being assigned.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
					// A null instance and a single parameter of type T make this detour cover
					// every call to set_Value(T) on the closed type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaMultiThreadValueManager<T>), null, "set_Value", typeof(void), new System.Type[] {
                                typeof(T)});
                }
            }
        }
    }
}
