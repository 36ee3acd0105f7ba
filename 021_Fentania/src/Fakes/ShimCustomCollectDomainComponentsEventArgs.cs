/*
 * Redirects calls on Fentania.CustomCollectDomainComponentsEventArgs to delegates supplied by a
 * test, through the Microsoft Fakes shim runtime. Each write-only property passes its delegate to
 * ShimRuntime along with the target type, the member name, the return type and, where needed, the
 * parameter types, so the runtime can find the exact member to detour. Properties on a shim object
 * pass base.Instance and so reach only the wrapped object. The static Constructor and the members
 * of AllInstances pass null and reach every instance. Behavior, set directly or through
 * BehaveAsCurrent and BehaveAsNotImplemented, decides what happens to members that have no
 * delegate registered.
 */
namespace Fentania.Fakes
{
    using DevExpress.ExpressApp;
    using System;
    using System.ComponentModel.Design;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.CustomCollectDomainComponentsEventArgs" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.CustomCollectDomainComponentsEventArgs))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von CustomCollectDomainComponentsEventArgs")]
    public class ShimCustomCollectDomainComponentsEventArgs : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.CustomCollectDomainComponentsEventArgs> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimCustomCollectDomainComponentsEventArgs" />.</summary>
        public ShimCustomCollectDomainComponentsEventArgs()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimCustomCollectDomainComponentsEventArgs" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimCustomCollectDomainComponentsEventArgs(global::Fentania.CustomCollectDomainComponentsEventArgs instance) : 
                base(instance)
        {
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes each member without a detour run its real implementation, so a
            // test can replace one member and keep the rest of the type working.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes each member without a detour throw when called, so a test finds
            // out about calls it did not plan for.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the value is not kept in this class but handed straight to the runtime,
            // so the current behavior cannot be read back from here.
            set
            {
                // The behavior is attached to the target type rather than to one object, so it
                // covers every instance of CustomCollectDomainComponentsEventArgs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), value);
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.CustomCollectDomainComponentsEventArgs.#ctor" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomCollectDomainComponentsEventArgs> Constructor
        {
            // The attribute names the detoured member. Its second argument is 20 on members
            // registered through SetShimPublicInstance and 36 on those registered through
            // SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Null as the instance, ".ctor" as the name and no parameter types select the
                // parameterless constructor for all objects. The delegate receives the new object
                // and runs in place of the constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectDomainComponentsEventArgs.DomainComponents" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ExportedTypeCollection> DomainComponentsGet
        {
            // Because this is registered against base.Instance, only the object this shim wraps
            // returns the delegate's value from DomainComponents.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DomainComponents", 20)]
            set
            {
                // Uncurrify turns the parameterless Func into one that also takes the instance,
                // which is the form the runtime calls. The instance is not passed on, so the
                // test's delegate cannot tell which object it was invoked for.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.CustomCollectDomainComponentsEventArgs, global::DevExpress.ExpressApp.ExportedTypeCollection>(), typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), base.Instance, "get_DomainComponents", typeof(global::DevExpress.ExpressApp.ExportedTypeCollection));
            }
        }
        
        /// <summary>Setzt den für den Setter der Eigenschaft <see cref="P:Fentania.CustomCollectDomainComponentsEventArgs.DomainComponents" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ExportedTypeCollection> DomainComponentsSetExportedTypeCollection
        {
            // Unlike the getter, the setter goes through the non-public registration path. The
            // attribute value 36 and SetShimNonPublicInstance below agree on this.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DomainComponents", 36)]
            set
            {
                // The one-entry Type array pins set_DomainComponents by its ExportedTypeCollection
                // parameter, and typeof(void) is the return type the runtime matches.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.CustomCollectDomainComponentsEventArgs, global::DevExpress.ExpressApp.ExportedTypeCollection>(), typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), base.Instance, "set_DomainComponents", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.ExportedTypeCollection)});
            }
        }
        
        /// <summary>Shim-Typ für <see cref="T:Fentania.CustomCollectDomainComponentsEventArgs" />.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Alle Instanzen")]
        public static class AllInstances
        {
            
            /// <summary>Setzt den für den Getter der Eigenschaft <see cref="P:Fentania.CustomCollectDomainComponentsEventArgs.DomainComponents" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.CustomCollectDomainComponentsEventArgs, global::DevExpress.ExpressApp.ExportedTypeCollection> DomainComponentsGet
            {
                // Unlike the per-instance getter, this delegate takes the object as its first
                // argument, so a single delegate can answer differently for each instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DomainComponents", 20)]
                set
                {
                    // There is no Uncurrify here because the delegate already has the instance
                    // parameter. Null in place of an instance makes the detour apply to all
                    // objects of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), null, "get_DomainComponents", typeof(global::DevExpress.ExpressApp.ExportedTypeCollection));
                }
            }
            
            /// <summary>Setzt den für den Setter der Eigenschaft <see cref="P:Fentania.CustomCollectDomainComponentsEventArgs.DomainComponents" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.CustomCollectDomainComponentsEventArgs, global::DevExpress.ExpressApp.ExportedTypeCollection> DomainComponentsSetExportedTypeCollection
            {
                // The delegate receives the object being written to and the new
                // ExportedTypeCollection.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DomainComponents", 36)]
                set
                {
                    // This differs from the per-instance setter registration only in passing the
                    // delegate unwrapped and null as the instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.CustomCollectDomainComponentsEventArgs), null, "set_DomainComponents", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.ExportedTypeCollection)});
                }
            }
        }
    }
}
