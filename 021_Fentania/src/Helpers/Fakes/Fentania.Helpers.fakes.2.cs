using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using Fentania.Helpers;


// Diese Fakes gehören zur Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"
#pragma warning disable 1591

namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Shimmt Typ "Fentania.Helpers.ModelNodeStateHelper".<para>
    /// Dieser Fake benötigt den Fakes-Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"</para>
    /// </summary>
    /// <remarks>
    /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
    /// </remarks>
    [DebuggerDisplay("Shim von ModelNodeStateHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.ModelNodeStateHelper))]
    public class ShimModelNodeStateHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ModelNodeStateHelper>
    {
        
        
        /// <summary>Fake-Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        public ShimModelNodeStateHelper()
        {
        }
        
        /// <summary>Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        /// <remarks>
        /// Diese Überladung ist nützlich, um Looping zu vermeiden bei einem ShimBehavior.<br/>&apos;var shim = new ShimType(instance) { AllMethodCalls = (type, iv, args) =&gt; shim.AsOriginal(iv, args) };&apos;
        /// </remarks>
        /// <param name="instance">Gefakte Instanz</param>
        public ShimModelNodeStateHelper(global::Fentania.Helpers.ModelNodeStateHelper instance) : 
                base(instance)
        {
        }
        

        /// <summary>Shimmt Shim-Verhalten des aktuellen Delegaten, der von der gefakten geteilten und instanzbasierten Methoden/Eigenschaften sowie virtuellen Methoden/Eigenschaften &lt;br/&gt; und aller abgeleiteten Methoden kaskadierend geerbt wird.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy attaches to the type as a whole, so members with no detour of their own
            // fall back to this behaviour, cascading to derived types.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Shimmt das Not-Implementiert-Verhalten, das von dem gefakten Shim einer geteilten oder instanzenbasierten Methode/Eigenschaft und einer virtuellen Methode/Eigenschaft Shims &lt;br/&gt;und aller abgeleiteten Typen kaskadierend geerbt wird.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any shimmed member with no delegate of its own throws when called, so a
            // test notices a call it did not set up.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Weist einen neuen IShimBehavior von Geteilten &amp; Instanziiert &amp; Virtuellen &amp; Alle-Abgeleiteten Methoden/Eigenschaften zu.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ModelNodeStateHelper), value); } }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodeStateHelper.Constructor()"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModelNodeStateHelper> Constructor
        {
            // Flag 20 marks a public instance member. It has to agree with the public registration
            // call at 72.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Constructor detours are static and pass null for the instance, because no object
                // exists before construction. The delegate receives the newly allocated object, so
                // every construction through the parameterless constructor is redirected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModelNodeStateHelper), null, ".ctor", typeof(void), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodeStateHelper.Constructor()"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Flag 40 marks a static member, matching the non-public static call at 82.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
            set
            {
                // The static constructor is reached through the non-public static path under
                // ".cctor", with a void return and no parameters. Flag 40 marks it as static in
                // the attribute on this setter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModelNodeStateHelper), ".cctor", typeof(void), new global::System.Type[] {  });
            }
        }
    }

    /// <summary>
    /// Shimmt Typ "Fentania.Helpers.ModelNodesGeneratorBaseHelper".<para>
    /// Dieser Fake benötigt den Fakes-Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"</para>
    /// </summary>
    /// <remarks>
    /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
    /// </remarks>
    [DebuggerDisplay("Shim von ModelNodesGeneratorBaseHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper))]
    public class ShimModelNodesGeneratorBaseHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper>
    {
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModelNodesGeneratorBaseHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Null is rejected here, before the runtime binding at 105 is attempted, so the
            // exception names the parameter.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds this shim's instance to the interface implementation, so calls through
            // IDisposableExt on that object are redirected to the given target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::Fentania.Helpers.Fakes.ShimModelNodesGeneratorBaseHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning the shim lets a test chain several Bind calls in one expression.
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModelNodesGeneratorBaseHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // The same null guard, for the IDisposableExt2 overload.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds the IDisposableExt2 members of the wrapped instance to the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::Fentania.Helpers.Fakes.ShimModelNodesGeneratorBaseHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModelNodesGeneratorBaseHelper Bind(global::System.IDisposable target)
        {
            // The same null guard, for the plain IDisposable overload.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds Dispose on the wrapped instance to the given target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::Fentania.Helpers.Fakes.ShimModelNodesGeneratorBaseHelper, global::System.IDisposable>(this, target);
            return this; 
        }
        /// <summary>Fake-Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        public ShimModelNodesGeneratorBaseHelper()
        {
        }
        
        /// <summary>Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        /// <remarks>
        /// Diese Überladung ist nützlich, um Looping zu vermeiden bei einem ShimBehavior.<br/>&apos;var shim = new ShimType(instance) { AllMethodCalls = (type, iv, args) =&gt; shim.AsOriginal(iv, args) };&apos;
        /// </remarks>
        /// <param name="instance">Gefakte Instanz</param>
        public ShimModelNodesGeneratorBaseHelper(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper instance) : 
                base(instance)
        {
        }
        

        /// <summary>Shimmt Shim-Verhalten des aktuellen Delegaten, der von der gefakten geteilten und instanzbasierten Methoden/Eigenschaften sowie virtuellen Methoden/Eigenschaften &lt;br/&gt; und aller abgeleiteten Methoden kaskadierend geerbt wird.</summary>
        public static void BehaveAsCurrent()
        {
            // Members of the generator helper with no delegate of their own keep their current
            // behaviour.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Shimmt das Not-Implementiert-Verhalten, das von dem gefakten Shim einer geteilten oder instanzenbasierten Methode/Eigenschaft und einer virtuellen Methode/Eigenschaft Shims &lt;br/&gt;und aller abgeleiteten Typen kaskadierend geerbt wird.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the generator helper with no delegate of their own throw when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Weist einen neuen IShimBehavior von Geteilten &amp; Instanziiert &amp; Virtuellen &amp; Alle-Abgeleiteten Methoden/Eigenschaften zu.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), value); } }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper.Constructor(global::DevExpress.ExpressApp.Model.ModelNodesGeneratorBase)"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::DevExpress.ExpressApp.Model.ModelNodesGeneratorBase> ConstructorModelNodesGeneratorBase
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The type's constructor is matched on its single ModelNodesGeneratorBase
                // parameter. The delegate gets the new helper first and then the constructor
                // argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Model.ModelNodesGeneratorBase) });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper.Updaters.get()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>> UpdatersGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Updaters", 20)]
            set
            {
                // Uncurrify turns the parameterless Func into one that takes the helper instance
                // first. Passing Instance rather than null limits the detour to the object this
                // shim wraps; other helpers keep their own behaviour. The empty Type array marks
                // the parameterless getter and must match the real signature exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>>(), typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), Instance, "get_Updaters", typeof(global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper.AddUpdaters(global::System.Collections.ObjectModel.ReadOnlyCollection&lt;global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater&gt;)"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>> AddUpdatersReadOnlyCollectionOfIModelNodesGeneratorUpdater
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddUpdaters", 20)]
            set
            {
                // AddUpdaters is matched by name, by the void return and by a single
                // ReadOnlyCollection parameter. If the parameter type in the Type array differed
                // from the real one, no method would match.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>>(), typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), Instance, "AddUpdaters", typeof(void), new global::System.Type[] { typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>) });
            }
        }
        
        /// <summary>
        /// Shimmt alle Instanzen des Typs <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper"/>
        /// </summary>
        /// <remarks>
        /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
        /// </remarks>
        public static class AllInstances
        {
            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper.Updaters.get()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>> UpdatersGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Updaters", 20)]
                set
                {
                    // In the all-instances form the delegate already takes the helper as its first
                    // argument, so no Uncurrify is needed. The null instance makes the detour
                    // cover every object of the type, including objects created after it is set.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), null, "get_Updaters", typeof(global::System.Collections.Generic.List<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>), new global::System.Type[] {  });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModelNodesGeneratorBaseHelper.AddUpdaters(global::System.Collections.ObjectModel.ReadOnlyCollection&lt;global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater&gt;)"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModelNodesGeneratorBaseHelper, global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>> AddUpdatersReadOnlyCollectionOfIModelNodesGeneratorUpdater
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddUpdaters", 20)]
                set
                {
                    // The same AddUpdaters detour for every helper. The delegate's first parameter
                    // is the receiving helper and its second is the collection passed in.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), null, "AddUpdaters", typeof(void), new global::System.Type[] { typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>) });
                }
            }
        }
    }

    /// <summary>
    /// Shimmt Typ "Fentania.Helpers.ModuleBaseHelper".<para>
    /// Dieser Fake benötigt den Fakes-Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"</para>
    /// </summary>
    /// <remarks>
    /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
    /// </remarks>
    [DebuggerDisplay("Shim von ModuleBaseHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.ModuleBaseHelper))]
    public class ShimModuleBaseHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ModuleBaseHelper>
    {
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleBaseHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Null is rejected before binding, as in the generator helper's Bind overloads.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds the IDisposableExt members of the wrapped ModuleBaseHelper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleBaseHelper, global::Fentania.Helpers.Fakes.ShimModuleBaseHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleBaseHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // The same null guard, for IDisposableExt2.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds the IDisposableExt2 members of the wrapped ModuleBaseHelper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleBaseHelper, global::Fentania.Helpers.Fakes.ShimModuleBaseHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleBaseHelper Bind(global::System.IDisposable target)
        {
            // The same null guard, for IDisposable.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds IDisposable on the wrapped ModuleBaseHelper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleBaseHelper, global::Fentania.Helpers.Fakes.ShimModuleBaseHelper, global::System.IDisposable>(this, target);
            return this; 
        }
        /// <summary>Fake-Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        public ShimModuleBaseHelper()
        {
        }
        
        /// <summary>Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        /// <remarks>
        /// Diese Überladung ist nützlich, um Looping zu vermeiden bei einem ShimBehavior.<br/>&apos;var shim = new ShimType(instance) { AllMethodCalls = (type, iv, args) =&gt; shim.AsOriginal(iv, args) };&apos;
        /// </remarks>
        /// <param name="instance">Gefakte Instanz</param>
        public ShimModuleBaseHelper(global::Fentania.Helpers.ModuleBaseHelper instance) : 
                base(instance)
        {
        }
        

        /// <summary>Shimmt Shim-Verhalten des aktuellen Delegaten, der von der gefakten geteilten und instanzbasierten Methoden/Eigenschaften sowie virtuellen Methoden/Eigenschaften &lt;br/&gt; und aller abgeleiteten Methoden kaskadierend geerbt wird.</summary>
        public static void BehaveAsCurrent()
        {
            // Members of the module helper with no delegate of their own fall back to the current
            // behaviour.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Shimmt das Not-Implementiert-Verhalten, das von dem gefakten Shim einer geteilten oder instanzenbasierten Methode/Eigenschaft und einer virtuellen Methode/Eigenschaft Shims &lt;br/&gt;und aller abgeleiteten Typen kaskadierend geerbt wird.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the module helper with no delegate of their own throw when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Weist einen neuen IShimBehavior von Geteilten &amp; Instanziiert &amp; Virtuellen &amp; Alle-Abgeleiteten Methoden/Eigenschaften zu.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ModuleBaseHelper), value); } }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.Constructor(global::DevExpress.ExpressApp.ModuleBase)"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModuleBaseHelper, global::DevExpress.ExpressApp.ModuleBase> ConstructorModuleBase
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Redirects the ModuleBase constructor for every new ModuleBaseHelper. The Type
                // array must list exactly that one parameter type for the lookup to succeed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleBaseHelper), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ModuleBase) });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.IsDesignMode.get()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsDesignModeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_IsDesignMode", 20)]
            set
            {
                // Per-instance detour of the IsDesignMode getter. The bool return type is part of
                // the lookup key, so the registration and the property's real type must agree.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleBaseHelper, bool>(), typeof(global::Fentania.Helpers.ModuleBaseHelper), Instance, "get_IsDesignMode", typeof(bool), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.get_IsModelEditor()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsModelEditorGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_IsModelEditor", 20)]
            set
            {
                // Per-instance detour of the IsModelEditor getter. Only calls made on the wrapped
                // Instance are redirected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleBaseHelper, bool>(), typeof(global::Fentania.Helpers.ModuleBaseHelper), Instance, "get_IsModelEditor", typeof(bool), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.IsModelEditorProcess(string)"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> IsModelEditorProcessString
        {
            // Flag 36 marks a non-public instance member, which is why the call at 323 uses
            // SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsModelEditorProcess", 36)]
            set
            {
                // IsModelEditorProcess is registered through the non-public path, and its
                // attribute flag is 36 rather than the 20 used for public members. The flag and
                // the call must agree with the member's real visibility, or the lookup will not
                // find the method. Uncurrify adds the bound instance as the first argument, so a
                // test supplies only the string parameter and returns the bool.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleBaseHelper, string, bool>(), typeof(global::Fentania.Helpers.ModuleBaseHelper), Instance, "IsModelEditorProcess", typeof(bool), new global::System.Type[] { typeof(string) });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.GetDeclaredExportedTypes()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredExportedTypes
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetDeclaredExportedTypes", 20)]
            set
            {
                // GetDeclaredExportedTypes is looked up with its IEnumerable of Type return type
                // and no parameters. A test's Func supplies the sequence that this one instance
                // will return.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleBaseHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Helpers.ModuleBaseHelper), Instance, "GetDeclaredExportedTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new global::System.Type[] {  });
            }
        }
        
        /// <summary>
        /// Shimmt alle Instanzen des Typs <see cref="global::Fentania.Helpers.ModuleBaseHelper"/>
        /// </summary>
        /// <remarks>
        /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
        /// </remarks>
        public static class AllInstances
        {
            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.IsDesignMode.get()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModuleBaseHelper, bool> IsDesignModeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_IsDesignMode", 20)]
                set
                {
                    // The IsDesignMode getter redirected for every ModuleBaseHelper. A
                    // per-instance detour set through the shim's own property covers only its
                    // bound object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleBaseHelper), null, "get_IsDesignMode", typeof(bool), new global::System.Type[] {  });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.get_IsModelEditor()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModuleBaseHelper, bool> IsModelEditorGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_IsModelEditor", 20)]
                set
                {
                    // The IsModelEditor getter redirected for every instance. The callback
                    // receives the helper it was called on.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleBaseHelper), null, "get_IsModelEditor", typeof(bool), new global::System.Type[] {  });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.IsModelEditorProcess(string)"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModuleBaseHelper, string, bool> IsModelEditorProcessString
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsModelEditorProcess", 36)]
                set
                {
                    // The all-instances form of the non-public IsModelEditorProcess detour. The
                    // delegate receives the helper and the string, so one callback can tell
                    // instances apart by its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleBaseHelper), null, "IsModelEditorProcess", typeof(bool), new global::System.Type[] { typeof(string) });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleBaseHelper.GetDeclaredExportedTypes()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModuleBaseHelper, global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredExportedTypes
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetDeclaredExportedTypes", 20)]
                set
                {
                    // Every helper's GetDeclaredExportedTypes call goes to this delegate. The null
                    // instance argument is what widens its reach to the whole type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleBaseHelper), null, "GetDeclaredExportedTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new global::System.Type[] {  });
                }
            }
        }
    }

    /// <summary>
    /// Shimmt Typ "Fentania.Helpers.ModuleUpdaterHelper".<para>
    /// Dieser Fake benötigt den Fakes-Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"</para>
    /// </summary>
    /// <remarks>
    /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
    /// </remarks>
    [DebuggerDisplay("Shim von ModuleUpdaterHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.ModuleUpdaterHelper))]
    public class ShimModuleUpdaterHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ModuleUpdaterHelper>
    {
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleUpdaterHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Null is rejected before binding the updater helper.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds the IDisposableExt members of the wrapped updater helper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleUpdaterHelper, global::Fentania.Helpers.Fakes.ShimModuleUpdaterHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleUpdaterHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            // The same null guard, for IDisposableExt2.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds the IDisposableExt2 members of the wrapped updater helper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleUpdaterHelper, global::Fentania.Helpers.Fakes.ShimModuleUpdaterHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this; 
        }
        /// <summary>Verknüpft ein Shim in der Laufzeit zu seiner Instanz.</summary>
        /// <param name="target">Das umzuzuweisende Ziel.</param>
        /// <exception cref="System.ArgumentNullException">Wenn der Parameter <paramref name="target"/> den Wert null hat.</exception>
        public ShimModuleUpdaterHelper Bind(global::System.IDisposable target)
        {
            // The same null guard, for IDisposable.
            if(target == null) { throw new global::System.ArgumentNullException("target"); }
            // Binds Dispose on the wrapped updater helper.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ModuleUpdaterHelper, global::Fentania.Helpers.Fakes.ShimModuleUpdaterHelper, global::System.IDisposable>(this, target);
            return this; 
        }
        /// <summary>Fake-Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        public ShimModuleUpdaterHelper()
        {
        }
        
        /// <summary>Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        /// <remarks>
        /// Diese Überladung ist nützlich, um Looping zu vermeiden bei einem ShimBehavior.<br/>&apos;var shim = new ShimType(instance) { AllMethodCalls = (type, iv, args) =&gt; shim.AsOriginal(iv, args) };&apos;
        /// </remarks>
        /// <param name="instance">Gefakte Instanz</param>
        public ShimModuleUpdaterHelper(global::Fentania.Helpers.ModuleUpdaterHelper instance) : 
                base(instance)
        {
        }
        

        /// <summary>Shimmt Shim-Verhalten des aktuellen Delegaten, der von der gefakten geteilten und instanzbasierten Methoden/Eigenschaften sowie virtuellen Methoden/Eigenschaften &lt;br/&gt; und aller abgeleiteten Methoden kaskadierend geerbt wird.</summary>
        public static void BehaveAsCurrent()
        {
            // Members of the updater helper with no delegate of their own fall back to the current
            // behaviour.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Shimmt das Not-Implementiert-Verhalten, das von dem gefakten Shim einer geteilten oder instanzenbasierten Methode/Eigenschaft und einer virtuellen Methode/Eigenschaft Shims &lt;br/&gt;und aller abgeleiteten Typen kaskadierend geerbt wird.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the updater helper with no delegate of their own throw when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Weist einen neuen IShimBehavior von Geteilten &amp; Instanziiert &amp; Virtuellen &amp; Alle-Abgeleiteten Methoden/Eigenschaften zu.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ModuleUpdaterHelper), value); } }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleUpdaterHelper.Constructor(global::DevExpress.ExpressApp.Updating.ModuleUpdater)"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModuleUpdaterHelper, global::DevExpress.ExpressApp.Updating.ModuleUpdater> ConstructorModuleUpdater
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Redirects the ModuleUpdater constructor for all constructions of the type. The
                // delegate can set up state on the object it receives.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleUpdaterHelper), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Updating.ModuleUpdater) });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleUpdaterHelper.ObjectSpace.get()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ObjectSpace", 20)]
            set
            {
                // Per-instance ObjectSpace getter. Instance ties the detour to the wrapped updater
                // helper.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpace>(), typeof(global::Fentania.Helpers.ModuleUpdaterHelper), Instance, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleUpdaterHelper.ObjectSpace.set(global::DevExpress.ExpressApp.IObjectSpace)"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ObjectSpace", 20)]
            set
            {
                // The setter is registered separately from the getter at 473. Redirecting one
                // leaves the other on its original code unless it too is set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModuleUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpace>(), typeof(global::Fentania.Helpers.ModuleUpdaterHelper), Instance, "set_ObjectSpace", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.IObjectSpace) });
            }
        }
        
        /// <summary>
        /// Shimmt alle Instanzen des Typs <see cref="global::Fentania.Helpers.ModuleUpdaterHelper"/>
        /// </summary>
        /// <remarks>
        /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
        /// </remarks>
        public static class AllInstances
        {
            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleUpdaterHelper.ObjectSpace.get()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModuleUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ObjectSpace", 20)]
                set
                {
                    // The ObjectSpace getter for every ModuleUpdaterHelper. The delegate gets the
                    // helper and returns the IObjectSpace that callers will see.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleUpdaterHelper), null, "get_ObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace), new global::System.Type[] {  });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModuleUpdaterHelper.ObjectSpace.set(global::DevExpress.ExpressApp.IObjectSpace)"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModuleUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ObjectSpace", 20)]
                set
                {
                    // The ObjectSpace setter for every instance. It takes the helper and the value
                    // being assigned, and returns void to match the accessor.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModuleUpdaterHelper), null, "set_ObjectSpace", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.IObjectSpace) });
                }
            }
        }
    }

    /// <summary>
    /// Shimmt Typ "Fentania.Helpers.ModulesManagerCreatedEventArgs".<para>
    /// Dieser Fake benötigt den Fakes-Assembly "Fentania, Version=17.2.5011.0, Culture=neutral"</para>
    /// </summary>
    /// <remarks>
    /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
    /// </remarks>
    [DebuggerDisplay("Shim von ModulesManagerCreatedEventArgs")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs))]
    public class ShimModulesManagerCreatedEventArgs : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ModulesManagerCreatedEventArgs>
    {
        
        /// <summary>Fake-Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        public ShimModulesManagerCreatedEventArgs()
        {
        }
        
        /// <summary>Konstruktor (setzt <see cref="Microsoft.QualityTools.Testing.Fakes.ShimBase{T}.Instance"/>)</summary>
        /// <remarks>
        /// Diese Überladung ist nützlich, um Looping zu vermeiden bei einem ShimBehavior.<br/>&apos;var shim = new ShimType(instance) { AllMethodCalls = (type, iv, args) =&gt; shim.AsOriginal(iv, args) };&apos;
        /// </remarks>
        /// <param name="instance">Gefakte Instanz</param>
        public ShimModulesManagerCreatedEventArgs(global::Fentania.Helpers.ModulesManagerCreatedEventArgs instance) : 
                base(instance)
        {
        }
        

        /// <summary>Shimmt Shim-Verhalten des aktuellen Delegaten, der von der gefakten geteilten und instanzbasierten Methoden/Eigenschaften sowie virtuellen Methoden/Eigenschaften &lt;br/&gt; und aller abgeleiteten Methoden kaskadierend geerbt wird.</summary>
        public static void BehaveAsCurrent()
        {
            // Members of the event args type with no delegate of their own fall back to the
            // current behaviour.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Shimmt das Not-Implementiert-Verhalten, das von dem gefakten Shim einer geteilten oder instanzenbasierten Methode/Eigenschaft und einer virtuellen Methode/Eigenschaft Shims &lt;br/&gt;und aller abgeleiteten Typen kaskadierend geerbt wird.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of the event args type with no delegate of their own throw when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Weist einen neuen IShimBehavior von Geteilten &amp; Instanziiert &amp; Virtuellen &amp; Alle-Abgeleiteten Methoden/Eigenschaften zu.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), value); } }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs.Constructor(global::DevExpress.ExpressApp.ApplicationModulesManager)"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModulesManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModulesManager> ConstructorApplicationModulesManager
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Redirects the ApplicationModulesManager constructor of the event args type for
                // every construction.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ApplicationModulesManager) });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs.ModulesManager.get()"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ApplicationModulesManager> ModulesManagerGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ModulesManager", 20)]
            set
            {
                // Per-instance ModulesManager getter. It is public with flag 20, while the setter
                // at 587 is non-public.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModulesManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModulesManager>(), typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), Instance, "get_ModulesManager", typeof(global::DevExpress.ExpressApp.ApplicationModulesManager), new global::System.Type[] {  });
            }
        }

        /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs.set_ModulesManager(global::DevExpress.ExpressApp.ApplicationModulesManager)"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ApplicationModulesManager> ModulesManagerSetApplicationModulesManager
        {
            // Flag 36 marks a non-public instance member, which is why the call at 587 uses the
            // non-public registration.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ModulesManager", 36)]
            set
            {
                // The ModulesManager setter is non-public (flag 36), so it goes through the
                // non-public registration while the getter at 577 stays public. If the property's
                // visibility changes, this call and its flag must change together, or the detour
                // will not find the accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate) value.Uncurrify<global::Fentania.Helpers.ModulesManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModulesManager>(), typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), Instance, "set_ModulesManager", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ApplicationModulesManager) });
            }
        }
        
        /// <summary>
        /// Shimmt alle Instanzen des Typs <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs"/>
        /// </summary>
        /// <remarks>
        /// Mit geteilten Methoden wie statischen/Shared-Methoden und Eigenschaften sowie virtuellen Methoden/Property Subs&lt;br/&gt;mit Rückruf für alle Instanzen dieses Typs und aller abgeleiteten Typen.<br/>Nicht virtuelle Instanz-Methoden/Property Subs rufen immer die ursprüngliche Implementierung auf.
        /// </remarks>
        public static class AllInstances
        {
            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs.ModulesManager.get()"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ModulesManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModulesManager> ModulesManagerGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ModulesManager", 20)]
                set
                {
                    // The ModulesManager getter for every event args object. The null instance
                    // makes the detour apply to the whole type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), null, "get_ModulesManager", typeof(global::DevExpress.ExpressApp.ApplicationModulesManager), new global::System.Type[] {  });
                }
            }

            /// <summary>Shim-Zuweisung für <see cref="global::Fentania.Helpers.ModulesManagerCreatedEventArgs.set_ModulesManager(global::DevExpress.ExpressApp.ApplicationModulesManager)"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ModulesManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModulesManager> ModulesManagerSetApplicationModulesManager
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ModulesManager", 36)]
                set
                {
                    // For all instances the non-public setter takes the event args object
                    // explicitly as its first parameter. Passing null instead of an instance makes
                    // the detour apply to every object of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate) value, typeof(global::Fentania.Helpers.ModulesManagerCreatedEventArgs), null, "set_ModulesManager", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.ApplicationModulesManager) });
                }
            }
        }
    }
}
