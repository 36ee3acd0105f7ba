namespace Fentania.Fakes
{
    using DevExpress.ExpressApp;
    using System;
    using Fentania.Updating;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.Updating.Updater" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Updating.Updater))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von Updater")]
    public class ShimUpdater : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Updating.Updater> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimUpdater" />.</summary>
        public ShimUpdater()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimUpdater" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimUpdater(global::Fentania.Updating.Updater instance) : 
                base(instance)
        {
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // Updater members without their own shim run their real code.
            ShimUpdater.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Updater members without their own shim throw, which flags unexpected calls.
            ShimUpdater.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only and type-wide for Updater.
            set
            {
                // Attached to typeof(Updater) only, not to its base types.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Updating.Updater), value);
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.Updating.Updater.#ctor(DevExpress.ExpressApp.IObjectSpace,System.Version)" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Updating.Updater, global::DevExpress.ExpressApp.IObjectSpace, global::System.Version> ConstructorIObjectSpaceVersion
        {
            // This is the only shimmable Updater constructor here, and it takes (IObjectSpace,
            // Version). The delegate receives the new instance first.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The type list must match (IObjectSpace, Version). A null instance makes the shim
                // apply to every construction.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Updating.Updater), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.IObjectSpace),
                            typeof(global::System.Version)});
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.Updating.Updater.UpdateDatabaseAfterUpdateSchema" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateDatabaseAfterUpdateSchema
        {
            // UpdateDatabaseAfterUpdateSchema is public (20); this shim redirects it only on the
            // wrapped instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateDatabaseAfterUpdateSchema", 20)]
            set
            {
                // Uncurrify discards the instance, so a parameterless Action is enough here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Updating.Updater>(), typeof(global::Fentania.Updating.Updater), base.Instance, "UpdateDatabaseAfterUpdateSchema", typeof(void));
            }
        }
        
        /// <summary>Shim-Typ für <see cref="T:Fentania.Updating.Updater" />.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Alle Instanzen")]
        public static class AllInstances
        {
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.Updating.Updater.UpdateDatabaseAfterUpdateSchema" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Updating.Updater> UpdateDatabaseAfterUpdateSchema
            {
                // This type-wide variant receives the Updater instance as its only argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateDatabaseAfterUpdateSchema", 20)]
                set
                {
                    // A null instance redirects UpdateDatabaseAfterUpdateSchema for every Updater.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Updating.Updater), null, "UpdateDatabaseAfterUpdateSchema", typeof(void));
                }
            }
        }
    }
}
