/*
 * Lets tests replace what AggregatedAction's public and non-public members do by supplying
 * delegates, either for one wrapped object or for every object of the type. Each property here has
 * only a setter, which passes its delegate to ShimRuntime together with the target method's name,
 * return type and parameter types; these together pick the exact overload to detour. Instance
 * properties adapt the delegate with Uncurrify and register it against the wrapped Instance. The
 * nested AllInstances class and the static constructor properties register against null, so their
 * detours cover the whole type. The Bind overloads and the Behavior helpers work on the interfaces
 * and on the type as a whole; all of them act through the Fakes runtime, whose detours apply
 * inside an active ShimsContext.
 */
namespace Fentania.Actions.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Fentania.Model;

    /// <summary>
    /// Shim class for Fentania.Actions.AggregatedAction
    /// </summary>
    [ShimClass(typeof(AggregatedAction))]
    [DebuggerDisplay("Shim von AggregatedAction")]
    [DebuggerNonUserCode]
    public class ShimAggregatedAction : ShimBase<AggregatedAction>
    {
        /// <summary>
        /// For instances that the shim wraps.
        /// </summary>
        public ShimAggregatedAction() { }
        
        /// <summary>
        /// For instances that the shim wraps.
        /// </summary>
        /// <param name="instance">The instance the shim wraps.</param>
        public ShimAggregatedAction(AggregatedAction instance) : base(instance) { }
        
        /// <summary>
        /// Sets the ActiveEnabled_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs) method implementation.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> ActiveEnabled_ResultValueChangedObjectBoolValueChangedEventArgs {
            // The attribute names the detoured method, ActiveEnabled_ResultValueChanged. The
            // number beside it is the same one carried by every other setter in this class that
            // registers a non-public instance detour.
            [ShimMethod("ActiveEnabled_ResultValueChanged", 36)]
            set {
                // Uncurrify turns the test's two-argument delegate (sender, event args) into one
                // that also takes the AggregatedAction receiver first, which is the shape the
                // registration call expects. Passing Instance limits the detour to the wrapped
                // object, and typeof(void) plus the two-element Type array select the handler by
                // its exact signature.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>(), typeof(AggregatedAction), (Object)Instance, "ActiveEnabled_ResultValueChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// Sets the AddActionMenuItem(DevExpress.ExpressApp.Actions.ActionBase,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddActionMenuItemActionBaseChoiceActionItemCollection {
            // The delegate type is a Func rather than an Action because the target returns a
            // value, and that return type is also passed to the registration call as part of the
            // lookup.
            [ShimMethod("AddActionMenuItem", 36)]
            set {
                // The supplied Func must produce a ChoiceActionItem. Whatever it returns replaces
                // the real method's result each time the wrapped object calls AddActionMenuItem
                // with an ActionBase and a ChoiceActionItemCollection.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AddActionMenuItem", typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), new Type[]{typeof(DevExpress.ExpressApp.Actions.ActionBase), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
            }
        }
        
        /// <summary>
        /// Sets the AddRelationRealActionAndChoiceActionItem(DevExpress.ExpressApp.Actions.ActionBase,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddRelationRealActionAndChoiceActionItemActionBaseChoiceActionItem {
            [ShimMethod("AddRelationRealActionAndChoiceActionItem", 36)]
            set {
                // Only the wrapped Instance receives this detour. Other AggregatedAction objects
                // are not touched by this setter; the matching AllInstances property registers the
                // type-wide form.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AddRelationRealActionAndChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ActionBase), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Sets the AddRelationRealChoiceActionItemnAndChoiceActionItem(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddRelationRealChoiceActionItemnAndChoiceActionItemChoiceActionItemChoiceActionItem {
            // Methods are looked up by name plus parameter types, so the name string has to match
            // exactly, including the spelling AddRelationRealChoiceActionItemnAndChoiceActionItem.
            [ShimMethod("AddRelationRealChoiceActionItemnAndChoiceActionItem", 36)]
            set {
                // Both parameters are ChoiceActionItem, so the Type array lists that type twice,
                // in the same order as the delegate's two type arguments.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AddRelationRealChoiceActionItemnAndChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Sets the AddSingleChoiceActionItemsMenuItems(IEnumerable{DevExpress.ExpressApp.Actions.ChoiceActionItem},DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ChoiceActionItem>, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddSingleChoiceActionItemsMenuItemsIEnumerableOfChoiceActionItemChoiceActionItem {
            // The first parameter is a generic sequence, so the Fakes delegate carries the full
            // IEnumerable of ChoiceActionItem type argument ahead of the single parent item.
            [ShimMethod("AddSingleChoiceActionItemsMenuItems", 36)]
            set {
                // The order of the Type array mirrors the order in which the delegate receives its
                // arguments: the sequence of items first, then the ChoiceActionItem. Swapping them
                // would describe a different signature.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ChoiceActionItem>, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AddSingleChoiceActionItemsMenuItems", typeof(void), new Type[]{typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ChoiceActionItem>), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedActionModel() method implementation.
        /// </summary>
        public FakesDelegates.Func<Fentania.Model.IModelAggregatedAction> AggregatedActionModelGet {
            // Property getters are detoured through their accessor name. get_AggregatedActionModel
            // is public, so this setter uses the public-instance registration call instead of the
            // non-public one used by the handlers above.
            [ShimMethod("get_AggregatedActionModel", 20)]
            set {
                // The empty Type array marks the parameterless getter. The Func's
                // IModelAggregatedAction result is what the wrapped object reports from
                // AggregatedActionModel once the detour is in place.
                ShimRuntime.SetShimPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, Fentania.Model.IModelAggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "get_AggregatedActionModel", typeof(Fentania.Model.IModelAggregatedAction), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedSingleChoiceAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs) method implementation.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs> AggregatedSingleChoiceAction_ExecuteObjectSingleChoiceActionExecuteEventArgs {
            [ShimMethod("AggregatedSingleChoiceAction_Execute", 36)]
            set {
                // Detours the execute handler that receives a sender and
                // SingleChoiceActionExecuteEventArgs. For the wrapped object the test delegate
                // runs in place of the real handler body and sees the same arguments.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs>(), typeof(AggregatedAction), (Object)Instance, "AggregatedSingleChoiceAction_Execute", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs)});
            }
        }
        
        /// <summary>
        /// Sets the AssignAction(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ActionBase) method implementation.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ActionBase> AssignActionChoiceActionItemActionBase {
            // Like the other handler and helper setters, this one detours a non-public method,
            // which the class can reach only through the runtime's name-based lookup.
            [ShimMethod("AssignAction", 36)]
            set {
                // Here the parameter order is ChoiceActionItem then ActionBase, the reverse of
                // AddRelationRealActionAndChoiceActionItem. The delegate's type arguments follow
                // the same order, so a delegate written for the other method does not fit this
                // one.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ActionBase>(), typeof(AggregatedAction), (Object)Instance, "AssignAction", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ActionBase)});
            }
        }
        
        /// <summary>
        /// Sets the AssignChoiceActionItemActiveAndEnabled(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AssignChoiceActionItemActiveAndEnabledChoiceActionItemChoiceActionItem {
            // AssignChoiceActionItemActiveAndEnabled and AssignChoiceActionItem have identical
            // parameter lists, so only the name string tells the two registrations apart.
            [ShimMethod("AssignChoiceActionItemActiveAndEnabled", 36)]
            set {
                // The receiver comes first after Uncurrify, followed by the two ChoiceActionItem
                // arguments in call order. Setting this detour leaves AssignChoiceActionItem
                // running its real code.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AssignChoiceActionItemActiveAndEnabled", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Sets the AssignChoiceActionItem(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AssignChoiceActionItemChoiceActionItemChoiceActionItem {
            [ShimMethod("AssignChoiceActionItem", 36)]
            set {
                // Same signature as the previous setter with a different name string. For example,
                // assigning a delegate that records its two arguments captures every
                // AssignChoiceActionItem call the wrapped object makes, and nothing from
                // AssignChoiceActionItemActiveAndEnabled.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem>(), typeof(AggregatedAction), (Object)Instance, "AssignChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Assigns the 'Current' behavior for all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy is attached to the type, not to the wrapped Instance, so it affects
            // every AggregatedAction object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Puts the type in a mode where all methods raise a NotImplementedException
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Like BehaveAsCurrent, this goes through the Behavior setter, so both helpers end in
            // the same AttachToType call with a different behavior object.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static IShimBehavior Behavior {

            // The property has only a setter, so the attached behavior cannot be read back through
            // it.
            set {
                // The behavior is keyed by typeof(AggregatedAction), so it is type-wide and is
                // independent of which shim object the call is made from.
                ShimBehaviors.AttachToType(typeof(AggregatedAction), value);
            }
        }

        /// <summary>
        /// Binds the members of the interface to the shim.
        /// </summary>
        public ShimAggregatedAction Bind(DevExpress.ExpressApp.ISupportUpdate target) {
            // The cast to object keeps the null test a plain reference comparison. A null target
            // is rejected before anything reaches ShimRuntime.
            if ((object)target == null) {
                // The exception names the parameter "target", so a test that passes null sees
                // which argument was missing.
                throw new ArgumentNullException("target");
            }
            // The three type arguments tell the runtime which shimmed type, which shim class and
            // which interface to bind; here the interface is ISupportUpdate.
            ShimRuntime.Bind<AggregatedAction, ShimAggregatedAction, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets Bind calls chain, for example
            // shim.Bind(updateTarget).Bind(disposableTarget), with each call handling one
            // interface.
            return this;
        }
        
        /// <summary>
        /// Binds the members of the interface to the shim.
        /// </summary>
        public ShimAggregatedAction Bind(DevExpress.ExpressApp.Actions.ISupportClientScripts target) {
            // Same null guard as the other overloads; the check runs first so the runtime never
            // receives a null target.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds the ISupportClientScripts members. The interface type argument is the only
            // thing that differs from the ISupportUpdate overload.
            ShimRuntime.Bind<AggregatedAction, ShimAggregatedAction, DevExpress.ExpressApp.Actions.ISupportClientScripts>(this, target);
            // Returns the same shim object, not a copy, so later setters and Bind calls keep
            // configuring the same detours.
            return this;
        }
        
        /// <summary>
        /// Binds the members of the interface to the shim.
        /// </summary>
        public ShimAggregatedAction Bind(System.ComponentModel.IComponent target) {
            // Guard against a null IComponent target before binding.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // IComponent comes from System.ComponentModel, so this overload binds a framework
            // interface rather than one from the application's own libraries.
            ShimRuntime.Bind<AggregatedAction, ShimAggregatedAction, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the members of the interface to the shim.
        /// </summary>
        public ShimAggregatedAction Bind(System.IDisposable target) {
            // A null IDisposable target throws here instead of being passed on to the runtime.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds the IDisposable members to the target. This is separate from the
            // DisposeBoolean setter below, which detours the Dispose overload that takes a bool.
            ShimRuntime.Bind<AggregatedAction, ShimAggregatedAction, System.IDisposable>(this, target);
            // Chaining works the same way as in the other Bind overloads.
            return this;
        }

        /// <summary>
        /// Sets the BuildCategoryChildrenItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
        /// </summary>
        public FakesDelegates.Action<Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryChildrenItemsIModelCategoryLinkChoiceActionItemCollection {
            // BuildCategoryChildrenItems, BuildCategoryItemAndChildrenItems and BuildCategoryItems
            // all take an IModelCategoryLink and a ChoiceActionItemCollection and return nothing,
            // so each needs its own name string to be targeted.
            [ShimMethod("BuildCategoryChildrenItems", 36)]
            set {
                // The delegate receives the category link and the collection the real method would
                // fill. A test delegate can add items to that collection itself or leave it
                // unchanged.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>(), typeof(AggregatedAction), (Object)Instance, "BuildCategoryChildrenItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
            }
        }
        
        /// <summary>
        /// Sets the BuildCategoryItemAndChildrenItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
        /// </summary>
        public FakesDelegates.Action<Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryItemAndChildrenItemsIModelCategoryLinkChoiceActionItemCollection {
            // Same parameter list as BuildCategoryChildrenItems. Detouring this one does not
            // change the other two build methods.
            [ShimMethod("BuildCategoryItemAndChildrenItems", 36)]
            set {
                // Registered against the wrapped Instance only, with typeof(void) as the return
                // type and the two-type array in call order.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>(), typeof(AggregatedAction), (Object)Instance, "BuildCategoryItemAndChildrenItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
            }
        }
        
        /// <summary>
        /// Sets the BuildCategoryItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
        /// </summary>
        public FakesDelegates.Action<Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryItemsIModelCategoryLinkChoiceActionItemCollection {
            // Third member of the build group with the shared signature; the name string
            // BuildCategoryItems is what selects it.
            [ShimMethod("BuildCategoryItems", 36)]
            set {
                // Uncurrify adds the AggregatedAction receiver ahead of the link and the
                // collection before registration.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>(), typeof(AggregatedAction), (Object)Instance, "BuildCategoryItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
            }
        }
        
        /// <summary>
        /// Sets the BuildItems() method implementation.
        /// </summary>
        public FakesDelegates.Action BuildItems {
            // The delegate type is the bare FakesDelegates.Action because BuildItems takes no
            // arguments and returns nothing.
            [ShimMethod("BuildItems", 36)]
            set {
                // Uncurrify adds only the receiver here, and the empty Type array selects the
                // parameterless method.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "BuildItems", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the ClearMenuActions() method implementation.
        /// </summary>
        public FakesDelegates.Action ClearMenuActions {
            [ShimMethod("ClearMenuActions", 36)]
            set {
                // Parameterless like BuildItems; a no-op delegate makes ClearMenuActions do
                // nothing for the wrapped object.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "ClearMenuActions", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedAction() method implementation.
        /// </summary>
        public static FakesDelegates.Action<AggregatedAction> Constructor {
            // The attribute uses the special name ".ctor", which all four constructor setters
            // share; only their Type arrays differ.
            [ShimMethod(".ctor", 20)]
            set {
                // Constructor setters are static and pass null because no wrapped instance exists
                // before construction. The delegate is not uncurried, since it already takes the
                // AggregatedAction being built as its first argument, and the empty Type array
                // picks the parameterless constructor.
                ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, ".ctor", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedAction(Controller,string,PredefinedCategory) method implementation.
        /// </summary>
        public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Controller, string, DevExpress.Persistent.Base.PredefinedCategory> ConstructorControllerStringPredefinedCategory {
            [ShimMethod(".ctor", 20)]
            set {
                // The Type array (Controller, string, PredefinedCategory) separates this overload
                // from the (Controller, string, string) one below, even though both begin the same
                // way.
                ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, ".ctor", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Controller), typeof(string), typeof(DevExpress.Persistent.Base.PredefinedCategory)});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedAction(Controller,string,string) method implementation.
        /// </summary>
        public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Controller, string, string> ConstructorControllerStringString {
            [ShimMethod(".ctor", 20)]
            set {
                // The third parameter is a second string here instead of PredefinedCategory. For
                // example, new AggregatedAction(controller, "id", "category") would reach this
                // detour, while the PredefinedCategory overload would not.
                ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, ".ctor", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Controller), typeof(string), typeof(string)});
            }
        }
        
        /// <summary>
        /// Sets the AggregatedAction(IContainer) method implementation.
        /// </summary>
        public static FakesDelegates.Action<AggregatedAction, System.ComponentModel.IContainer> ConstructorIContainer {
            [ShimMethod(".ctor", 20)]
            set {
                // Selects the constructor that takes a System.ComponentModel.IContainer. As with
                // the others, the delegate receives the new object first and then the container.
                ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, ".ctor", typeof(void), new Type[]{typeof(System.ComponentModel.IContainer)});
            }
        }
        
        /// <summary>
        /// Sets the CreateGroups() method implementation.
        /// </summary>
        public FakesDelegates.Func<bool> CreateGroupsGet {
            // get_CreateGroups is a public accessor, so this setter uses the public-instance
            // registration and the same attribute number as the other public members.
            [ShimMethod("get_CreateGroups", 20)]
            set {
                // The Func's bool result is what the wrapped object reports for CreateGroups. For
                // example, a delegate returning true makes the getter read true regardless of what
                // was last assigned through the setter.
                ShimRuntime.SetShimPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, bool>(), typeof(AggregatedAction), (Object)Instance, "get_CreateGroups", typeof(bool), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the CreateGroups(Boolean) method implementation.
        /// </summary>
        public FakesDelegates.Action<bool> CreateGroupsSetBoolean {
            [ShimMethod("set_CreateGroups", 20)]
            set {
                // The setter is detoured separately from the getter. Replacing only
                // set_CreateGroups leaves reads running through the real getter, so getter and
                // setter must be shimmed together if they need to agree.
                ShimRuntime.SetShimPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Boolean>(), typeof(AggregatedAction), (Object)Instance, "set_CreateGroups", typeof(void), new Type[]{typeof(bool)});
            }
        }
        
        /// <summary>
        /// Sets the Dispose(Boolean) method implementation.
        /// </summary>
        public FakesDelegates.Action<bool> DisposeBoolean {
            // The method name alone would be ambiguous among Dispose overloads; the Type array on
            // the next line decides which one is meant.
            [ShimMethod("Dispose", 36)]
            set {
                // The single bool in the Type array picks Dispose(bool). The delegate receives
                // whatever bool the caller passes to that overload.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Boolean>(), typeof(AggregatedAction), (Object)Instance, "Dispose", typeof(void), new Type[]{typeof(bool)});
            }
        }
        
        /// <summary>
        /// Sets the FindAction(string) method implementation.
        /// </summary>
        public FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelAction> FindActionString {
            [ShimMethod("FindAction", 36)]
            set {
                // FindAction takes a string and returns an IModelAction. Both types enter the
                // lookup, and the Func's result replaces what the real search would return.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.String, DevExpress.ExpressApp.Model.IModelAction>(), typeof(AggregatedAction), (Object)Instance, "FindAction", typeof(DevExpress.ExpressApp.Model.IModelAction), new Type[]{typeof(string)});
            }
        }
        
        /// <summary>
        /// Sets the FindContainer(string) method implementation.
        /// </summary>
        public FakesDelegates.Func<string, DevExpress.ExpressApp.SystemModule.IModelActionContainer> FindContainerString {
            [ShimMethod("FindContainer", 36)]
            set {
                // Same string parameter as FindAction but a different return type,
                // IModelActionContainer from the SystemModule namespace, which is passed to the
                // runtime as well.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.String, DevExpress.ExpressApp.SystemModule.IModelActionContainer>(), typeof(AggregatedAction), (Object)Instance, "FindContainer", typeof(DevExpress.ExpressApp.SystemModule.IModelActionContainer), new Type[]{typeof(string)});
            }
        }
        
        /// <summary>
        /// Sets the FindRealAction(string) method implementation.
        /// </summary>
        public FakesDelegates.Func<string, System.Collections.Generic.List<DevExpress.ExpressApp.Actions.ActionBase>> FindRealActionString {
            [ShimMethod("FindRealAction", 36)]
            set {
                // The return type is a List of ActionBase. The Func can return a list built by the
                // test, and that list becomes what callers of FindRealAction receive.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.String, System.Collections.Generic.List<DevExpress.ExpressApp.Actions.ActionBase>>(), typeof(AggregatedAction), (Object)Instance, "FindRealAction", typeof(System.Collections.Generic.List<DevExpress.ExpressApp.Actions.ActionBase>), new Type[]{typeof(string)});
            }
        }
        
        /// <summary>
        /// Sets the InitializeComponent() method implementation.
        /// </summary>
        public FakesDelegates.Action InitializeComponent {
            [ShimMethod("InitializeComponent", 36)]
            set {
                // Detouring InitializeComponent replaces its body for the wrapped object; the
                // delegate takes no arguments besides the receiver that Uncurrify adds.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "InitializeComponent", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the ReleaseLockedEvents() method implementation.
        /// </summary>
        public FakesDelegates.Action ReleaseLockedEvents {
            [ShimMethod("ReleaseLockedEvents", 36)]
            set {
                // Parameterless and non-public. A no-op delegate makes ReleaseLockedEvents do
                // nothing for the wrapped object.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "ReleaseLockedEvents", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the RootCategory() method implementation.
        /// </summary>
        public FakesDelegates.Func<string> RootCategoryGet {
            [ShimMethod("get_RootCategory", 20)]
            set {
                // Public getter for RootCategory, detoured through get_RootCategory with a string
                // return type.
                ShimRuntime.SetShimPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.String>(), typeof(AggregatedAction), (Object)Instance, "get_RootCategory", typeof(string), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the RootCategory(string) method implementation.
        /// </summary>
        public FakesDelegates.Action<string> RootCategorySetString {
            [ShimMethod("set_RootCategory", 20)]
            set {
                // The setter set_RootCategory takes one string and returns void, as the Type array
                // and typeof(void) state. Like CreateGroups, the getter and setter are detoured
                // independently.
                ShimRuntime.SetShimPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.String>(), typeof(AggregatedAction), (Object)Instance, "set_RootCategory", typeof(void), new Type[]{typeof(string)});
            }
        }
        
        /// <summary>
        /// Sets the SubscribeMenuItems() method implementation.
        /// </summary>
        public FakesDelegates.Action SubscribeMenuItems {
            [ShimMethod("SubscribeMenuItems", 36)]
            set {
                // SubscribeMenuItems and UnsubscribeMenuItems below have identical empty
                // signatures, so the name string is the only difference between them.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "SubscribeMenuItems", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the UnsubscribeMenuItems() method implementation.
        /// </summary>
        public FakesDelegates.Action UnsubscribeMenuItems {
            [ShimMethod("UnsubscribeMenuItems", 36)]
            set {
                // Detouring only one of the subscribe and unsubscribe pair leaves the other
                // running its real code.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "UnsubscribeMenuItems", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the UpdateCategoryStateByItemsCount(AggregatedActionCategoryItem) method implementation.
        /// </summary>
        public FakesDelegates.Action<AggregatedActionCategoryItem> UpdateCategoryStateByItemsCountAggregatedActionCategoryItem {
            // The single parameter type is AggregatedActionCategoryItem from this project's own
            // types, not a framework type.
            [ShimMethod("UpdateCategoryStateByItemsCount", 36)]
            set {
                // The delegate receives the receiver and the category item whose state the real
                // method would update.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, AggregatedActionCategoryItem>(), typeof(AggregatedAction), (Object)Instance, "UpdateCategoryStateByItemsCount", typeof(void), new Type[]{typeof(AggregatedActionCategoryItem)});
            }
        }
        
        /// <summary>
        /// Sets the UpdateRootStateByItemsCount() method implementation.
        /// </summary>
        public FakesDelegates.Action UpdateRootStateByItemsCount {
            [ShimMethod("UpdateRootStateByItemsCount", 36)]
            set {
                // UpdateRootStateByItemsCount and UpdateRootStateByItemsCount2 are separate
                // methods with the same empty signature, and each must be detoured on its own.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "UpdateRootStateByItemsCount", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the UpdateRootStateByItemsCount2() method implementation.
        /// </summary>
        public FakesDelegates.Action UpdateRootStateByItemsCount2 {
            [ShimMethod("UpdateRootStateByItemsCount2", 36)]
            set {
                // Name string UpdateRootStateByItemsCount2 selects the second variant. The first
                // one is unaffected by this setter.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction>(), typeof(AggregatedAction), (Object)Instance, "UpdateRootStateByItemsCount2", typeof(void), new Type[]{});
            }
        }
        
        /// <summary>
        /// Sets the &lt;UpdateCategoryStateByItemsCount&gt;b__5(ChoiceActionItem) method implementation.
        /// </summary>
        public static FakesDelegates.Func<DevExpress.ExpressApp.Actions.ChoiceActionItem, bool> _UpdateCategoryStateByItemsCountb__5ChoiceActionItem {
            // This member is static and takes no wrapped instance, so the property itself is
            // static, like the constructor setters.
            [ShimMethod("<UpdateCategoryStateByItemsCount>b__5", 40)]
            set {
                // The static non-public registration call takes no instance argument at all. The
                // delegate is passed as is with a ChoiceActionItem parameter and a bool result, so
                // it applies across the whole type.
                ShimRuntime.SetShimNonPublicStatic((Delegate)(value), typeof(AggregatedAction), "<UpdateCategoryStateByItemsCount>b__5", typeof(bool), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Sets the action_Changed(System.Object,DevExpress.ExpressApp.Actions.ActionChangedEventArgs) method implementation.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Actions.ActionChangedEventArgs> action_ChangedObjectActionChangedEventArgs {
            [ShimMethod("action_Changed", 36)]
            set {
                // Handler for action changes with sender and ActionChangedEventArgs. For the
                // wrapped object the delegate runs in place of the real handler.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Object, DevExpress.ExpressApp.Actions.ActionChangedEventArgs>(), typeof(AggregatedAction), (Object)Instance, "action_Changed", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.ActionChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// Sets the resultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs) method implementation.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> resultValueChangedObjectBoolValueChangedEventArgs {
            [ShimMethod("resultValueChanged", 36)]
            set {
                // resultValueChanged has the same parameter list as
                // ActiveEnabled_ResultValueChanged, (object, BoolValueChangedEventArgs); only the
                // name string distinguishes the two.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>(), typeof(AggregatedAction), (Object)Instance, "resultValueChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// Sets the singleChoice_ItemsChanged(System.Object,DevExpress.ExpressApp.Actions.ItemsChangedEventArgs) method implementation.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Actions.ItemsChangedEventArgs> singleChoice_ItemsChangedObjectItemsChangedEventArgs {
            [ShimMethod("singleChoice_ItemsChanged", 36)]
            set {
                // Last per-instance setter. The handler for item changes takes a sender and
                // ItemsChangedEventArgs and returns void.
                ShimRuntime.SetShimNonPublicInstance((Delegate)(value).Uncurrify<AggregatedAction, System.Object, DevExpress.ExpressApp.Actions.ItemsChangedEventArgs>(), typeof(AggregatedAction), (Object)Instance, "singleChoice_ItemsChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.ItemsChangedEventArgs)});
            }
        }

        /// <summary>
        /// Defines shims for all instance members.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the ActiveEnabled_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> ActiveEnabled_ResultValueChangedObjectBoolValueChangedEventArgs {
                // Inside AllInstances every delegate already takes AggregatedAction as its first
                // argument, so no Uncurrify is applied.
                [ShimMethod("ActiveEnabled_ResultValueChanged", 36)]
                set {
                    // Passing null instead of Instance registers the detour for every
                    // AggregatedAction object, not just one wrapped object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "ActiveEnabled_ResultValueChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
                }
            }
            /// <summary>
            /// Sets the AddActionMenuItem(DevExpress.ExpressApp.Actions.ActionBase,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddActionMenuItemActionBaseChoiceActionItemCollection {
                [ShimMethod("AddActionMenuItem", 36)]
                set {
                    // The Func still returns a ChoiceActionItem, and the receiver argument tells
                    // the delegate which object made the call. That lets one type-wide detour
                    // behave differently per object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AddActionMenuItem", typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), new Type[]{typeof(DevExpress.ExpressApp.Actions.ActionBase), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
                }
            }
            /// <summary>
            /// Sets the AddRelationRealActionAndChoiceActionItem(DevExpress.ExpressApp.Actions.ActionBase,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Actions.ActionBase, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddRelationRealActionAndChoiceActionItemActionBaseChoiceActionItem {
                [ShimMethod("AddRelationRealActionAndChoiceActionItem", 36)]
                set {
                    // Type-wide form of AddRelationRealActionAndChoiceActionItem. The Type array
                    // and return type match the per-instance setter exactly, so both target the
                    // same method.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AddRelationRealActionAndChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ActionBase), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            /// <summary>
            /// Sets the AddRelationRealChoiceActionItemnAndChoiceActionItem(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddRelationRealChoiceActionItemnAndChoiceActionItemChoiceActionItemChoiceActionItem {
                [ShimMethod("AddRelationRealChoiceActionItemnAndChoiceActionItem", 36)]
                set {
                    // The exact name spelling is needed here as well, because the lookup is by
                    // name.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AddRelationRealChoiceActionItemnAndChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            /// <summary>
            /// Sets the AddSingleChoiceActionItemsMenuItems(IEnumerable{DevExpress.ExpressApp.Actions.ChoiceActionItem},DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ChoiceActionItem>, DevExpress.ExpressApp.Actions.ChoiceActionItem> AddSingleChoiceActionItemsMenuItemsIEnumerableOfChoiceActionItemChoiceActionItem {
                [ShimMethod("AddSingleChoiceActionItemsMenuItems", 36)]
                set {
                    // Type-wide detour of AddSingleChoiceActionItemsMenuItems with the same
                    // (sequence, item) parameter order as the per-instance setter.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AddSingleChoiceActionItemsMenuItems", typeof(void), new Type[]{typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ChoiceActionItem>), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            /// <summary>
            /// Sets the AggregatedActionModel() method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, Fentania.Model.IModelAggregatedAction> AggregatedActionModelGet {
                [ShimMethod("get_AggregatedActionModel", 20)]
                set {
                    // Public accessor registered type-wide; every object's AggregatedActionModel
                    // comes from this Func, which can inspect its receiver argument to tell the
                    // objects apart.
                    ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "get_AggregatedActionModel", typeof(Fentania.Model.IModelAggregatedAction), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the AggregatedSingleChoiceAction_Execute(System.Object,DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs> AggregatedSingleChoiceAction_ExecuteObjectSingleChoiceActionExecuteEventArgs {
                [ShimMethod("AggregatedSingleChoiceAction_Execute", 36)]
                set {
                    // Every AggregatedAction object's execute handler runs this delegate, which
                    // gets the receiver, the sender and the event args in that order.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AggregatedSingleChoiceAction_Execute", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs)});
                }
            }
            /// <summary>
            /// Sets the AssignAction(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ActionBase) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ActionBase> AssignActionChoiceActionItemActionBase {
                [ShimMethod("AssignAction", 36)]
                set {
                    // Parameter order ChoiceActionItem then ActionBase, as in the per-instance
                    // setter.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AssignAction", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ActionBase)});
                }
            }
            /// <summary>
            /// Sets the AssignChoiceActionItemActiveAndEnabled(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AssignChoiceActionItemActiveAndEnabledChoiceActionItemChoiceActionItem {
                [ShimMethod("AssignChoiceActionItemActiveAndEnabled", 36)]
                set {
                    // Shares its parameter list with AssignChoiceActionItem below; the name string
                    // keeps the two registrations apart.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AssignChoiceActionItemActiveAndEnabled", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            /// <summary>
            /// Sets the AssignChoiceActionItem(DevExpress.ExpressApp.Actions.ChoiceActionItem,DevExpress.ExpressApp.Actions.ChoiceActionItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, DevExpress.ExpressApp.Actions.ChoiceActionItem, DevExpress.ExpressApp.Actions.ChoiceActionItem> AssignChoiceActionItemChoiceActionItemChoiceActionItem {
                [ShimMethod("AssignChoiceActionItem", 36)]
                set {
                    // Type-wide counterpart of AssignChoiceActionItem.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "AssignChoiceActionItem", typeof(void), new Type[]{typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            /// <summary>
            /// Sets the BuildCategoryChildrenItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryChildrenItemsIModelCategoryLinkChoiceActionItemCollection {
                [ShimMethod("BuildCategoryChildrenItems", 36)]
                set {
                    // One of the three build members with the shared (IModelCategoryLink,
                    // ChoiceActionItemCollection) signature, registered here for all objects.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "BuildCategoryChildrenItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
                }
            }
            /// <summary>
            /// Sets the BuildCategoryItemAndChildrenItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryItemAndChildrenItemsIModelCategoryLinkChoiceActionItemCollection {
                [ShimMethod("BuildCategoryItemAndChildrenItems", 36)]
                set {
                    // Type-wide detour of BuildCategoryItemAndChildrenItems; the other two build
                    // members keep their real code unless detoured as well.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "BuildCategoryItemAndChildrenItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
                }
            }
            /// <summary>
            /// Sets the BuildCategoryItems(IModelCategoryLink,DevExpress.ExpressApp.Actions.ChoiceActionItemCollection) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, Fentania.Model.IModelCategoryLink, DevExpress.ExpressApp.Actions.ChoiceActionItemCollection> BuildCategoryItemsIModelCategoryLinkChoiceActionItemCollection {
                [ShimMethod("BuildCategoryItems", 36)]
                set {
                    // Type-wide detour of BuildCategoryItems, matched by name and the same two
                    // parameter types.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "BuildCategoryItems", typeof(void), new Type[]{typeof(Fentania.Model.IModelCategoryLink), typeof(DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
                }
            }
            /// <summary>
            /// Sets the BuildItems() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> BuildItems {
                [ShimMethod("BuildItems", 36)]
                set {
                    // The delegate takes only the receiver, since BuildItems has no parameters.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "BuildItems", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the ClearMenuActions() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> ClearMenuActions {
                [ShimMethod("ClearMenuActions", 36)]
                set {
                    // Type-wide form of ClearMenuActions; the empty Type array selects the
                    // parameterless method.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "ClearMenuActions", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the CreateGroups() method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, bool> CreateGroupsGet {
                [ShimMethod("get_CreateGroups", 20)]
                set {
                    // Every object's CreateGroups getter returns this Func's result. For example,
                    // returning receiver == someObject makes only that one object report true.
                    ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "get_CreateGroups", typeof(bool), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the CreateGroups(Boolean) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, bool> CreateGroupsSetBoolean {
                [ShimMethod("set_CreateGroups", 20)]
                set {
                    // Type-wide setter detour; it gets the receiver and the bool being assigned.
                    ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "set_CreateGroups", typeof(void), new Type[]{typeof(bool)});
                }
            }
            /// <summary>
            /// Sets the Dispose(Boolean) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, bool> DisposeBoolean {
                [ShimMethod("Dispose", 36)]
                set {
                    // Targets Dispose(bool) for all objects, selected by the single bool in the
                    // Type array.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "Dispose", typeof(void), new Type[]{typeof(bool)});
                }
            }
            /// <summary>
            /// Sets the FindAction(string) method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, string, DevExpress.ExpressApp.Model.IModelAction> FindActionString {
                [ShimMethod("FindAction", 36)]
                set {
                    // Type-wide FindAction: receiver and search string in, IModelAction out.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "FindAction", typeof(DevExpress.ExpressApp.Model.IModelAction), new Type[]{typeof(string)});
                }
            }
            /// <summary>
            /// Sets the FindContainer(string) method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, string, DevExpress.ExpressApp.SystemModule.IModelActionContainer> FindContainerString {
                [ShimMethod("FindContainer", 36)]
                set {
                    // Type-wide FindContainer with an IModelActionContainer result.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "FindContainer", typeof(DevExpress.ExpressApp.SystemModule.IModelActionContainer), new Type[]{typeof(string)});
                }
            }
            /// <summary>
            /// Sets the FindRealAction(string) method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, string, System.Collections.Generic.List<DevExpress.ExpressApp.Actions.ActionBase>> FindRealActionString {
                [ShimMethod("FindRealAction", 36)]
                set {
                    // Type-wide FindRealAction; the returned List of ActionBase reaches every
                    // caller on every object.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "FindRealAction", typeof(System.Collections.Generic.List<DevExpress.ExpressApp.Actions.ActionBase>), new Type[]{typeof(string)});
                }
            }
            /// <summary>
            /// Sets the InitializeComponent() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> InitializeComponent {
                [ShimMethod("InitializeComponent", 36)]
                set {
                    // Replaces InitializeComponent for every object. The per-instance setter above
                    // is the one to use when a single object is meant.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "InitializeComponent", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the ReleaseLockedEvents() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> ReleaseLockedEvents {
                [ShimMethod("ReleaseLockedEvents", 36)]
                set {
                    // Type-wide form of ReleaseLockedEvents with only the receiver as argument.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "ReleaseLockedEvents", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the RootCategory() method implementation.
            /// </summary>
            public static FakesDelegates.Func<AggregatedAction, string> RootCategoryGet {
                [ShimMethod("get_RootCategory", 20)]
                set {
                    // Every object's RootCategory getter returns this Func's string result.
                    ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "get_RootCategory", typeof(string), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the RootCategory(string) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, string> RootCategorySetString {
                [ShimMethod("set_RootCategory", 20)]
                set {
                    // Type-wide RootCategory setter; it receives the receiver and the assigned
                    // string.
                    ShimRuntime.SetShimPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "set_RootCategory", typeof(void), new Type[]{typeof(string)});
                }
            }
            /// <summary>
            /// Sets the SubscribeMenuItems() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> SubscribeMenuItems {
                [ShimMethod("SubscribeMenuItems", 36)]
                set {
                    // Type-wide SubscribeMenuItems; UnsubscribeMenuItems below is registered
                    // separately.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "SubscribeMenuItems", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the UnsubscribeMenuItems() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> UnsubscribeMenuItems {
                [ShimMethod("UnsubscribeMenuItems", 36)]
                set {
                    // Type-wide UnsubscribeMenuItems with the same empty signature as
                    // SubscribeMenuItems.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "UnsubscribeMenuItems", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the UpdateCategoryStateByItemsCount(AggregatedActionCategoryItem) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, AggregatedActionCategoryItem> UpdateCategoryStateByItemsCountAggregatedActionCategoryItem {
                [ShimMethod("UpdateCategoryStateByItemsCount", 36)]
                set {
                    // Receives the receiver and the AggregatedActionCategoryItem for every
                    // object's call to UpdateCategoryStateByItemsCount.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "UpdateCategoryStateByItemsCount", typeof(void), new Type[]{typeof(AggregatedActionCategoryItem)});
                }
            }
            /// <summary>
            /// Sets the UpdateRootStateByItemsCount() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> UpdateRootStateByItemsCount {
                [ShimMethod("UpdateRootStateByItemsCount", 36)]
                set {
                    // Type-wide form of the first root-state update method.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "UpdateRootStateByItemsCount", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the UpdateRootStateByItemsCount2() method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction> UpdateRootStateByItemsCount2 {
                [ShimMethod("UpdateRootStateByItemsCount2", 36)]
                set {
                    // Type-wide form of the second variant, selected by the name ending in 2.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "UpdateRootStateByItemsCount2", typeof(void), new Type[]{});
                }
            }
            /// <summary>
            /// Sets the action_Changed(System.Object,DevExpress.ExpressApp.Actions.ActionChangedEventArgs) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, object, DevExpress.ExpressApp.Actions.ActionChangedEventArgs> action_ChangedObjectActionChangedEventArgs {
                [ShimMethod("action_Changed", 36)]
                set {
                    // Every object's action_Changed handler runs this delegate with receiver,
                    // sender and ActionChangedEventArgs.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "action_Changed", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.ActionChangedEventArgs)});
                }
            }
            /// <summary>
            /// Sets the resultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, object, DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> resultValueChangedObjectBoolValueChangedEventArgs {
                [ShimMethod("resultValueChanged", 36)]
                set {
                    // Same parameter list as ActiveEnabled_ResultValueChanged; the name string
                    // resultValueChanged selects this handler.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "resultValueChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
                }
            }
            /// <summary>
            /// Sets the singleChoice_ItemsChanged(System.Object,DevExpress.ExpressApp.Actions.ItemsChangedEventArgs) method implementation.
            /// </summary>
            public static FakesDelegates.Action<AggregatedAction, object, DevExpress.ExpressApp.Actions.ItemsChangedEventArgs> singleChoice_ItemsChangedObjectItemsChangedEventArgs {
                [ShimMethod("singleChoice_ItemsChanged", 36)]
                set {
                    // Final type-wide setter, for the item-changes handler with sender and
                    // ItemsChangedEventArgs, registered against null like every other member of
                    // AllInstances.
                    ShimRuntime.SetShimNonPublicInstance((Delegate)(value), typeof(AggregatedAction), (Object)null, "singleChoice_ItemsChanged", typeof(void), new Type[]{typeof(object), typeof(DevExpress.ExpressApp.Actions.ItemsChangedEventArgs)});
                }
            }
        }
    }
}
