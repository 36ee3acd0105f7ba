namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Fentania.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Fakeing-Klasse für Fentania.Helpers.ListPropertyEditorHelper</summary>
    /// <remarks>
    /// Ziel:
    /// 	Fentania.Helpers.ListPropertyEditorHelper
    /// Konstruktor-Erkennung: 
    /// 	'ListPropertyEditorHelper(ListPropertyEditor)' wurde erkannt
    /// </remarks>
    [DebuggerDisplay("Shim von ListPropertyEditorHelper")]
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ListPropertyEditorHelper))]
    public class ShimListPropertyEditorHelper : ShimBase<global::Fentania.Helpers.ListPropertyEditorHelper>
    {
        /// <summary>Erstellt einen neuen Shim ohne gebundene Instanz.</summary>
        public ShimListPropertyEditorHelper()
        {
        }

        /// <summary>Erstellt einen neuen Shim für die angegebene Instanz.</summary>
        /// <param name="instance">Die zu ersetzende Instanz.</param>
        public ShimListPropertyEditorHelper(global::Fentania.Helpers.ListPropertyEditorHelper instance) : base(instance)
        {
        }

        /// <summary>Legt das Verhalten 'CurrentProxy' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden rufen die ursprüngliche Implementierung auf.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Every ListPropertyEditorHelper runs its real code for members that have no delegate.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Legt das Verhalten 'NotImplemented' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden lösen eine NotImplementedException aus.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Every unreplaced member of any ListPropertyEditorHelper throws
            // NotImplementedException after this.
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
                // Stored against the ListPropertyEditorHelper type, not against base.Instance.
                ShimBehaviors.AttachToType(typeof(ListPropertyEditorHelper), value);
            }
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ DevExpress.ExpressApp.IDisposableExt</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListPropertyEditorHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The casts force a reference test, so a null target always ends in
            // ArgumentNullException.
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the IDisposableExt members of the shimmed object to target and returns
            // this for chaining.
            ShimRuntime.Bind<ListPropertyEditorHelper, ShimListPropertyEditorHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ Fentania.Utils.IDisposableExt2</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListPropertyEditorHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding for IDisposableExt2; its members on the shimmed object now go to
            // target.
            ShimRuntime.Bind<ListPropertyEditorHelper, ShimListPropertyEditorHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ System.IDisposable</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimListPropertyEditorHelper Bind(System.IDisposable target)
        {
            // A null target is refused before any binding is recorded.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<ListPropertyEditorHelper, ShimListPropertyEditorHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Ersatzimplementierung für .ctor(ListPropertyEditor) im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListPropertyEditorHelper, DevExpress.ExpressApp.Editors.ListPropertyEditor> ConstructorListPropertyEditor
        {
            // Links this setter to the ListPropertyEditor constructor overload.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // With a null instance the constructor replacement covers every new
                // ListPropertyEditorHelper; the delegate receives the half-built object and the
                // editor.
                ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListPropertyEditorHelper), null, ".ctor", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.Editors.ListPropertyEditor)});
            }
        }

        /// <summary>Ersatzimplementierung für instance Void set_Frame(DevExpress.ExpressApp.Frame) im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Frame> FrameSetFrame
        {
            // Frame is a property, so its setter is replaced under its compiled name set_Frame.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Frame", 20)]
            set
            {
                // Uncurrify adds the instance in front of the Frame argument so the runtime can
                // call the delegate for base.Instance only.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ListPropertyEditorHelper,DevExpress.ExpressApp.Frame>(value), typeof(Fentania.Helpers.ListPropertyEditorHelper), base.Instance, "set_Frame", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.Frame)});
            }
        }

        /// <summary>Ersatzimplementierung für instance Void InitializeFrame() im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeFrame
        {
            // Marks the replacement for InitializeFrame.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
            set
            {
                // Only calls on the wrapped instance are detoured; other ListPropertyEditorHelper
                // objects keep their own behaviour.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ListPropertyEditorHelper>(value), typeof(Fentania.Helpers.ListPropertyEditorHelper), base.Instance, "InitializeFrame", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>Ersatzimplementierung für instance Void SetupLinkUnlinkController() im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetupLinkUnlinkController
        {
            // Marks the replacement for SetupLinkUnlinkController.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetupLinkUnlinkController", 20)]
            set
            {
                // Per-instance detour through base.Instance; the delegate itself takes no
                // arguments.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<ListPropertyEditorHelper>(value), typeof(Fentania.Helpers.ListPropertyEditorHelper), base.Instance, "SetupLinkUnlinkController", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>
        /// AllInstances-Shims für Fentania.Helpers.ListPropertyEditorHelper.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Ersatzimplementierung für instance Void set_Frame(DevExpress.ExpressApp.Frame) im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListPropertyEditorHelper, DevExpress.ExpressApp.Frame> FrameSetFrame
            {
                // Type-wide counterpart of FrameSetFrame; the delegate gets the instance and the
                // new Frame.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Frame", 20)]
                set
                {
                    // A null instance registers the set_Frame replacement for all
                    // ListPropertyEditorHelper objects.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListPropertyEditorHelper), null, "set_Frame", typeof(void), new System.Type[] {typeof(DevExpress.ExpressApp.Frame)});
                }
            }

            /// <summary>Ersatzimplementierung für instance Void InitializeFrame() im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListPropertyEditorHelper> InitializeFrame
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeFrame", 20)]
                set
                {
                    // Applies to InitializeFrame on every instance, not just one wrapped object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListPropertyEditorHelper), null, "InitializeFrame", typeof(void), new System.Type[] {});
                }
            }

            /// <summary>Ersatzimplementierung für instance Void SetupLinkUnlinkController() im Typ <see cref="T:Fentania.Helpers.ListPropertyEditorHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.ListPropertyEditorHelper> SetupLinkUnlinkController
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetupLinkUnlinkController", 20)]
                set
                {
                    // Applies to SetupLinkUnlinkController on every instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.ListPropertyEditorHelper), null, "SetupLinkUnlinkController", typeof(void), new System.Type[] {});
                }
            }
        }
    }
}
