namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Fentania.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Fakeing-Klasse für Fentania.Helpers.MemberPathInfoHelper</summary>
    /// <remarks>
    /// Ziel:
    /// 	Fentania.Helpers.MemberPathInfoHelper
    /// Konstruktor-Erkennung: 
    /// 	'MemberPathInfoHelper(MemberPathInfo)' wurde erkannt
    /// </remarks>
    [DebuggerDisplay("Shim von MemberPathInfoHelper")]
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.MemberPathInfoHelper))]
    public class ShimMemberPathInfoHelper : ShimBase<global::Fentania.Helpers.MemberPathInfoHelper>
    {
        /// <summary>Erstellt einen neuen Shim ohne gebundene Instanz.</summary>
        public ShimMemberPathInfoHelper()
        {
        }

        /// <summary>Erstellt einen neuen Shim für die angegebene Instanz.</summary>
        /// <param name="instance">Die zu ersetzende Instanz.</param>
        public ShimMemberPathInfoHelper(global::Fentania.Helpers.MemberPathInfoHelper instance) : base(instance)
        {
        }

        /// <summary>Legt das Verhalten 'CurrentProxy' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden rufen die ursprüngliche Implementierung auf.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Every MemberPathInfoHelper runs its real code for members without a delegate.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Legt das Verhalten 'NotImplemented' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden lösen eine NotImplementedException aus.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Every unreplaced member of any MemberPathInfoHelper throws NotImplementedException.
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
                // Stored for the whole MemberPathInfoHelper type.
                ShimBehaviors.AttachToType(typeof(MemberPathInfoHelper), value);
            }
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ DevExpress.ExpressApp.IDisposableExt</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimMemberPathInfoHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The object casts make this a pure reference check.
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the IDisposableExt members of the shimmed object to target and returns
            // this.
            ShimRuntime.Bind<MemberPathInfoHelper, ShimMemberPathInfoHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ Fentania.Utils.IDisposableExt2</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimMemberPathInfoHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the IDisposableExt2 members of the shimmed object to target.
            ShimRuntime.Bind<MemberPathInfoHelper, ShimMemberPathInfoHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ System.IDisposable</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimMemberPathInfoHelper Bind(System.IDisposable target)
        {
            // A null target is refused before binding.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<MemberPathInfoHelper, ShimMemberPathInfoHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Ersatzimplementierung für .ctor(MemberPathInfo) im Typ <see cref="T:Fentania.Helpers.MemberPathInfoHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.MemberPathInfoHelper, DevExpress.ExpressApp.DC.MemberPathInfo> ConstructorMemberPathInfo
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The constructor replacement has no instance to bind to, so it covers every new
                // MemberPathInfoHelper built from a MemberPathInfo.
                ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.MemberPathInfoHelper), null, ".ctor", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.DC.MemberPathInfo)});
            }
        }

        /// <summary>Ersatzimplementierung für instance System.String GetPathForCriteria() im Typ <see cref="T:Fentania.Helpers.MemberPathInfoHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetPathForCriteria
        {
            // Marks the replacement for GetPathForCriteria.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetPathForCriteria", 20)]
            set
            {
                // The delegate's string result is what GetPathForCriteria returns for the wrapped
                // instance only; other instances are unaffected.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<MemberPathInfoHelper,string>(value), typeof(Fentania.Helpers.MemberPathInfoHelper), base.Instance, "GetPathForCriteria", typeof(string), new System.Type[] {});
            }
        }

        /// <summary>
        /// AllInstances-Shims für Fentania.Helpers.MemberPathInfoHelper.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Ersatzimplementierung für instance System.String GetPathForCriteria() im Typ <see cref="T:Fentania.Helpers.MemberPathInfoHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.MemberPathInfoHelper, string> GetPathForCriteria
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetPathForCriteria", 20)]
                set
                {
                    // With a null instance every MemberPathInfoHelper returns the string the
                    // delegate gives for it.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.MemberPathInfoHelper), null, "GetPathForCriteria", typeof(string), new System.Type[] {});
                }
            }
        }
    }
}
