namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    

    /// <summary>Shims instances of the type <see cref="Fentania.Helpers.ResourcesModelStoreHelper" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ResourcesModelStoreHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ResourcesModelStoreHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class ShimResourcesModelStoreHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ResourcesModelStoreHelper>
    {
        /// <summary>Initialisiert eine neue Instanz der <see cref="Fentania.Helpers.Fakes.ShimResourcesModelStoreHelper" />-Klasse.</summary>
        public ShimResourcesModelStoreHelper()
        {
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="Fentania.Helpers.Fakes.ShimResourcesModelStoreHelper" />-Klasse, die den angegebenen Shim-Wert umschließt.</summary>
        /// <param name="instance">Der umzuschließende Shim-Wert.</param>
        public ShimResourcesModelStoreHelper(global::Fentania.Helpers.ResourcesModelStoreHelper instance) : base(instance)
        {
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.Assembly" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.Assembly> AssemblyGet
        {
            // Setter only: the attribute ties this member to the get_Assembly method of the
            // shimmed type, so the runtime knows which method the delegate replaces.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Assembly", 20)]
            set
            {
                // The delegate takes no instance parameter, so Uncurrify turns it into one that
                // also takes the helper. Passing base.Instance limits the detour to the one
                // wrapped object, and the empty type array picks the parameterless getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "get_Assembly", typeof(global::System.Reflection.Assembly), new global::System.Type[0]);
            }
        }
        
        /// <summary>Zu letzt definiertes Verhalten für alle Methoden und Eigenschaften des Typs zurücksetzen.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets calls that have no shim delegate run the real implementation
            // again, which undoes an earlier NotImplemented setting for the whole type.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Alle Methoden und Eigenschaften dieses Typs sollen eine Ausnahmefehler auslösen, sofern nicht ein anderes Verhalten explizit definiert ist.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any member of the type that has no delegate throws when called, so a
            // test fails loudly when it reaches code it did not set up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Holen oder Einstellen das Verhalten des freigegebenen Shim-Typs.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type, not to this shim instance, so it affects
                // every ResourcesModelStoreHelper in the test context until it is replaced.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ResourcesModelStoreHelper), value);
            }
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimResourcesModelStoreHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Null is rejected at once, so a bad argument fails here with the parameter name and
            // not later inside the shim runtime.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // The type arguments name the shimmed class, this shim class and the interface, so
            // only the members of IDisposableExt are routed to target for the wrapped instance.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ResourcesModelStoreHelper, global::Fentania.Helpers.Fakes.ShimResourcesModelStoreHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning this allows chained calls, but the result is the shim itself, so a
            // once-only behavior cannot be attached to it.
            return this;
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimResourcesModelStoreHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // Same null check as the other Bind overloads; the interface type alone decides which
            // overload the compiler picks.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // Only the IDisposableExt2 members are bound; the other interfaces stay as they were
            // unless their own Bind is also called.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ResourcesModelStoreHelper, global::Fentania.Helpers.Fakes.ShimResourcesModelStoreHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimResourcesModelStoreHelper Bind(global::System.IDisposable target)
        {
            // A null target would leave nothing to forward calls to, so it is rejected before any
            // binding happens.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            // This binds IDisposable only, so Dispose on the wrapped helper goes to target while
            // other members keep their current behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ResourcesModelStoreHelper, global::Fentania.Helpers.Fakes.ShimResourcesModelStoreHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Holen oder Festlegen der Behavior-Delegaten für <see cref="Fentania.Helpers.ResourcesModelStoreHelper.#ctor(DevExpress.ExpressApp.ResourcesModelStore)" />.</summary>
        /// <returns>Der Shim-Behavior</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ResourcesModelStoreHelper, global::DevExpress.ExpressApp.ResourcesModelStore> ConstructorResourcesModelStore
        {
            // The constructor shim is static because it has to be in place before any instance
            // exists.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance argument makes this apply to every constructor call. The single
                // type in the array picks the overload that takes a ResourcesModelStore, and the
                // return type is void because constructors return nothing.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, ".ctor", typeof(void), new global::System.Type[]
				{
				typeof(global::DevExpress.ExpressApp.ResourcesModelStore)
				});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteAssembly(System.Reflection.Assembly,System.Globalization.CultureInfo,System.Version)" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.Assembly, global::System.Globalization.CultureInfo, global::System.Version, global::System.Reflection.Assembly> GetSatelliteAssemblyAssemblyCultureInfoVersion
        {
            // Both GetSatelliteAssembly overloads carry the same method name, so only the
            // parameter type arrays passed below tell them apart.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteAssembly", 20)]
            set
            {
                // The type list (Assembly, CultureInfo, Version) must match the real signature
                // exactly and in order; if it does not, the runtime cannot find the method to
                // detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly, global::System.Globalization.CultureInfo, global::System.Version, global::System.Reflection.Assembly>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "GetSatelliteAssembly", typeof(global::System.Reflection.Assembly), new global::System.Type[]
				{
				typeof(global::System.Reflection.Assembly), 
				typeof(global::System.Globalization.CultureInfo), 
				typeof(global::System.Version)
				});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteAssembly(System.Globalization.CultureInfo)" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Globalization.CultureInfo, global::System.Reflection.Assembly> GetSatelliteAssemblyCultureInfo
        {
            // Same method name as the three-parameter overload; the one-element type array below
            // picks this overload.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteAssembly", 20)]
            set
            {
                // Only CultureInfo is listed, so this detours the one-argument overload and leaves
                // the three-argument one untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Globalization.CultureInfo, global::System.Reflection.Assembly>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "GetSatelliteAssembly", typeof(global::System.Reflection.Assembly), new global::System.Type[]
				{
				typeof(global::System.Globalization.CultureInfo)
				});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteContractVersion(System.Reflection.Assembly)" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Reflection.Assembly, global::System.Version> GetSatelliteContractVersionAssembly
        {
            // The return type passed below is Version, not Assembly; it has to match the real
            // method or it will not resolve.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteContractVersion", 20)]
            set
            {
                // Instance-scoped like the other members: a delegate set here affects only the
                // object this shim wraps.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly, global::System.Version>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "GetSatelliteContractVersion", typeof(global::System.Version), new global::System.Type[]
				{
				typeof(global::System.Reflection.Assembly)
				});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetShortResourceName(System.String)" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetShortResourceNameString
        {
            // The delegate maps the input string to the result with the helper prepended by
            // Uncurrify, so tests write a plain one-argument lambda.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetShortResourceName", 20)]
            set
            {
                // String both as the return type and as the single parameter type selects
                // GetShortResourceName(string).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, string, string>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "GetShortResourceName", typeof(string), new global::System.Type[]
				{
				typeof(string)
				});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.ModelDesignedDiffsName" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ModelDesignedDiffsNameGet
        {
            // The property getter is shimmed under its compiled name get_ModelDesignedDiffsName;
            // the property name alone would not match.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDesignedDiffsName", 20)]
            set
            {
                // An empty parameter array matches the getter, which takes no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, string>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "get_ModelDesignedDiffsName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.ModelDiffName" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ModelDiffNameGet
        {
            // As with the other getters, the get_ prefix is needed to reach the compiled accessor
            // method.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDiffName", 20)]
            set
            {
                // Passing base.Instance means other ResourcesModelStoreHelper objects still return
                // their real ModelDiffName.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ResourcesModelStoreHelper, string>(value), typeof(ResourcesModelStoreHelper), (object)base.Instance, "get_ModelDiffName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>Stellt Delegaten bereit, die Shimmethoden für Instanzen in diesem Typ definieren.</summary>
        public static class AllInstances
        {
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.Assembly" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly> AssemblyGet
            {
                // Delegates in AllInstances receive the helper as their first argument, since no
                // single instance is fixed.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Assembly", 20)]
                set
                {
                    // A null instance means every ResourcesModelStoreHelper is affected. The value
                    // is passed without Uncurrify because its signature already includes the
                    // instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "get_Assembly", typeof(global::System.Reflection.Assembly), new global::System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteAssembly(System.Reflection.Assembly,System.Globalization.CultureInfo,System.Version)" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly, global::System.Globalization.CultureInfo, global::System.Version, global::System.Reflection.Assembly> GetSatelliteAssemblyAssemblyCultureInfoVersion
            {
                // The type array must list the same three parameter types as the per-instance
                // member, or a different overload is detoured.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteAssembly", 20)]
                set
                {
                    // This applies to every instance; a per-instance delegate set on a single shim
                    // is a separate registration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "GetSatelliteAssembly", typeof(global::System.Reflection.Assembly), new global::System.Type[]
					{
					typeof(global::System.Reflection.Assembly), 
					typeof(global::System.Globalization.CultureInfo), 
					typeof(global::System.Version)
					});
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteAssembly(System.Globalization.CultureInfo)" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Globalization.CultureInfo, global::System.Reflection.Assembly> GetSatelliteAssemblyCultureInfo
            {
                // Same name as the three-argument overload; the type array below tells them apart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteAssembly", 20)]
                set
                {
                    // The single CultureInfo parameter selects the one-argument overload for all
                    // instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "GetSatelliteAssembly", typeof(global::System.Reflection.Assembly), new global::System.Type[]
					{
					typeof(global::System.Globalization.CultureInfo)
					});
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetSatelliteContractVersion(System.Reflection.Assembly)" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, global::System.Reflection.Assembly, global::System.Version> GetSatelliteContractVersionAssembly
            {
                // The delegate signature is helper, then Assembly, giving Version; the instance
                // comes first, as for all members here.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetSatelliteContractVersion", 20)]
                set
                {
                    // Version is the return type and Assembly the only parameter, matching
                    // GetSatelliteContractVersion(Assembly).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "GetSatelliteContractVersion", typeof(global::System.Version), new global::System.Type[]
					{
					typeof(global::System.Reflection.Assembly)
					});
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.GetShortResourceName(System.String)" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, string, string> GetShortResourceNameString
            {
                // Applies to every helper object; tests that want one object changed should use
                // the instance member instead.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetShortResourceName", 20)]
                set
                {
                    // The type array with one string selects GetShortResourceName(string).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "GetShortResourceName", typeof(string), new global::System.Type[]
					{
					typeof(string)
					});
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.ModelDesignedDiffsName" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, string> ModelDesignedDiffsNameGet
            {
                // The accessor is reached by its get_ name for all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDesignedDiffsName", 20)]
                set
                {
                    // An empty parameter list matches the parameterless getter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "get_ModelDesignedDiffsName", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.ResourcesModelStoreHelper.ModelDiffName" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ResourcesModelStoreHelper, string> ModelDiffNameGet
            {
                // The delegate receives the helper whose ModelDiffName is being read.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDiffName", 20)]
                set
                {
                    // A null instance applies this to every object of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(ResourcesModelStoreHelper), (object)null, "get_ModelDiffName", typeof(string), new global::System.Type[0]);
                }
            }
        }
    }
}
