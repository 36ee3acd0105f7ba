namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Fentania.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Layout;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Fakeing-Klasse für Fentania.Helpers.LayoutManagerHelper</summary>
    /// <remarks>
    /// Ziel:
    /// 	Fentania.Helpers.LayoutManagerHelper
    /// Konstruktor-Erkennung: 
    /// 	'LayoutManagerHelper(LayoutManager)' wurde erkannt
    /// </remarks>
    [DebuggerDisplay("Shim von LayoutManagerHelper")]
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.LayoutManagerHelper))]
    public class ShimLayoutManagerHelper : ShimBase<global::Fentania.Helpers.LayoutManagerHelper>
    {
        /// <summary>Erstellt einen neuen Shim ohne gebundene Instanz.</summary>
        public ShimLayoutManagerHelper()
        {
        }

        /// <summary>Erstellt einen neuen Shim für die angegebene Instanz.</summary>
        /// <param name="instance">Die zu ersetzende Instanz.</param>
        public ShimLayoutManagerHelper(global::Fentania.Helpers.LayoutManagerHelper instance) : base(instance)
        {
        }

        /// <summary>Legt das Verhalten 'CurrentProxy' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden rufen die ursprüngliche Implementierung auf.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Once this is set, every method of every LayoutManagerHelper that has no replacement
            // delegate runs its real code instead of throwing.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Legt das Verhalten 'NotImplemented' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden lösen eine NotImplementedException aus.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Use this when a test must fail loudly on any call it did not replace; unreplaced
            // members then throw NotImplementedException.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten des Shims für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Das Verhalten kann auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/> oder <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/> festgelegt werden.
        /// </remarks>
        public static IShimBehavior Behavior
        {
            // The property is write-only because the behaviour is stored per type by the shim
            // runtime rather than in this object, so there is nothing to read back.
            set
            {
                // Attaching to the type, not to base.Instance, means the setting affects all
                // LayoutManagerHelper instances, including ones created before or after this call.
                ShimBehaviors.AttachToType(typeof(LayoutManagerHelper), value);
            }
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ DevExpress.ExpressApp.IDisposableExt</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLayoutManagerHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // Both sides are cast to object so the check is a plain reference comparison and no ==
            // operator defined on the interface type can take part.
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // After this call the interface members of target answer for the shimmed instance; the
            // method returns this so several Bind calls can be chained.
            ShimRuntime.Bind<LayoutManagerHelper, ShimLayoutManagerHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ Fentania.Utils.IDisposableExt2</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLayoutManagerHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<LayoutManagerHelper, ShimLayoutManagerHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ System.IDisposable</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLayoutManagerHelper Bind(System.IDisposable target)
        {
            // For IDisposable the plain == is used; a null target is rejected before the runtime
            // is touched, so nothing is half-bound.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<LayoutManagerHelper, ShimLayoutManagerHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Ersatzimplementierung für .ctor(LayoutManager) im Typ <see cref="T:Fentania.Helpers.LayoutManagerHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.LayoutManagerHelper, DevExpress.ExpressApp.Layout.LayoutManager> ConstructorLayoutManager
        {
            // The attribute ties this setter to the constructor so the runtime can find which real
            // member the delegate replaces.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The instance argument is null because a constructor shim applies to every object
                // built through LayoutManager, not to one bound instance; the delegate receives
                // the new object as its first argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.LayoutManagerHelper), null, ".ctor", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.Layout.LayoutManager)});
            }
        }
    }
}
