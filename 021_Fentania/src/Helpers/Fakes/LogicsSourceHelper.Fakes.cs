namespace Fentania.Helpers.Fakes
{
    using System.Diagnostics;
    using Fentania.Utils;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using Microsoft.QualityTools.Testing.Fakes.Shims;

    /// <summary>Fakeing-Klasse für Fentania.Helpers.LogicsSourceHelper</summary>
    /// <remarks>
    /// Ziel:
    /// 	Fentania.Helpers.LogicsSourceHelper
    /// Konstruktor-Erkennung: 
    /// 	'LogicsSourceHelper()' wurde erkannt
    /// </remarks>
    [DebuggerDisplay("Shim von LogicsSourceHelper")]
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.LogicsSourceHelper))]
    public class ShimLogicsSourceHelper : ShimBase<global::Fentania.Helpers.LogicsSourceHelper>
    {
        /// <summary>Erstellt einen neuen Shim ohne gebundene Instanz.</summary>
        public ShimLogicsSourceHelper()
        {
        }

        /// <summary>Erstellt einen neuen Shim für die angegebene Instanz.</summary>
        /// <param name="instance">Die zu ersetzende Instanz.</param>
        public ShimLogicsSourceHelper(global::Fentania.Helpers.LogicsSourceHelper instance) : base(instance)
        {
        }

        /// <summary>Legt das Verhalten 'CurrentProxy' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden rufen die ursprüngliche Implementierung auf.
        /// </remarks>
        public static void BehaveAsCurrent()
        {
            // Every LogicsSourceHelper runs its real code for members without a delegate.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Legt das Verhalten 'NotImplemented' für alle Instanzen des Typs fest.</summary>
        /// <remarks>
        /// Nicht ersetzte Methoden lösen eine NotImplementedException aus.
        /// </remarks>
        public static void BehaveAsNotImplemented()
        {
            // Every unreplaced member of any LogicsSourceHelper throws NotImplementedException.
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
                // Stored for the LogicsSourceHelper type, so it reaches instances this shim does
                // not wrap.
                ShimBehaviors.AttachToType(typeof(LogicsSourceHelper), value);
            }
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ DevExpress.ExpressApp.IDisposableExt</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLogicsSourceHelper Bind(DevExpress.ExpressApp.IDisposableExt target)
        {
            // The object casts make this a pure reference check.
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the IDisposableExt members of the shimmed object to target.
            ShimRuntime.Bind<LogicsSourceHelper, ShimLogicsSourceHelper, DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ Fentania.Utils.IDisposableExt2</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLogicsSourceHelper Bind(Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == (object)null)
            {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the IDisposableExt2 members of the shimmed object to target.
            ShimRuntime.Bind<LogicsSourceHelper, ShimLogicsSourceHelper, Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }

        /// <summary>
        /// Bindet die Schnittstellenmember von <paramref name="target"/> an diesen Shim.
        /// </summary>
        /// <param name="target">Ziel von Typ System.IDisposable</param>
        /// <returns>
        ///	Die neu gebundene shim.
        /// </returns>
        public ShimLogicsSourceHelper Bind(System.IDisposable target)
        {
            // A null target is rejected before the runtime binds anything.
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<LogicsSourceHelper, ShimLogicsSourceHelper, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Ersatzimplementierung für instance Void CollectLogics(System.Type[], DevExpress.ExpressApp.DC.CustomLogics) im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type[], DevExpress.ExpressApp.DC.CustomLogics> CollectLogicsTypeArrayCustomLogics
        {
            // Marks the replacement for CollectLogics with a Type array and a CustomLogics
            // argument.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectLogics", 20)]
            set
            {
                // The parameter types listed here must match the real signature exactly, or the
                // runtime cannot find the overload to detour.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<LogicsSourceHelper,System.Type[], DevExpress.ExpressApp.DC.CustomLogics>(value), typeof(Fentania.Helpers.LogicsSourceHelper), base.Instance, "CollectLogics", typeof(void), new System.Type[] {typeof(System.Type[]), typeof(DevExpress.ExpressApp.DC.CustomLogics)});
            }
        }

        /// <summary>Ersatzimplementierung für .ctor() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.LogicsSourceHelper> Constructor
        {
            // Marks the replacement for the parameterless constructor.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The empty type list selects the parameterless constructor; the null instance
                // makes the replacement apply to every new LogicsSourceHelper.
                ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.LogicsSourceHelper), null, ".ctor", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>Ersatzimplementierung für instance System.Type[] GetLogicsForInterface(System.Type) im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, System.Type[]> GetLogicsForInterfaceType
        {
            // Marks the replacement for GetLogicsForInterface.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetLogicsForInterface", 20)]
            set
            {
                // The return type Type[] is passed as well, so the runtime matches both parameters
                // and result when locating the method.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<LogicsSourceHelper,System.Type, System.Type[]>(value), typeof(Fentania.Helpers.LogicsSourceHelper), base.Instance, "GetLogicsForInterface", typeof(System.Type[]), new System.Type[] {typeof(System.Type)});
            }
        }

        /// <summary>Ersatzimplementierung für static System.Type GetType() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> GetType
        {
            // This is a static GetType with no parameters on LogicsSourceHelper; the property
            // hides object.GetType on the shim class, so calling GetType on a shim object by that
            // name does not reach the inherited method.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetType", 24)]
            set
            {
                // A static method has no instance, so SetShimPublicStatic takes no instance
                // argument.
                ShimRuntime.SetShimPublicStatic(value, typeof(Fentania.Helpers.LogicsSourceHelper), "GetType", typeof(System.Type), new System.Type[] {});
            }
        }

        /// <summary>Ersatzimplementierung für instance System.Object get_InstanceTypeDefaultValue() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet
        {
            // get_InstanceTypeDefaultValue is a non-public getter, so it is registered through the
            // non-public path.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InstanceTypeDefaultValue", 36)]
            set
            {
                // Using the public path here would not find this getter; the detour still applies
                // only to base.Instance.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<LogicsSourceHelper,object>(value), typeof(Fentania.Helpers.LogicsSourceHelper), base.Instance, "get_InstanceTypeDefaultValue", typeof(object), new System.Type[] {});
            }
        }

        /// <summary>Ersatzimplementierung für instance System.Type get_InstanceType() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> InstanceTypeGet
        {
            // Non-public getter of InstanceType, replaced per instance.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InstanceType", 36)]
            set
            {
                // Returns the Type the delegate supplies for the wrapped object only.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<LogicsSourceHelper,System.Type>(value), typeof(Fentania.Helpers.LogicsSourceHelper), base.Instance, "get_InstanceType", typeof(System.Type), new System.Type[] {});
            }
        }

        /// <summary>Ersatzimplementierung für static System.Boolean &lt;GetType&gt;b__0(System.Type) im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type, bool> _GetTypeb__0Type
        {
            // The member name contains angle brackets, which C# cannot spell, so the property uses
            // a cleaned-up name while the runtime is given the exact one.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GetType>b__0", 40)]
            set
            {
                // Non-public static: no instance is passed, and the delegate takes the Type and
                // returns the bool.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(Fentania.Helpers.LogicsSourceHelper), "<GetType>b__0", typeof(bool), new System.Type[] {typeof(System.Type)});
            }
        }

        /// <summary>
        /// AllInstances-Shims für Fentania.Helpers.LogicsSourceHelper.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>Ersatzimplementierung für instance Void CollectLogics(System.Type[], DevExpress.ExpressApp.DC.CustomLogics) im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Helpers.LogicsSourceHelper, System.Type[], DevExpress.ExpressApp.DC.CustomLogics> CollectLogicsTypeArrayCustomLogics
            {
                // Type-wide CollectLogics; the delegate receives the instance before the two real
                // arguments.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectLogics", 20)]
                set
                {
                    // The null instance spreads this replacement to all LogicsSourceHelper
                    // objects.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.LogicsSourceHelper), null, "CollectLogics", typeof(void), new System.Type[] {typeof(System.Type[]), typeof(DevExpress.ExpressApp.DC.CustomLogics)});
                }
            }

            /// <summary>Ersatzimplementierung für instance System.Type[] GetLogicsForInterface(System.Type) im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.LogicsSourceHelper, System.Type, System.Type[]> GetLogicsForInterfaceType
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetLogicsForInterface", 20)]
                set
                {
                    // Registers GetLogicsForInterface for all instances; the delegate must return
                    // the Type array itself.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Helpers.LogicsSourceHelper), null, "GetLogicsForInterface", typeof(System.Type[]), new System.Type[] {typeof(System.Type)});
                }
            }

            /// <summary>Ersatzimplementierung für instance System.Object get_InstanceTypeDefaultValue() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.LogicsSourceHelper, object> InstanceTypeDefaultValueGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InstanceTypeDefaultValue", 36)]
                set
                {
                    // Non-public getter replaced for every instance at once.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Helpers.LogicsSourceHelper), null, "get_InstanceTypeDefaultValue", typeof(object), new System.Type[] {});
                }
            }

            /// <summary>Ersatzimplementierung für instance System.Type get_InstanceType() im Typ <see cref="T:Fentania.Helpers.LogicsSourceHelper"/>.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Helpers.LogicsSourceHelper, System.Type> InstanceTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_InstanceType", 36)]
                set
                {
                    // Type-wide replacement of the non-public InstanceType getter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Helpers.LogicsSourceHelper), null, "get_InstanceType", typeof(System.Type), new System.Type[] {});
                }
            }
        }
    }
}
