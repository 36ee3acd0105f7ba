namespace Fentania.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    /// <summary>FentaniaEditorAliases für Microsoft.QualityTools.Testing.Fakes.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaEditorAliases))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaEditorAliases")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ShimFentaniaEditorAliases : ShimBase {
        
        /// <summary>
        /// Initialisiert eine neue Instanz der ShimFentaniaEditorAliases-Klasse, um einen Shim für alle neuen und abgeleitete
        /// Instanzen des Typs <see cref="T:Fentania.FentaniaEditorAliases" />.
        /// </summary>
        private ShimFentaniaEditorAliases() : 
                base(typeof(FentaniaEditorAliases)) {
        }

        /// <summary>Ruft den Standardverhaltenswert für diesen Shim-Typ ab oder legt diesen fest.</summary>
        public static IShimBehavior Behavior {
            set {
                // Only the type-wide behaviour can be set. The private constructor means no
                // instance shim exists, so this behaviour covers all members of the type at once.
                ShimBehaviors.AttachToType(typeof(FentaniaEditorAliases), value);
            }
        }
        
        /// <summary>
        /// Behält das aktuelle Verhalten bei, für das der Typ des Shims gilt.
        /// </summary>
        public static void BehaveAsCurrent() {
            // Keeps the real implementation for every member of this type.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Erzwingt ein fehlgeschlagenes Verhalten, für das der Typ des Shims gilt.
        /// </summary>
        /// <returns>Keins.</returns>
        public static void BehaveAsNotImplemented() {
            // Makes every call into this type throw for the duration of the shim context.
            Behavior = ShimBehaviors.NotImplemented;
        }
    }
}
