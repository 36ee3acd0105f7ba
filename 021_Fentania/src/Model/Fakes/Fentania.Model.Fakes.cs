/*
 * Redirects calls into eight Fentania.Model types to delegates supplied by a test, using the
 * Microsoft Fakes shim runtime. Each shim class covers one target type. Its static setters detour
 * static methods and constructors, and for one type also the type initializer. Its per-instance
 * setters and its nested AllInstances class detour instance methods, either for one object or for
 * every object. Each method and constructor setter hands ShimRuntime the delegate, the target
 * type, the member name, the return type and the parameter types, and that signature picks the
 * exact overload. The Behavior setters decide what members without a delegate do. Shims act only
 * inside an active ShimsContext.
 */
namespace Fentania.Model.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    
    
    /// <summary>Shim-Klasse für Fentania.Model.ModelViewsRelationV2NotIndependentLogic.</summary>
    [DebuggerDisplay("Shim von ModelViewsRelationV2NotIndependentLogic")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic))]
    public class ShimModelViewsRelationV2NotIndependentLogic : ShimBase<global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic>
    {
        public ShimModelViewsRelationV2NotIndependentLogic()
        {
        }
        
        /// <summary>
        /// Wraps an existing target object, which ShimBase exposes as Instance; every detour in
        /// this class is static, so the wrapped object does not narrow any of them.
        /// </summary>
        public ShimModelViewsRelationV2NotIndependentLogic(global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever shim behavior is current when a member without a
            // delegate is reached, instead of fixing one behavior when it is attached.
            ShimModelViewsRelationV2NotIndependentLogic.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, a member of the target type that has no delegate
            // throws instead of running its real code, so calls a test did not expect surface at
            // once.
            ShimModelViewsRelationV2NotIndependentLogic.Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only: there is no getter, so the behavior in force cannot be read back through
        /// this class.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // AttachToType works on the whole type, so the behavior reaches every member of
                // ModelViewsRelationV2NotIndependentLogic, not only the ones that have setters
                // here.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic), value);
            }
        }
        
        /// <summary>
        /// The delegate runs in place of the public parameterless constructor and receives the
        /// object being constructed.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Model.ModelViewsRelationV2NotIndependentLogic> Constructor
        {
            // The flags are stored as an int: Instance (4) | Public (16) = 20, a public instance
            // member, which is how a constructor is described.
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // A null instance makes the detour apply to every construction, and the empty Type
                // array selects the overload without parameters, so constructors that take
                // arguments are not affected.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.ModelViewsRelationV2NotIndependentLogic), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces the non-public static GetRelationViewClassType; the delegate receives the same
        /// IModelNode the caller passed and its returned Type becomes the call's result.
        /// </summary>
        public static FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode, Type> GetRelationViewClassTypeIModelNode
        {
            // Static (8) | NonPublic (32) = 40 marks a private or internal static member, which is
            // why the setter uses SetShimNonPublicStatic rather than the public variant.
            [ShimMethod("GetRelationViewClassType", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // The lookup uses the name, the return type Type and the single IModelNode
                // parameter; if the method's signature changes, this registration no longer
                // describes it.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(Fentania.Model.ModelViewsRelationV2NotIndependentLogic), "GetRelationViewClassType", typeof(Type), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode)});
            }
        }
        
        /// <summary>
        /// Independent of the property above: a test may detour GetThisViewClassType and leave
        /// GetRelationViewClassType to the type's behavior, or the other way round.
        /// </summary>
        public static FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode, Type> GetThisViewClassTypeIModelNode
        {
            [ShimMethod("GetThisViewClassType", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(Fentania.Model.ModelViewsRelationV2NotIndependentLogic), "GetThisViewClassType", typeof(Type), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode)});
            }
        }
        
        /// <summary>
        /// Detours the public static Get_DetailsObjectType; because the delegate receives the node
        /// passed in, it can return a different Type for each node.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelViewsRelationV2NotIndependent, Type> Get_DetailsObjectTypeIModelViewsRelationV2NotIndependent
        {
            [ShimMethod("Get_DetailsObjectType", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // The attribute's flags, Static (8) | Public (16) = 24, and this
                // SetShimPublicStatic call both describe the member as public and static.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelViewsRelationV2NotIndependentLogic), "Get_DetailsObjectType", typeof(Type), new Type[] {
                        typeof(Fentania.Model.IModelViewsRelationV2NotIndependent)});
            }
        }
        
        /// <summary>
        /// Has the same parameter and return types as Get_DetailsObjectType and differs only by
        /// name, so the name string alone keeps the two detours apart.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelViewsRelationV2NotIndependent, Type> Get_MasterObjectTypeIModelViewsRelationV2NotIndependent
        {
            [ShimMethod("Get_MasterObjectType", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelViewsRelationV2NotIndependentLogic), "Get_MasterObjectType", typeof(Type), new Type[] {
                        typeof(Fentania.Model.IModelViewsRelationV2NotIndependent)});
            }
        }
    }
    
    /// <summary>Shim-Klasse für Fentania.Model.ModelWizardLogic.</summary>
    [DebuggerDisplay("Shim von ModelWizardLogic")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.ModelWizardLogic))]
    public class ShimModelWizardLogic : ShimBase<global::Fentania.Model.ModelWizardLogic>
    {
        public ShimModelWizardLogic()
        {
        }
        
        public ShimModelWizardLogic(global::Fentania.Model.ModelWizardLogic instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimModelWizardLogic.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimModelWizardLogic.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaches to ModelWizardLogic only; behaviors set through the other shim classes
                // in this namespace are separate from it.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelWizardLogic), value);
            }
        }
        
        public static FakesDelegates.Action<global::Fentania.Model.ModelWizardLogic> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // Same constructor detour as in the class above, here for each public
                // parameterless construction of ModelWizardLogic.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.ModelWizardLogic), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// The array the delegate returns goes straight to the caller, including null or an empty
        /// array; nothing here copies or checks it.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelWizard, string[]> Get_TemplateContextsIModelWizard
        {
            [ShimMethod("Get_TemplateContexts", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // The return type string[] and the single IModelWizard parameter identify
                // Get_TemplateContexts.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelWizardLogic), "Get_TemplateContexts", typeof(string[]), new Type[] {
                        typeof(Fentania.Model.IModelWizard)});
            }
        }
        
        /// <summary>
        /// Detours the type initializer of ModelWizardLogic. A type initializer runs at most once
        /// per application domain, so the delegate matters only if it is assigned before anything
        /// first touches the type.
        /// </summary>
        public static FakesDelegates.Action StaticConstructor
        {
            // Static (8) | NonPublic (32) = 40: a type initializer counts as a private static
            // method, hence the non-public static registration below.
            [ShimMethod(".cctor", (int)(BindingFlags.Static | BindingFlags.NonPublic))]
            set
            {
                // The return type void and the empty parameter list identify the initializer; the
                // delegate takes no arguments because no instance exists yet.
                ShimRuntime.SetShimNonPublicStatic((Delegate)value, typeof(Fentania.Model.ModelWizardLogic), ".cctor", typeof(void), new Type[0]);
            }
        }
    }
    
    /// <summary>Shim-Klasse für Fentania.Model.ModelWizardNextStepCriteriaLogic.</summary>
    [DebuggerDisplay("Shim von ModelWizardNextStepCriteriaLogic")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.ModelWizardNextStepCriteriaLogic))]
    public class ShimModelWizardNextStepCriteriaLogic : ShimBase<global::Fentania.Model.ModelWizardNextStepCriteriaLogic>
    {
        public ShimModelWizardNextStepCriteriaLogic()
        {
        }
        
        public ShimModelWizardNextStepCriteriaLogic(global::Fentania.Model.ModelWizardNextStepCriteriaLogic instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimModelWizardNextStepCriteriaLogic.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimModelWizardNextStepCriteriaLogic.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelWizardNextStepCriteriaLogic), value);
            }
        }
        
        public static FakesDelegates.Action<global::Fentania.Model.ModelWizardNextStepCriteriaLogic> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.ModelWizardNextStepCriteriaLogic), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate takes the IModelWizardNextStepCriteria passed by the caller and returns any
        /// IModelWizard the test chooses, for example one built from stubs.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelWizardNextStepCriteria, Fentania.Model.IModelWizard> Get_ModelWizardIModelWizardNextStepCriteria
        {
            [ShimMethod("Get_ModelWizard", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // Only the single-parameter signature is registered; an overload of
                // Get_ModelWizard with other parameters would need its own registration.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelWizardNextStepCriteriaLogic), "Get_ModelWizard", typeof(Fentania.Model.IModelWizard), new Type[] {
                        typeof(Fentania.Model.IModelWizardNextStepCriteria)});
            }
        }
    }
    
    /// <summary>Shim-Klasse für Fentania.Model.ModelWizardStepLogic.</summary>
    [DebuggerDisplay("Shim von ModelWizardStepLogic")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.ModelWizardStepLogic))]
    public class ShimModelWizardStepLogic : ShimBase<global::Fentania.Model.ModelWizardStepLogic>
    {
        public ShimModelWizardStepLogic()
        {
        }
        
        public ShimModelWizardStepLogic(global::Fentania.Model.ModelWizardStepLogic instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimModelWizardStepLogic.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimModelWizardStepLogic.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelWizardStepLogic), value);
            }
        }
        
        public static FakesDelegates.Action<global::Fentania.Model.ModelWizardStepLogic> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.ModelWizardStepLogic), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Argument and result share the type IModelWizardStep, so a delegate can drive code that
        /// keeps asking for the next step, for example returning B for A and C for B.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelWizardStep, Fentania.Model.IModelWizardStep> GetNextStepIModelWizardStep
        {
            [ShimMethod("GetNextStep", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // A null instance is not passed here because the method is static; the single
                // IModelWizardStep parameter selects the overload.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelWizardStepLogic), "GetNextStep", typeof(Fentania.Model.IModelWizardStep), new Type[] {
                        typeof(Fentania.Model.IModelWizardStep)});
            }
        }
    }
    
    /// <summary>Shim-Klasse für Fentania.Model.ModelFentaniaWizardsLogic.</summary>
    [DebuggerDisplay("Shim von ModelFentaniaWizardsLogic")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.ModelFentaniaWizardsLogic))]
    public class ShimModelFentaniaWizardsLogic : ShimBase<global::Fentania.Model.ModelFentaniaWizardsLogic>
    {
        public ShimModelFentaniaWizardsLogic()
        {
        }
        
        public ShimModelFentaniaWizardsLogic(global::Fentania.Model.ModelFentaniaWizardsLogic instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimModelFentaniaWizardsLogic.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimModelFentaniaWizardsLogic.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelFentaniaWizardsLogic), value);
            }
        }
        
        public static FakesDelegates.Action<global::Fentania.Model.ModelFentaniaWizardsLogic> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.ModelFentaniaWizardsLogic), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// The first two type arguments are the parameters of GetWizard and the last, IModelWizard,
        /// is its result, so the delegate has the form (wizards, text) =&gt; wizard.
        /// </summary>
        public static FakesDelegates.Func<Fentania.Model.IModelFentaniaWizards, string, Fentania.Model.IModelWizard> GetWizardIModelFentaniaWizardsString
        {
            [ShimMethod("GetWizard", (int)(BindingFlags.Static | BindingFlags.Public))]
            set
            {
                // Selected by both parameter types (IModelFentaniaWizards, string). The string
                // argument is passed to the delegate unchanged.
                ShimRuntime.SetShimPublicStatic((Delegate)value, typeof(Fentania.Model.ModelFentaniaWizardsLogic), "GetWizard", typeof(Fentania.Model.IModelWizard), new Type[] {
                        typeof(Fentania.Model.IModelFentaniaWizards),
                        typeof(string)});
            }
        }
    }
    
    /// <summary>Shim-Klasse für Fentania.Model.MultipleLookupViewControllerOnly.</summary>
    [DebuggerDisplay("Shim von MultipleLookupViewControllerOnly")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.MultipleLookupViewControllerOnly))]
    public class ShimMultipleLookupViewControllerOnly : ShimBase<global::Fentania.Model.MultipleLookupViewControllerOnly>
    {
        public ShimMultipleLookupViewControllerOnly()
        {
        }
        
        public ShimMultipleLookupViewControllerOnly(global::Fentania.Model.MultipleLookupViewControllerOnly instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimMultipleLookupViewControllerOnly.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimMultipleLookupViewControllerOnly.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.MultipleLookupViewControllerOnly), value);
            }
        }
        
        /// <summary>
        /// Bind makes the IModelIsVisible members of the wrapped object call into target, so
        /// interface calls on that object reach an implementation the test provides. It returns
        /// this, so it can follow an object initializer.
        /// </summary>
        public ShimMultipleLookupViewControllerOnly Bind(DevExpress.ExpressApp.Model.IModelIsVisible target)
        {
            // The cast to object turns this into a reference check that no == operator on the
            // argument's type can change; a null target throws before anything is bound.
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments are the target class, its shim and the interface whose
            // members are redirected.
            ShimRuntime.Bind<MultipleLookupViewControllerOnly, ShimMultipleLookupViewControllerOnly, DevExpress.ExpressApp.Model.IModelIsVisible>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours CalculateType for one object only; the delegate has no instance parameter
        /// because the instance is fixed to the wrapped object.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode, string, Type> CalculateTypeIModelNodeString
        {
            [ShimMethod("CalculateType", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // Uncurrify turns the (node, text) delegate into one that also takes the instance
                // first, the form the runtime calls. base.Instance limits the detour to that
                // object: with objects a and b and only a's shim set, a.CalculateType uses the
                // delegate and b.CalculateType does not.
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<MultipleLookupViewControllerOnly, DevExpress.ExpressApp.Model.IModelNode, string, Type>(value), typeof(Fentania.Model.MultipleLookupViewControllerOnly), base.Instance, "CalculateType", typeof(Type), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode),
                        typeof(string)});
            }
        }
        
        public static FakesDelegates.Action<MultipleLookupViewControllerOnly> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.MultipleLookupViewControllerOnly), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
/// <summary>
/// Holds detours for every instance of the type at once; each delegate receives the object the call
/// was made on as its first argument.
/// </summary>
public static class AllInstances
    {
        /// <summary>
        /// Type arguments in order: the target object, the method's two parameters, then its Type
        /// result.
        /// </summary>
        public static FakesDelegates.Func<MultipleLookupViewControllerOnly, DevExpress.ExpressApp.Model.IModelNode, string, Type> CalculateTypeIModelNodeString
        {
            [ShimMethod("CalculateType", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // Null is passed as the instance and no Uncurrify step is needed, because the
                // delegate already takes the object as its first argument.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.MultipleLookupViewControllerOnly), null, "CalculateType", typeof(Type), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode),
                        typeof(string)});
            }
        }
    }}
    
    /// <summary>Shim-Klasse für Fentania.Model.StringToObjectConverter.</summary>
    [DebuggerDisplay("Shim von StringToObjectConverter")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.StringToObjectConverter))]
    public class ShimStringToObjectConverter : ShimBase<global::Fentania.Model.StringToObjectConverter>
    {
        public ShimStringToObjectConverter()
        {
        }
        
        /// <summary>
        /// Wraps an existing converter, so the per-instance setters below affect only that
        /// converter.
        /// </summary>
        public ShimStringToObjectConverter(global::Fentania.Model.StringToObjectConverter instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            ShimStringToObjectConverter.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt alle Verhaltensweisen auf den Delegaten „NotImplemented“ zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimStringToObjectConverter.Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.StringToObjectConverter), value);
            }
        }
        
        /// <summary>
        /// Makes the IComparer&lt;object&gt; members of the wrapped converter call into target and
        /// returns this for chaining.
        /// </summary>
        public ShimStringToObjectConverter Bind(global::System.Collections.Generic.IComparer<object> target)
        {
            // A null target throws ArgumentNullException before any binding happens; on an
            // interface-typed parameter this comparison is already a reference check.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<StringToObjectConverter, ShimStringToObjectConverter, System.Collections.Generic.IComparer<object>>(this, target);
            return this;
        }
        
        /// <summary>
        /// The delegate receives both operands and its int becomes the result of Compare: negative,
        /// zero or positive, as IComparer callers expect.
        /// </summary>
        public FakesDelegates.Func<object, object, int> CompareObjectObject
        {
            [ShimMethod("Compare", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // The signature (object, object) returning int selects Compare, and base.Instance
                // limits the detour to the wrapped converter.
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<StringToObjectConverter, object, object, int>(value), typeof(Fentania.Model.StringToObjectConverter), base.Instance, "Compare", typeof(int), new Type[] {
                        typeof(object),
                        typeof(object)});
            }
        }
        
        public static FakesDelegates.Action<StringToObjectConverter> Constructor
        {
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.StringToObjectConverter), null, ".ctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Context, culture and value reach the delegate as the caller passed them, so a test can
        /// check them or ignore them.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject
        {
            [ShimMethod("ConvertFrom", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<StringToObjectConverter, ITypeDescriptorContext, CultureInfo, object, object>(value), typeof(Fentania.Model.StringToObjectConverter), base.Instance, "ConvertFrom", typeof(object), new Type[] {
                        typeof(System.ComponentModel.ITypeDescriptorContext),
                        typeof(System.Globalization.CultureInfo),
                        typeof(object)});
            }
        }
        
        /// <summary>
        /// The last parameter, the destination Type, lets one delegate answer differently for each
        /// type requested.
        /// </summary>
        public FakesDelegates.Func<ITypeDescriptorContext, CultureInfo, object, Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType
        {
            [ShimMethod("ConvertTo", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<StringToObjectConverter, ITypeDescriptorContext, CultureInfo, object, Type, object>(value), typeof(Fentania.Model.StringToObjectConverter), base.Instance, "ConvertTo", typeof(object), new Type[] {
                        typeof(System.ComponentModel.ITypeDescriptorContext),
                        typeof(System.Globalization.CultureInfo),
                        typeof(object),
                        typeof(Type)});
            }
        }
        
        /// <summary>
        /// A second ConvertTo, with a single object parameter and a string result. It shares its
        /// name with the four-parameter overload, so only the parameter list and return type given
        /// in the setter keep the two apart.
        /// </summary>
        public FakesDelegates.Func<object, string> ConvertToObject
        {
            [ShimMethod("ConvertTo", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // With this set, ConvertTo(x) is detoured, while ConvertTo(ctx, culture, x,
                // typeof(string)) still goes to the four-parameter setter or to the type's
                // behavior.
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<StringToObjectConverter, object, string>(value), typeof(Fentania.Model.StringToObjectConverter), base.Instance, "ConvertTo", typeof(string), new Type[] {
                        typeof(object)});
            }
        }
        
/// <summary>
/// Type-wide counterparts of the converter's per-instance setters; each delegate takes the
/// converter as its first argument.
/// </summary>
public static class AllInstances
    {
        public static FakesDelegates.Func<StringToObjectConverter, object, object, int> CompareObjectObject
        {
            [ShimMethod("Compare", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // A null instance means Compare on every StringToObjectConverter goes through the
                // delegate.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.StringToObjectConverter), null, "Compare", typeof(int), new Type[] {
                        typeof(object),
                        typeof(object)});
            }
        }
        
        public static FakesDelegates.Func<StringToObjectConverter, ITypeDescriptorContext, CultureInfo, object, object> ConvertFromITypeDescriptorContextCultureInfoObject
        {
            [ShimMethod("ConvertFrom", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.StringToObjectConverter), null, "ConvertFrom", typeof(object), new Type[] {
                        typeof(System.ComponentModel.ITypeDescriptorContext),
                        typeof(System.Globalization.CultureInfo),
                        typeof(object)});
            }
        }
        
        public static FakesDelegates.Func<StringToObjectConverter, ITypeDescriptorContext, CultureInfo, object, Type, object> ConvertToITypeDescriptorContextCultureInfoObjectType
        {
            [ShimMethod("ConvertTo", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // The four parameter types match the per-instance ConvertTo setter above, so both
                // setters address the same overload, one for a single object and one for every
                // object.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.StringToObjectConverter), null, "ConvertTo", typeof(object), new Type[] {
                        typeof(System.ComponentModel.ITypeDescriptorContext),
                        typeof(System.Globalization.CultureInfo),
                        typeof(object),
                        typeof(Type)});
            }
        }
        
        public static FakesDelegates.Func<StringToObjectConverter, object, string> ConvertToObject
        {
            [ShimMethod("ConvertTo", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // The string return type again separates this overload from the object-returning
                // ConvertTo registered above.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.StringToObjectConverter), null, "ConvertTo", typeof(string), new Type[] {
                        typeof(object)});
            }
        }
    }}

/// <summary>Shim-Klasse für Fentania.Model.SubclassOnlyCalculator[BaseClass].</summary>
    [DebuggerDisplay("Shim von SubclassOnlyCalculator`1")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(global::Fentania.Model.SubclassOnlyCalculator<>))]
    public class ShimSubclassOnlyCalculator<BaseClass> : ShimBase<Fentania.Model.SubclassOnlyCalculator<BaseClass>>
    {
        
        /// <summary>
        /// No parameterless constructor exists for this shim, so a wrapper can only be made around
        /// a calculator that already exists.
        /// </summary>
        public ShimSubclassOnlyCalculator(global::Fentania.Model.SubclassOnlyCalculator<BaseClass> instance) : 
                base(instance)
        {
        }

/// <summary>Setzt alle Verhaltensweisen auf den vordefinierten Delegaten zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // Assigns through the closed generic type, so the behavior covers
            // SubclassOnlyCalculator<BaseClass> for this BaseClass only.
            ShimSubclassOnlyCalculator<BaseClass>.Behavior = ShimBehaviors.CurrentProxy;
        }

/// <summary>Setzt alle Verhaltensweisen dieses Typs auf den Delegaten "Nicht implementiert" zurück.</summary>
        public static void BehaveAsNotImplemented()
        {
            ShimSubclassOnlyCalculator<BaseClass>.Behavior = ShimBehaviors.NotImplemented;
        }


        public static IShimBehavior Behavior
        {
            set
            {
                // Because typeof is taken of the closed type,
                // ShimSubclassOnlyCalculator<A>.BehaveAsNotImplemented() leaves
                // SubclassOnlyCalculator<B> unchanged.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Model.SubclassOnlyCalculator<BaseClass>), value);
            }
        }
        
        /// <summary>
        /// Same IModelIsVisible binding as in the lookup controller shim, applied to the wrapped
        /// calculator.
        /// </summary>
        public ShimSubclassOnlyCalculator<BaseClass> Bind(DevExpress.ExpressApp.Model.IModelIsVisible target)
        {
            if ((object)target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The first type argument is the closed generic target, so the binding is registered
            // for this BaseClass's calculator type.
            ShimRuntime.Bind<SubclassOnlyCalculator<BaseClass>, ShimSubclassOnlyCalculator<BaseClass>, DevExpress.ExpressApp.Model.IModelIsVisible>(this, target);
            return this;
        }


        /// <summary>
        /// Detours the non-public parameterless constructor; the delegate receives the object being
        /// built.
        /// </summary>
        public static FakesDelegates.Action<Fentania.Model.SubclassOnlyCalculator<BaseClass>> Constructor
        {
            // Instance (4) | NonPublic (32) = 36, unlike the 20 used for the public constructors
            // elsewhere in this namespace, which matches SetShimNonPublicInstance below.
            [ShimMethod(".ctor", (int)(BindingFlags.Instance | BindingFlags.NonPublic))]
            set
            {
                ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(Fentania.Model.SubclassOnlyCalculator<BaseClass>), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// The bool the delegate returns becomes the IsVisible result for the wrapped calculator,
        /// so a test can force true or false per node and text.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode, string, bool> IsVisibleIModelNodeString
        {
            [ShimMethod("IsVisible", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // Same Uncurrify and base.Instance pattern as CalculateType, with the closed
                // generic type as the target, so only this object is affected.
                ShimRuntime.SetShimPublicInstance((Delegate)FakesExtensions.Uncurrify<Fentania.Model.SubclassOnlyCalculator<BaseClass>, DevExpress.ExpressApp.Model.IModelNode, string, bool>(value), typeof(Fentania.Model.SubclassOnlyCalculator<BaseClass>), base.Instance, "IsVisible", typeof(bool), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode),
                        typeof(string)});
            }
        }
        
/// <summary>
/// Each closed generic type has its own AllInstances class, so these detours cover every
/// SubclassOnlyCalculator of this BaseClass and no other.
/// </summary>
public static class AllInstances
    {
        public static FakesDelegates.Func<Fentania.Model.SubclassOnlyCalculator<BaseClass>, DevExpress.ExpressApp.Model.IModelNode, string, bool> IsVisibleIModelNodeString
        {
            [ShimMethod("IsVisible", (int)(BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                // A null instance applies the detour to every calculator of this closed type; the
                // delegate takes the calculator first, then the node and text.
                ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(Fentania.Model.SubclassOnlyCalculator<BaseClass>), null, "IsVisible", typeof(bool), new Type[] {
                        typeof(DevExpress.ExpressApp.Model.IModelNode),
                        typeof(string)});
            }
        }
    }}
}
