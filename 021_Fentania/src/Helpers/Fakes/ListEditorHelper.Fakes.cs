namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Fentania.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Fakeing-Klasse für Fentania.Helpers.ListEditorHelper</summary>
    /// <remarks>
    /// Ziel:
    /// 	Fentania.Helpers.ListEditorHelper
    /// Konstruktor-Erkennung: 
    /// 	'ListEditorHelper(ListEditor)' wurde erkannt
    /// </remarks>
    [DebuggerDisplay("Shim von ListEditorHelper")]
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ListEditorHelper))]
    public class ShimListEditorHelper : ShimBase<global::Fentania.Helpers.ListEditorHelper>
    {
        /// <summary>Erstellt einen neuen Shim ohne gebundene Instanz.</summary>
        public ShimListEditorHelper()
        {
        }

        /// <summary>Erstellt einen neuen Shim für die angegebene Instanz.</summary>
        /// <param name="instance">Die zu ersetzende Instanz.</param>
        public ShimListEditorHelper(global::Fentania.Helpers.ListEditorHelper instance) : base(instance)
        {
        }

        /// <summary>Legt das Verhalten 'CurrentProxy' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden rufen die ursprüngliche Implementierung auf.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Setting the behaviour is type-wide: every ListEditorHelper falls back to its real
            // code for members without a delegate.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Legt das Verhalten 'NotImplemented' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden lösen eine NotImplementedException aus.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Type-wide as well; any unreplaced call on any ListEditorHelper then throws
            // NotImplementedException.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten des Shims für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Das Verhalten kann auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/> oder <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> festgelegt werden.
        /// </remarks>
        public static IShimBehavior Behavior
        {
            set
            {
                // Applies to the whole ListEditorHelper type, so a later per-instance delegate
                // still wins only for the member it replaces.
                ShimBehaviors.AttachToType(typeof(ListEditorHelper), value);
            }
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ DevExpress.ExpressApp.IDisposableExt</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListEditorHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // Reference comparison via object casts keeps any overloaded operator out of the null
            // check.
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // The generic arguments fix the shimmed type, this shim type and the interface whose
            // members get redirected.
            ShimRuntime.Bind<ListEditorHelper, ShimListEditorHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ Fentania.Utils.IDisposableExt2</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListEditorHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<ListEditorHelper, ShimListEditorHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ System.IDisposable</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListEditorHelper Bind(System.IDisposable target)
        {
            // Null is refused before binding, so the shim is either fully bound to target or not
            // changed.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<ListEditorHelper, ShimListEditorHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Ersatzimplementierung für .ctor(ListEditor) im Typ <see cref="T:Fentania.Helpers.ListEditorHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListEditorHelper, DevExpress.ExpressApp.Editors.ListEditor> ConstructorListEditor
        {
            // Marks the setter as the replacement for the ListEditor constructor overload.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Static and with a null instance, this constructor replacement affects every
                // ListEditorHelper created while it is set, since no instance exists yet to bind
                // to.
                ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListEditorHelper), null, ".ctor", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.Editors.ListEditor)});
            }
        }

        /// <summary>Ersatzimplementierung für instance Void OnSelectionChanged() im Typ <see cref="T:Fentania.Helpers.ListEditorHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnSelectionChanged
        {
            // Marks this setter as the replacement for OnSelectionChanged.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSelectionChanged", 20)]
            set
            {
                // Uncurrify turns the parameterless delegate into one that takes the instance, and
                // base.Instance limits the detour to the object this shim wraps; a shim made with
                // the empty constructor has no such object.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ListEditorHelper>(value), typeof(Fentania.Helpers.ListEditorHelper), base.Instance, "OnSelectionChanged", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>
        /// AllInstances-Shims für Fentania.Helpers.ListEditorHelper.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Ersatzimplementierung für instance Void OnSelectionChanged() im Typ <see cref="T:Fentania.Helpers.ListEditorHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListEditorHelper> OnSelectionChanged
            {
                // Same target method as the per-instance property, but registered without an
                // instance.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnSelectionChanged", 20)]
                set
                {
                    // The null instance makes the delegate apply to all ListEditorHelper objects;
                    // the delegate gets the affected object as its argument instead.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListEditorHelper), null, "OnSelectionChanged", typeof(void), new System.Type[] {});
                }
            }
        }
    }
}
