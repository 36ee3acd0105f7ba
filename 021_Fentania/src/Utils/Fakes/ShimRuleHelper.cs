namespace Fentania.Utils.Fakes
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.Persistent.Validation;
    
    
    /// <summary>
    /// Delegierender Shim für den Typ "RuleHelper".
    /// Dieser Typ stammt aus der Assembly "Fentania.Utils, Version=17.2.5011.0, Culture=neutral, PublicKeyToken=null".
    /// </summary>
    [ShimClass(typeof(global::Fentania.Utils.RuleHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von RuleHelper")]
    public class ShimRuleHelper : ShimBase<global::Fentania.Utils.RuleHelper>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz vom Typ "ShimRuleHelper".
        /// </summary>
        public ShimRuleHelper()
        {
        }
        /// <summary>
        /// Initialisiert eine neue Instanz vom Typ "ShimRuleHelper", die den Shim-Vorgang für eine bestimmte Instanz konfiguriert.
        /// Stellen Sie sicher, dass "System.Fakes.ShimsContext" initialisiert ist, bevor Sie diesen Konstruktor aufrufen.
        /// </summary>
        /// <param name="instance">Die zu shimmende, reale Instanz</param>
        public ShimRuleHelper(global::Fentania.Utils.RuleHelper instance) : 
                base(instance)
        {
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "AddModelRuleNodes"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModelNode, IEnumerable<IRule>> AddModelRuleNodesModelNodeIEnumerableOfIRule {
            // The value 20 marks a public instance member; the non-public members below use 36.
            [ShimMethod("AddModelRuleNodes", 20)]
            set {
                // Scoped to this.Instance, so other RuleHelper objects keep running their real
                // AddModelRuleNodes.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.RuleHelper, ModelNode, IEnumerable<IRule>>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "AddModelRuleNodes", typeof(void), typeof(ModelNode), typeof(IEnumerable<IRule>));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "AssignPropertiesToNode"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>void AssignPropertiesToNode(ModelNode modelNode, IRuleBaseProperties ruleProperties)</c>
        /// </para>
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ModelNode, IRuleBaseProperties> AssignPropertiesToNodeModelNodeIRuleBaseProperties {
            // The value 36 and SetShimNonPublicInstance below go together, because the replaced
            // method is not public; both have to change as a pair.
            [ShimMethod("AssignPropertiesToNode", 36)]
            set {
                // Lets a test replace a non-public step of RuleHelper for this one instance
                // without reaching it through reflection.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Utils.RuleHelper, ModelNode, IRuleBaseProperties>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "AssignPropertiesToNode", typeof(void), typeof(ModelNode), typeof(IRuleBaseProperties));
            }
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed RuleHelper members call their real code for every instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed RuleHelper members throw, both static ones and instance ones.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Gibt die dem Typ zugewiesene Shim-Verhaltensweise an.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the type, not to the wrapped instance, even when it
                // is set next to per-instance shims.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.RuleHelper), value);
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die ".ctor"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.RuleHelper> Constructor {
            // The null instance makes this replacement apply to every new RuleHelper; the delegate
            // gets the new object before any caller sees it.
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, ".ctor", typeof(void));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRule"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
        /// </summary>
        [ShimMethod("CreateRule", 20)]
        public void CreateRuleOf2ITypeInfoM1StringStringString<TRule, TProperties>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>> shim) where TRule : global::DevExpress.Persistent.Validation.RuleBase where TProperties : global::DevExpress.Persistent.Validation.RuleBaseProperties {
            // The generic arguments are matched by position, so TRule must be entry 0 and
            // TProperties entry 1; swapping them makes the shim miss the method.
            Type[] typeArguments = new Type[2];
            typeArguments[0] = typeof(TRule);
            typeArguments[1] = typeof(TProperties);
            // Only the closed form of CreateRule with exactly these type arguments is replaced;
            // other TRule and TProperties combinations still run their real code.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Fentania.Utils.RuleHelper, ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "CreateRule", typeArguments, typeof(IEnumerable<TRule>), typeof(ITypeInfo), typeof(TProperties), typeof(string), typeof(string), typeof(string));
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRulePropertyValue"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
        /// </summary>
        [ShimMethod("CreateRulePropertyValue", 20)]
        public void CreateRulePropertyValueOf2ITypeInfoM1StringStringString<TRule, TProperties>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>> shim) where TRule : global::DevExpress.Persistent.Validation.RulePropertyValue where TProperties : global::DevExpress.Persistent.Validation.RulePropertyValueProperties {
            // Same position rule as CreateRule: entry 0 is the rule type, entry 1 is the
            // properties type.
            Type[] typeArguments = new Type[2];
            typeArguments[0] = typeof(TRule);
            typeArguments[1] = typeof(TProperties);
            // This catches only this closed generic on the wrapped instance; a call made with
            // other type arguments is not intercepted.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Fentania.Utils.RuleHelper, ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "CreateRulePropertyValue", typeArguments, typeof(IEnumerable<TRule>), typeof(ITypeInfo), typeof(TProperties), typeof(string), typeof(string), typeof(string));
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "CreateRuleUnique"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public IEnumerable&lt;RuleUniqueValue&gt; CreateRuleUnique(ITypeInfo objectType, string criteria)</c>
        /// </para>
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ITypeInfo, string, IEnumerable<RuleUniqueValue>> CreateRuleUniqueITypeInfoString {
            // This is the non-generic overload; the generic CreateRuleUnique overload below is
            // separate and needs its own shim.
            [ShimMethod("CreateRuleUnique", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.RuleHelper, ITypeInfo, string, IEnumerable<RuleUniqueValue>>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "CreateRuleUnique", typeof(IEnumerable<RuleUniqueValue>), typeof(ITypeInfo), typeof(string));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRuleUnique"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
        /// </summary>
        [ShimMethod("CreateRuleUnique", 20)]
        public void CreateRuleUniqueOf1String<TBaseType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IEnumerable<RuleUniqueValue>> shim) {
            // TBaseType appears only as the type argument and in no parameter, so it has to be
            // stated explicitly whenever this is called.
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(TBaseType);
            // The single string parameter and the type arguments set this overload apart from the
            // (ITypeInfo, string) overload that has the same name.
            ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Fentania.Utils.RuleHelper, string, IEnumerable<RuleUniqueValue>>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "CreateRuleUnique", typeArguments, typeof(IEnumerable<RuleUniqueValue>), typeof(string));
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "GetRuleInfoString"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IRuleBaseProperties, string> GetRuleInfoStringIRuleBaseProperties {
            // Non-public member; the delegate replaces it only when called on the wrapped
            // instance.
            [ShimMethod("GetRuleInfoString", 36)]
            set {
                // The caller's result comes from the delegate, so a test can set the info text
                // without building real rule properties.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Utils.RuleHelper, IRuleBaseProperties, string>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "GetRuleInfoString", typeof(string), typeof(IRuleBaseProperties));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "ThrowRuleAlreadyExists"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>void ThrowRuleAlreadyExists(IRule rule, ModelNode modelNode)</c>
        /// </para>
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IRule, ModelNode> ThrowRuleAlreadyExistsIRuleModelNode {
            // Replacing this lets a test go on past a duplicate rule instead of getting an
            // exception, if the real method throws.
            [ShimMethod("ThrowRuleAlreadyExists", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Utils.RuleHelper, IRule, ModelNode>(), typeof(global::Fentania.Utils.RuleHelper), this.Instance, "ThrowRuleAlreadyExists", typeof(void), typeof(IRule), typeof(ModelNode));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "<CreateRule>b__1"-statische Methode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
        /// </summary>
        [ShimMethod("<CreateRule>b__1", 40)]
        public static void _CreateRuleb__1Of2ITypeInfo<TRule, TProperties>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ITypeInfo, bool> shim) where TRule : global::DevExpress.Persistent.Validation.RuleBase where TProperties : global::DevExpress.Persistent.Validation.RuleBaseProperties {
            // Targets a compiler-generated static lambda inside the generic CreateRule, so both
            // type arguments must match the ones CreateRule is closed over.
            Type[] typeArguments = new Type[2];
            typeArguments[0] = typeof(TRule);
            typeArguments[1] = typeof(TProperties);
            // Static and non-public, so there is no instance scope; setting this affects every
            // CreateRule call with these type arguments.
            ShimRuntime.SetGenericShimNonPublicStatic(shim, typeof(global::Fentania.Utils.RuleHelper), "<CreateRule>b__1", typeArguments, typeof(bool), typeof(ITypeInfo));
        }
        /// <summary>
        /// Enthält Shim-Methoden, die sich auf alle Instanzen des Typs bewerben.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "AddModelRuleNodes"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.RuleHelper, ModelNode, IEnumerable<IRule>> AddModelRuleNodesModelNodeIEnumerableOfIRule {
                [ShimMethod("AddModelRuleNodes", 20)]
                set {
                    // A null instance with the real RuleHelper as the first delegate parameter
                    // makes this apply to every object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, "AddModelRuleNodes", typeof(void), typeof(ModelNode), typeof(IEnumerable<IRule>));
                }
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "AssignPropertiesToNode"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// <para>
            /// Original-Methodendefinition: <c>void AssignPropertiesToNode(ModelNode modelNode, IRuleBaseProperties ruleProperties)</c>
            /// </para>
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.RuleHelper, ModelNode, IRuleBaseProperties> AssignPropertiesToNodeModelNodeIRuleBaseProperties {
                [ShimMethod("AssignPropertiesToNode", 36)]
                set {
                    // This applies to all instances and is non-public, the same as the
                    // instance-level setter but without its scope.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, "AssignPropertiesToNode", typeof(void), typeof(ModelNode), typeof(IRuleBaseProperties));
                }
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRule"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
            /// </summary>
            [ShimMethod("CreateRule", 20)]
            public static void CreateRuleOf2ITypeInfoM1StringStringString<TRule, TProperties>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.RuleHelper, ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>> shim) where TRule : global::DevExpress.Persistent.Validation.RuleBase where TProperties : global::DevExpress.Persistent.Validation.RuleBaseProperties {
                Type[] typeArguments = new Type[2];
                typeArguments[0] = typeof(TRule);
                typeArguments[1] = typeof(TProperties);
                // Applies to every RuleHelper, but still only for this pair of type arguments.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Utils.RuleHelper), null, "CreateRule", typeArguments, typeof(IEnumerable<TRule>), typeof(ITypeInfo), typeof(TProperties), typeof(string), typeof(string), typeof(string));
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRulePropertyValue"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
            /// </summary>
            [ShimMethod("CreateRulePropertyValue", 20)]
            public static void CreateRulePropertyValueOf2ITypeInfoM1StringStringString<TRule, TProperties>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.RuleHelper, ITypeInfo, TProperties, string, string, string, IEnumerable<TRule>> shim) where TRule : global::DevExpress.Persistent.Validation.RulePropertyValue where TProperties : global::DevExpress.Persistent.Validation.RulePropertyValueProperties {
                Type[] typeArguments = new Type[2];
                typeArguments[0] = typeof(TRule);
                typeArguments[1] = typeof(TProperties);
                // Other type argument pairs for CreateRulePropertyValue keep their real behavior.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Utils.RuleHelper), null, "CreateRulePropertyValue", typeArguments, typeof(IEnumerable<TRule>), typeof(ITypeInfo), typeof(TProperties), typeof(string), typeof(string), typeof(string));
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "CreateRuleUnique"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// <para>
            /// Original-Methodendefinition: <c>public IEnumerable&lt;RuleUniqueValue&gt; CreateRuleUnique(ITypeInfo objectType, string criteria)</c>
            /// </para>
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.RuleHelper, ITypeInfo, string, IEnumerable<RuleUniqueValue>> CreateRuleUniqueITypeInfoString {
                [ShimMethod("CreateRuleUnique", 20)]
                set {
                    // This is the non-generic overload, for all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, "CreateRuleUnique", typeof(IEnumerable<RuleUniqueValue>), typeof(ITypeInfo), typeof(string));
                }
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die generische "CreateRuleUnique"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// Die generischen Typen sind nach ihrer Position gebunden. Der erste generische Typ wird zuerst usw. zugeordnet.
            /// </summary>
            [ShimMethod("CreateRuleUnique", 20)]
            public static void CreateRuleUniqueOf1String<TBaseType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.RuleHelper, string, IEnumerable<RuleUniqueValue>> shim) {
                Type[] typeArguments = new Type[1];
                typeArguments[0] = typeof(TBaseType);
                // TBaseType still has to be stated explicitly; the delegate gets the instance and
                // the string argument.
                ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Utils.RuleHelper), null, "CreateRuleUnique", typeArguments, typeof(IEnumerable<RuleUniqueValue>), typeof(string));
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "GetRuleInfoString"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.RuleHelper, IRuleBaseProperties, string> GetRuleInfoStringIRuleBaseProperties {
                [ShimMethod("GetRuleInfoString", 36)]
                set {
                    // The delegate receives the RuleHelper that made the call, so one delegate can
                    // answer differently for each object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, "GetRuleInfoString", typeof(string), typeof(IRuleBaseProperties));
                }
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "ThrowRuleAlreadyExists"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "RuleHelper" zugewiesen werden.
            /// <para>
            /// Original-Methodendefinition: <c>void ThrowRuleAlreadyExists(IRule rule, ModelNode modelNode)</c>
            /// </para>
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.RuleHelper, IRule, ModelNode> ThrowRuleAlreadyExistsIRuleModelNode {
                [ShimMethod("ThrowRuleAlreadyExists", 36)]
                set {
                    // Replacing this for all instances removes the duplicate-rule path for every
                    // RuleHelper in the context.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Utils.RuleHelper), null, "ThrowRuleAlreadyExists", typeof(void), typeof(IRule), typeof(ModelNode));
                }
            }
        }
    }
}
