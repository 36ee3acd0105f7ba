/*
 * Lets tests detour members of TrialRunTime, either for one wrapped object or for every object of
 * the type. The instance-level properties wrap their delegate with Uncurrify and register it
 * against base.Instance, so only the object this shim wraps is affected. The nested AllInstances
 * class registers against null and passes the target object to the delegate as its first argument.
 * The constructor detour is static and applies to each new TrialRunTime. The Bind overloads tie
 * this shim to a target through one interface type each, and Behavior decides what members without
 * a delegate do.
 */
namespace Fentania.DeveloperLicense.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Reflection;


    /// <summary>Shim von <see cref="Fentania.DeveloperLicense.TrialRunTime"/></summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(global::Fentania.DeveloperLicense.TrialRunTime))]
    [System.Diagnostics.DebuggerDisplay("Shim von TrialRunTime")]
    public class ShimTrialRunTime : ShimBase<global::Fentania.DeveloperLicense.TrialRunTime>
    {
        /// <summary>Erstellt eine dynamische Instanz von <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" />.</summary>
        public ShimTrialRunTime()
        {
        }

        /// <summary>Erstellt eine dynamische Instanz von <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" />.</summary>
        public ShimTrialRunTime(global::Fentania.DeveloperLicense.TrialRunTime instance)
            : base(instance)
        {
        }

        /// <summary>All methods call the original implementation.</summary>
        public static void BehaveAsCurrent()
        {
            // This method is static, so it affects every TrialRunTime in the context, not just the
            // object one ShimTrialRunTime wraps.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>All methods will throw a NotImplementedException when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // A test then fails at the first TrialRunTime member it reaches without a delegate.
            // This shows which members still need a detour.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of this shim.</summary>
        public static IShimBehavior Behavior {
            set {
                // AttachToType takes the runtime type, so the behavior covers TrialRunTime itself
                // and is shared by every ShimTrialRunTime instance.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DeveloperLicense.TrialRunTime), value);
            }
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(DevExpress.LookAndFeel.ISupportLookAndFeel target)
        {
            // The null check runs before ShimRuntime.Bind, so a null target throws
            // ArgumentNullException and nothing is bound.
            if (target == null) throw new System.ArgumentNullException("target");
            // The third type argument names the interface whose members are bound. It always
            // equals the parameter type, so each overload binds exactly one interface.
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, DevExpress.LookAndFeel.ISupportLookAndFeel>(this, target);
            // Returns this, so Bind calls for several interfaces can be chained on one shim.
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(DevExpress.XtraEditors.ICustomDrawNonClientArea target)
        {
            // This overload follows the same pattern as the others; only the interface type
            // argument differs.
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, DevExpress.XtraEditors.ICustomDrawNonClientArea>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(DevExpress.XtraEditors.IDXControl target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, DevExpress.XtraEditors.IDXControl>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(DevExpress.XtraEditors.IGlassForm target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, DevExpress.XtraEditors.IGlassForm>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(DevExpress.XtraEditors.Drawing.IMouseWheelContainer target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, DevExpress.XtraEditors.Drawing.IMouseWheelContainer>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.ComponentModel.IComponent target)
        {
            // Passing a target whose declared type implements several of these unrelated
            // interfaces can make the call ambiguous. Casting the argument to the wanted interface
            // picks the overload.
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.ComponentModel.ISynchronizeInvoke target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.ComponentModel.ISynchronizeInvoke>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.Windows.Forms.IBindableComponent target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.Windows.Forms.IBindableComponent>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.Windows.Forms.IContainerControl target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.Windows.Forms.IContainerControl>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.Windows.Forms.IDropTarget target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.Windows.Forms.IDropTarget>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.Windows.Forms.IWin32Window target)
        {
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.Windows.Forms.IWin32Window>(this, target);
            return this;
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimTrialRunTime" /> an <paramref name="target"/>.</summary>
        public ShimTrialRunTime Bind(System.IDisposable target)
        {
            // IComponent extends IDisposable, so a target typed as IComponent selects the
            // IComponent overload, not this one. Cast the target to IDisposable to bind only that
            // interface.
            if (target == null) throw new System.ArgumentNullException("target");
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.TrialRunTime, Fentania.DeveloperLicense.Fakes.ShimTrialRunTime, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>public TrialRunTime(FentaniaLicense)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.TrialRunTime,Fentania.DeveloperLicense.FentaniaLicense> ConstructorFentaniaLicense {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The null instance and the static property make this detour apply to every
                // TrialRunTime constructed in the context. The delegate receives the new object
                // and the FentaniaLicense argument. The real constructor body does not run, so its
                // setup is skipped unless the delegate performs it.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.TrialRunTime), (object) null, ".ctor", typeof(void), new Type[] {typeof(global::Fentania.DeveloperLicense.FentaniaLicense)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void Dispose(bool)</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean {
            // Dispose(bool) is non-public, so both the attribute and the setter use the NonPublic
            // instance lookup. The bool entry in the type array keeps it apart from any
            // parameterless Dispose.
            [ShimMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // Uncurrify turns the Action<bool>, written without an instance, into a delegate
                // that also takes the TrialRunTime, which is the shape the runtime calls. Passing
                // base.Instance limits the detour to the wrapped object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.TrialRunTime, bool>(), typeof(global::Fentania.DeveloperLicense.TrialRunTime), base.Instance, "Dispose", typeof(void), new Type[] {typeof(bool)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>string GetDays(FentaniaLicense)</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,string> GetDaysFentaniaLicense {
            [ShimMethod("GetDays", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The return type string and one FentaniaLicense parameter must match the target
                // exactly for the detour to bind.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.TrialRunTime, global::Fentania.DeveloperLicense.FentaniaLicense, string>(), typeof(global::Fentania.DeveloperLicense.TrialRunTime), base.Instance, "GetDays", typeof(string), new Type[] {typeof(global::Fentania.DeveloperLicense.FentaniaLicense)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void InitializeComponent()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent {
            [ShimMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // Once this is set, the real InitializeComponent body does not run for the wrapped
                // object. Anything it would set up stays unset unless the delegate does it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.TrialRunTime>(), typeof(global::Fentania.DeveloperLicense.TrialRunTime), base.Instance, "InitializeComponent", typeof(void), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void pictureBox1_Click(object, EventArgs)</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object,System.EventArgs> pictureBox1_ClickObjectEventArgs {
            [ShimMethod("pictureBox1_Click", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The (object, EventArgs) pair is listed in the target's order. The detour
                // replaces the method itself, so any caller of pictureBox1_Click on the wrapped
                // object reaches the delegate, including an event subscription to it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.TrialRunTime, object, global::System.EventArgs>(), typeof(global::Fentania.DeveloperLicense.TrialRunTime), base.Instance, "pictureBox1_Click", typeof(void), new Type[] {typeof(object), typeof(global::System.EventArgs)});
            }
        }

        /// <summary>Stellt Ersatzimplementierungen für Instanzmethoden von jeder Instanz von <see cref="Fentania.DeveloperLicense.TrialRunTime" /> bereit.</summary>
        public static class AllInstances
        {
            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void Dispose(bool)</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.TrialRunTime,bool> DisposeBoolean {
                [ShimMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // Passing null instead of an instance registers the detour for every
                    // TrialRunTime in the context. The delegate takes the object explicitly as its
                    // first argument, so no Uncurrify step is needed.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DeveloperLicense.TrialRunTime), null, "Dispose", typeof(void), new Type[] {typeof(bool)});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>string GetDays(FentaniaLicense)</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.TrialRunTime,global::Fentania.DeveloperLicense.FentaniaLicense,string> GetDaysFentaniaLicense {
                [ShimMethod("GetDays", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // The delegate's first parameter is the TrialRunTime being called and its
                    // second is the FentaniaLicense passed to GetDays. Only the second appears in
                    // the type array, because the instance is implicit in an instance method.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DeveloperLicense.TrialRunTime), null, "GetDays", typeof(string), new Type[] {typeof(global::Fentania.DeveloperLicense.FentaniaLicense)});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void InitializeComponent()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.TrialRunTime> InitializeComponent {
                [ShimMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // This applies to each TrialRunTime, including objects created later in the
                    // same context, so none of them runs its real InitializeComponent body.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DeveloperLicense.TrialRunTime), null, "InitializeComponent", typeof(void), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.TrialRunTime" />.<c>void pictureBox1_Click(object, EventArgs)</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.TrialRunTime,object,global::System.EventArgs> pictureBox1_ClickObjectEventArgs {
                [ShimMethod("pictureBox1_Click", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    // The name and parameter list are the same as for the instance-level
                    // pictureBox1_Click property; only the null instance widens the detour to all
                    // objects.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DeveloperLicense.TrialRunTime), null, "pictureBox1_Click", typeof(void), new Type[] {typeof(object), typeof(global::System.EventArgs)});
                }
            }
        }
    }
}
