namespace Fentania.Fakes
{
    using DevExpress.ExpressApp;
    using System;
    using System.ComponentModel;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.S38161" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.S38161))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von S38161")]
    public class ShimS38161 : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.S38161> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimS38161" />.</summary>
        public ShimS38161()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimS38161" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimS38161(global::Fentania.S38161 instance) : 
                base(instance)
        {
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // Members of S38161 without their own shim run their real code.
            ShimS38161.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of S38161 without their own shim throw when called.
            ShimS38161.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only and type-wide for S38161.
            set
            {
                // Attached to typeof(S38161) only. Members declared on base types are not covered
                // by this behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.S38161), value);
            }
        }
        
        /// <summary>Bindet einen Shim an die Schnittstelle, wenn die durch den Shim umschlossene Instanz diese Schnittstelle implementiert.</summary>
        /// <param name="target">Die Schnittstelle, deren Methoden mit Shims versehen werden sollen.</param>
        /// <returns>Der Shim, der an die angegebene Schnittstelle gebunden ist.</returns>
        /// <exception cref="T:System.ArgumentNullException">Der Parameter <paramref name="target" /> ist <see langword="null" />.</exception>
        public ShimS38161 Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            // A null target is rejected before binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // This routes the ISupportUpdate members of the wrapped instance through this shim,
            // and only has an effect if the instance implements that interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.S38161, ShimS38161, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        
        /// <summary>Bindet einen Shim an die Schnittstelle, wenn die durch den Shim umschlossene Instanz diese Schnittstelle implementiert.</summary>
        /// <param name="target">Die Schnittstelle, deren Methoden mit Shims versehen werden sollen.</param>
        /// <returns>Der Shim, der an die angegebene Schnittstelle gebunden ist.</returns>
        /// <exception cref="T:System.ArgumentNullException">Der Parameter <paramref name="target" /> ist <see langword="null" />.</exception>
        public ShimS38161 Bind(global::System.ComponentModel.IComponent target)
        {
            // A null target is rejected before binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the IComponent members. Each interface has its own Bind overload, chosen by
            // the argument's static type.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.S38161, ShimS38161, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>Bindet einen Shim an die Schnittstelle, wenn die durch den Shim umschlossene Instanz diese Schnittstelle implementiert.</summary>
        /// <param name="target">Die Schnittstelle, deren Methoden mit Shims versehen werden sollen.</param>
        /// <returns>Der Shim, der an die angegebene Schnittstelle gebunden ist.</returns>
        /// <exception cref="T:System.ArgumentNullException">Der Parameter <paramref name="target" /> ist <see langword="null" />.</exception>
        public ShimS38161 Bind(global::System.IDisposable target)
        {
            // A null target is rejected before binding.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the IDisposable members. The shim is returned so that several Bind calls can
            // be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.S38161, ShimS38161, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.CollectionSource_CriteriaApplying(System.Object,System.EventArgs)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.EventArgs> CollectionSource_CriteriaApplyingObjectEventArgs
        {
            // The handler is non-public (36), which is why the non-public registration is used
            // below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectionSource_CriteriaApplying", 36)]
            set
            {
                // The (object, EventArgs) type list must match the handler's signature to resolve
                // it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.S38161, object, global::System.EventArgs>(), typeof(global::Fentania.S38161), base.Instance, "CollectionSource_CriteriaApplying", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(global::System.EventArgs)});
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.S38161.#ctor" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161> Constructor
        {
            // Replaces the parameterless constructor for every new S38161. The real construction
            // does not run unless the delegate calls into it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes this a type-wide constructor shim.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.S38161), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.Dispose(System.Boolean)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean
        {
            // Dispose(bool) is non-public (36). The bool selects this overload over the
            // parameterless Dispose.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
            set
            {
                // Only the wrapped instance's Dispose(bool) is redirected; other instances dispose
                // normally.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.S38161, bool>(), typeof(global::Fentania.S38161), base.Instance, "Dispose", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.InitializeComponent" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent
        {
            // InitializeComponent is non-public (36), so it needs the non-public registration.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", 36)]
            set
            {
                // Uncurrify with only the instance type produces a delegate that takes just the
                // instance, and the instance is discarded here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.S38161>(), typeof(global::Fentania.S38161), base.Instance, "InitializeComponent", typeof(void));
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.OnActivated" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
        {
            // OnActivated is non-public (36).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
            set
            {
                // Replaced only for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.S38161>(), typeof(global::Fentania.S38161), base.Instance, "OnActivated", typeof(void));
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.OnDeactivated" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated
        {
            // OnDeactivated is non-public (36).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
            set
            {
                // Replaced only for the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.S38161>(), typeof(global::Fentania.S38161), base.Instance, "OnDeactivated", typeof(void));
            }
        }
        
        /// <summary>Shim-Typ für <see cref="T:Fentania.S38161" />.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Alle Instanzen")]
        public static class AllInstances
        {
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.CollectionSource_CriteriaApplying(System.Object,System.EventArgs)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161, object, global::System.EventArgs> CollectionSource_CriteriaApplyingObjectEventArgs
            {
                // This type-wide handler shim receives the S38161 instance before the sender and
                // the event args.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectionSource_CriteriaApplying", 36)]
                set
                {
                    // A null instance redirects the handler for every S38161.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.S38161), null, "CollectionSource_CriteriaApplying", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(global::System.EventArgs)});
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.Dispose(System.Boolean)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161, bool> DisposeBoolean
            {
                // This type-wide Dispose(bool) shim receives the instance and the flag.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
                set
                {
                    // Every S38161 routes Dispose(bool) here once this is set.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.S38161), null, "Dispose", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.InitializeComponent" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161> InitializeComponent
            {
                // This type-wide shim gets the instance being initialized.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", 36)]
                set
                {
                    // With a null instance, all S38161 objects skip the real InitializeComponent
                    // in favor of this delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.S38161), null, "InitializeComponent", typeof(void));
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.OnActivated" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161> OnActivated
            {
                // This type-wide OnActivated shim receives the instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
                set
                {
                    // With a null instance, this applies to every S38161.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.S38161), null, "OnActivated", typeof(void));
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.S38161.OnDeactivated" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.S38161> OnDeactivated
            {
                // This type-wide OnDeactivated shim receives the instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
                set
                {
                    // With a null instance, this applies to every S38161.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.S38161), null, "OnDeactivated", typeof(void));
                }
            }
        }
    }
}
