/*
 * Provides a configurable test double for IModelWizard, which also serves as IModelNode and as a
 * list of IModelWizardStep, by implementing every interface member explicitly so that callers
 * reach it only through those interfaces. Most members follow one path: report the call to
 * InstanceObserver if one is set, then run the matching public delegate field or the per-type
 * entry in a StubDelegateMap, and otherwise hand the call to InstanceBehavior. The read-write
 * IModelWizard properties and IModelNode.Index first try to attach a shared value holder, so that
 * a plain set followed by a get round-trips. The obsolete IModelList members go straight to
 * InstanceBehavior and ignore both the observer and the delegate fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelWizard</summary>
    [StubClass(typeof(IModelWizard))]
    [DebuggerDisplay("Stub of IModelWizard")]
    [DebuggerNonUserCode]
    public class StubIModelWizard : StubBase<IModelWizard>, IModelWizard, IModelNode, IModelList<IModelWizardStep>, System.Collections.Generic.IList<IModelWizardStep>, ICollection<IModelWizardStep>, IEnumerable<IModelWizardStep>, IEnumerable
    {
        #region Stub fields

        /// <summary>Sets the stub of ICollection`1.Add(IModelWizardStep item)</summary>
        public FakesDelegates.Action<IModelWizardStep> AddIModelWizardStep;
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public FakesDelegates.Func<IModelApplication> ApplicationGet;
        /// <summary>Sets the stub of IModelWizard.get_Caption()</summary>
        public FakesDelegates.Func<string> CaptionGet;
        /// <summary>Sets the stub of IModelWizard.set_Caption(String value)</summary>
        public FakesDelegates.Action<string> CaptionSetString;
        /// <summary>Sets the stub of ICollection`1.Clear()</summary>
        public FakesDelegates.Action Clear;
        /// <summary>Sets the stub of IModelList`1.ClearNodes()</summary>
        public FakesDelegates.Action ClearNodes;
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public FakesDelegates.Action<string> ClearValueString;
        /// <summary>Sets the stub of ICollection`1.Contains(IModelWizardStep item)</summary>
        public FakesDelegates.Func<IModelWizardStep, bool> ContainsIModelWizardStep;
        /// <summary>Sets the stub of ICollection`1.CopyTo(IModelWizardStep[] array, Int32 arrayIndex)</summary>
        public FakesDelegates.Action<IModelWizardStep[], int> CopyToIModelWizardStepArrayInt32;
        /// <summary>Sets the stub of ICollection`1.get_Count()</summary>
        public FakesDelegates.Func<int> CountGet;
        /// <summary>Sets the stub of IEnumerable`1.GetEnumerator()</summary>
        public FakesDelegates.Func<IEnumerator<IModelWizardStep>> GetEnumerator;
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        public FakesDelegates.Func<IEnumerator> GetEnumerator01;
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public FakesDelegates.Func<int, IModelNode> GetNodeInt32;
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public FakesDelegates.Func<string, IModelNode> GetNodeString;
        /// <summary>Sets the stub of IModelWizard.get_GoodbyeMessageTemplate()</summary>
        public FakesDelegates.Func<string> GoodbyeMessageTemplateGet;
        /// <summary>Sets the stub of IModelWizard.set_GoodbyeMessageTemplate(String value)</summary>
        public FakesDelegates.Action<string> GoodbyeMessageTemplateSetString;
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public FakesDelegates.Func<int?> IndexGet;
        /// <summary>Sets the stub of IList`1.IndexOf(IModelWizardStep item)</summary>
        public FakesDelegates.Func<IModelWizardStep, int> IndexOfIModelWizardStep;
        /// <summary>Sets the stub of IModelNode.set_Index(Nullable`1 [Int32] value)</summary>
        public FakesDelegates.Action<int?> IndexSetNullableOfInt32;
        /// <summary>Sets the stub of IModelWizard.get_InitialStepsCount()</summary>
        public FakesDelegates.Func<int> InitialStepsCountGet;
        /// <summary>Sets the stub of IModelWizard.set_InitialStepsCount(Int32 value)</summary>
        public FakesDelegates.Action<int> InitialStepsCountSetInt32;
        /// <summary>Sets the stub of IList`1.Insert(Int32 index, IModelWizardStep item)</summary>
        public FakesDelegates.Action<int, IModelWizardStep> InsertInt32IModelWizardStep;
        /// <summary>Sets the stub of ICollection`1.get_IsReadOnly()</summary>
        public FakesDelegates.Func<bool> IsReadOnlyGet;
        /// <summary>Sets the stub of IList`1.get_Item(Int32 index)</summary>
        public FakesDelegates.Func<int, IModelWizardStep> ItemGetInt32;
        /// <summary>Sets the stub of IModelList`1.get_Item(String id)</summary>
        public FakesDelegates.Func<string, IModelWizardStep> ItemGetString;
        /// <summary>Sets the stub of IList`1.set_Item(Int32 index, IModelWizardStep value)</summary>
        public FakesDelegates.Action<int, IModelWizardStep> ItemSetInt32IModelWizardStep;
        /// <summary>Sets the stub of IModelWizard.get_Logo()</summary>
        public FakesDelegates.Func<string> LogoGet;
        /// <summary>Sets the stub of IModelWizard.set_Logo(String value)</summary>
        public FakesDelegates.Action<string> LogoSetString;
        /// <summary>Sets the stub of IModelWizard.get_ModelAction()</summary>
        public FakesDelegates.Func<IModelAction> ModelActionGet;
        /// <summary>Sets the stub of IModelWizard.set_ModelAction(IModelAction value)</summary>
        public FakesDelegates.Action<IModelAction> ModelActionSetIModelAction;
        /// <summary>Sets the stub of IModelWizard.get_ModelClass()</summary>
        public FakesDelegates.Func<IModelClass> ModelClassGet;
        /// <summary>Sets the stub of IModelWizard.set_ModelClass(IModelClass value)</summary>
        public FakesDelegates.Action<IModelClass> ModelClassSetIModelClass;
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public FakesDelegates.Func<int> NodeCountGet;
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public FakesDelegates.Func<IModelNode> ParentGet;
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public FakesDelegates.Action Remove;
        /// <summary>Sets the stub of IList`1.RemoveAt(Int32 index)</summary>
        public FakesDelegates.Action<int> RemoveAtInt32;
        /// <summary>Sets the stub of ICollection`1.Remove(IModelWizardStep item)</summary>
        public FakesDelegates.Func<IModelWizardStep, bool> RemoveIModelWizardStep;
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public FakesDelegates.Func<IModelNode> RootGet;
        /// <summary>Sets the stub of IModelWizard.get_ShowDefaultGoodbyeView()</summary>
        public FakesDelegates.Func<bool> ShowDefaultGoodbyeViewGet;
        /// <summary>Sets the stub of IModelWizard.set_ShowDefaultGoodbyeView(Boolean value)</summary>
        public FakesDelegates.Action<bool> ShowDefaultGoodbyeViewSetBoolean;
        /// <summary>Sets the stub of IModelWizard.get_ShowDefaultWelcomeView()</summary>
        public FakesDelegates.Func<bool> ShowDefaultWelcomeViewGet;
        /// <summary>Sets the stub of IModelWizard.set_ShowDefaultWelcomeView(Boolean value)</summary>
        public FakesDelegates.Action<bool> ShowDefaultWelcomeViewSetBoolean;
        /// <summary>Sets the stub of IModelWizard.get_TemplateContext()</summary>
        public FakesDelegates.Func<string> TemplateContextGet;
        /// <summary>Sets the stub of IModelWizard.set_TemplateContext(String value)</summary>
        public FakesDelegates.Action<string> TemplateContextSetString;
        /// <summary>Sets the stub of IModelWizard.get_TemplateContexts()</summary>
        public FakesDelegates.Func<string[]> TemplateContextsGet;
        /// <summary>Sets the stub of IModelWizard.get_WelcomeMessageTemplate()</summary>
        public FakesDelegates.Func<string> WelcomeMessageTemplateGet;
        /// <summary>Sets the stub of IModelWizard.set_WelcomeMessageTemplate(String value)</summary>
        public FakesDelegates.Action<string> WelcomeMessageTemplateSetString;

        /// <summary>
        /// Holds the delegates registered through AddNodeOf1String, keyed by delegate type, so one
        /// map can answer IModelNode.AddNode&lt;NodeType&gt;(string) for several different type
        /// arguments.
        /// </summary>
        private StubDelegateMap addNodeWithIdStubs;
        /// <summary>
        /// Holds the delegates registered through AddNodeOf1 for the parameterless generic AddNode;
        /// a single field cannot be used because each NodeType needs a differently typed Func.
        /// </summary>
        private StubDelegateMap addNodeStubs;
        /// <summary>
        /// Holds the delegates registered through GetNodesOf1, one per SpecificNodeType, which is
        /// constrained to IModelWizardStep.
        /// </summary>
        private StubDelegateMap getNodesStubs;
        /// <summary>
        /// Holds the delegates registered through GetValueOf1String; GetValue&lt;string&gt; and
        /// GetValue&lt;int&gt; land in different entries because the lookup is by the full Func
        /// type.
        /// </summary>
        private StubDelegateMap getValueStubs;
        /// <summary>
        /// Holds the delegates registered through SetValueOf1StringM0, keyed by the
        /// Action&lt;string, ValueType&gt; type that the call site closes over.
        /// </summary>
        private StubDelegateMap setValueStubs;

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance</summary>
        public StubIModelWizard() {
        }

        #endregion

        #region Stubs

        /// <summary>Sets the stub of IModelNode.AddNode[NodeType]()</summary>
        /// <param name="stub">The stub or lambda expression to be used for this method.</param>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub) {
            // Concat folds the new delegate into the map and reassigns the field, so registrations
            // for several NodeType arguments accumulate; AddNode<T>() later retrieves only the
            // entry whose type is exactly Func<T>, so a stub for one type argument never answers a
            // call for another.
            addNodeStubs = StubDelegateMap.Concat(addNodeStubs, stub);
        }

        /// <summary>Sets the stub of IModelNode.AddNode[NodeType](String id)</summary>
        /// <param name="stub">The stub or lambda expression to be used for this method.</param>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub) {
            // Registers under the type Func<string, NodeType>, which is exactly what
            // AddNode<NodeType>(string id) asks the map for; a delegate registered through
            // AddNodeOf1 for the same NodeType is a different type and does not match this
            // overload.
            addNodeWithIdStubs = StubDelegateMap.Concat(addNodeWithIdStubs, stub);
        }

        /// <summary>Sets the stub of IModelList`1.GetNodes[SpecificNodeType]()</summary>
        /// <param name="stub">The stub or lambda expression to be used for this method.</param>
        public void GetNodesOf1<SpecificNodeType>(FakesDelegates.Func<IEnumerable<SpecificNodeType>> stub) where SpecificNodeType : IModelWizardStep {
            // The registered Func<IEnumerable<SpecificNodeType>> is matched by type when
            // GetNodes<SpecificNodeType>() runs, so a test that stubs GetNodes for a derived step
            // interface must register that exact type argument.
            getNodesStubs = StubDelegateMap.Concat(getNodesStubs, stub);
        }

        /// <summary>Sets the stub of IModelNode.GetValue[ValueType](String name)</summary>
        /// <param name="stub">The stub or lambda expression to be used for this method.</param>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub) {
            // The stored Func<string, ValueType> receives the name passed to GetValue; for
            // example, registering a Func<string, int> makes GetValue<int>("X") return its result,
            // while GetValue<string>("X") still falls back to InstanceBehavior.
            getValueStubs = StubDelegateMap.Concat(getValueStubs, stub);
        }

        /// <summary>Sets the stub of IModelNode.SetValue[ValueType](String name, ValueType value)</summary>
        /// <param name="stub">The stub or lambda expression to be used for this method.</param>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub) {
            // The stored Action<string, ValueType> is invoked with both the name and the value, so
            // a test can capture what was written; a SetValue call whose ValueType has no
            // registered entry goes to InstanceBehavior.VoidResult.
            setValueStubs = StubDelegateMap.Concat(setValueStubs, stub);
        }

        /// <summary>Attaches a backing field to IModelWizard.Caption to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToCaption() {
            // Reads the behavior once into a local so the check and the value lookup below use the
            // same behavior object.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            string defaultValue;
            // Attaches only when neither Caption delegate has been set and the behavior can supply
            // a starting value; if a test has assigned either CaptionGet or CaptionSetString, its
            // delegates are left alone, and if TryGetValue fails, Caption calls fall through to
            // InstanceBehavior.
            if (CaptionSetString == null && CaptionGet == null && instanceBehavior.TryGetValue<string>(this, out defaultValue)) {
                // The holder starts with the value the behavior produced, for example null for a
                // string under a default-value behavior.
                StubValueHolder<string> backingField = new StubValueHolder<string>(defaultValue);
                // Getter and setter come from the same holder, so after Caption is set to "Step A"
                // a later get returns "Step A"; once both fields are non-null, the check above
                // fails and no second holder is created on later accesses.
                CaptionGet = backingField.GetGetter();
                CaptionSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.GoodbyeMessageTemplate to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToGoodbyeMessageTemplate() {
            // Same lazy attach as for Caption; it runs at the start of each GoodbyeMessageTemplate
            // get and set, but takes effect only on the first access where both delegates are
            // still null.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            string defaultValue;
            // A test that assigns only GoodbyeMessageTemplateGet suppresses the holder, so a
            // subsequent set has no delegate and goes to InstanceBehavior.VoidResult instead of
            // being stored.
            if (GoodbyeMessageTemplateSetString == null && GoodbyeMessageTemplateGet == null && instanceBehavior.TryGetValue<string>(this, out defaultValue)) {
                StubValueHolder<string> backingField = new StubValueHolder<string>(defaultValue);
                GoodbyeMessageTemplateGet = backingField.GetGetter();
                GoodbyeMessageTemplateSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelNode.Index to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToIndex() {
            // Index is the only IModelNode property that gets a backing field; Application,
            // NodeCount, Parent and Root are read-only and have no attach step.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            System.Nullable<int> defaultValue;
            // The default is requested as Nullable<int>, so a default-value behavior starts the
            // holder at null rather than 0.
            if (IndexSetNullableOfInt32 == null && IndexGet == null && instanceBehavior.TryGetValue<System.Nullable<int>>(this, out defaultValue)) {
                // Because the holder stores an int?, writing Index = null and reading it back
                // yields null, and writing 3 yields 3.
                StubValueHolder<System.Nullable<int>> backingField = new StubValueHolder<System.Nullable<int>>(defaultValue);
                IndexGet = backingField.GetGetter();
                IndexSetNullableOfInt32 = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.InitialStepsCount to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToInitialStepsCount() {
            // Lazy attach for InitialStepsCount, called from both of its accessors.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            int defaultValue;
            // The starting value comes from the behavior as an int; under a default-value behavior
            // that is 0, so reading InitialStepsCount before any set returns 0.
            if (InitialStepsCountSetInt32 == null && InitialStepsCountGet == null && instanceBehavior.TryGetValue<int>(this, out defaultValue)) {
                // After attach, setting InitialStepsCount to 5 and reading it returns 5, because
                // both delegates share this holder.
                StubValueHolder<int> backingField = new StubValueHolder<int>(defaultValue);
                InitialStepsCountGet = backingField.GetGetter();
                InitialStepsCountSetInt32 = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.Logo to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToLogo() {
            // Lazy attach for Logo, following the same two-null-delegates rule as the other string
            // properties.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            string defaultValue;
            // If the behavior cannot provide a string, nothing is attached and Logo reads and
            // writes go to InstanceBehavior on every call.
            if (LogoSetString == null && LogoGet == null && instanceBehavior.TryGetValue<string>(this, out defaultValue)) {
                StubValueHolder<string> backingField = new StubValueHolder<string>(defaultValue);
                LogoGet = backingField.GetGetter();
                LogoSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.ModelAction to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToModelAction() {
            // Lazy attach for ModelAction, whose value is a reference to a DevExpress
            // IModelAction.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            DevExpress.ExpressApp.Model.IModelAction defaultValue;
            // Under a default-value behavior the starting value is a null reference, so reading
            // ModelAction before it has been set returns null.
            if (ModelActionSetIModelAction == null && ModelActionGet == null && instanceBehavior.TryGetValue<DevExpress.ExpressApp.Model.IModelAction>(this, out defaultValue)) {
                // The holder keeps the reference itself, so a get after set returns the same
                // IModelAction object that was assigned.
                StubValueHolder<DevExpress.ExpressApp.Model.IModelAction> backingField = new StubValueHolder<DevExpress.ExpressApp.Model.IModelAction>(defaultValue);
                ModelActionGet = backingField.GetGetter();
                ModelActionSetIModelAction = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.ModelClass to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToModelClass() {
            // Lazy attach for ModelClass, which stores a DevExpress IModelClass reference.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            DevExpress.ExpressApp.Model.IModelClass defaultValue;
            // Both ModelClass delegates must be null; assigning ModelClassGet alone keeps that
            // delegate and leaves writes unstored.
            if (ModelClassSetIModelClass == null && ModelClassGet == null && instanceBehavior.TryGetValue<DevExpress.ExpressApp.Model.IModelClass>(this, out defaultValue)) {
                StubValueHolder<DevExpress.ExpressApp.Model.IModelClass> backingField = new StubValueHolder<DevExpress.ExpressApp.Model.IModelClass>(defaultValue);
                ModelClassGet = backingField.GetGetter();
                ModelClassSetIModelClass = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.ShowDefaultGoodbyeView to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToShowDefaultGoodbyeView() {
            // Lazy attach for ShowDefaultGoodbyeView.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            bool defaultValue;
            // With a default-value behavior the flag starts as false, so reading it before any set
            // returns false.
            if (ShowDefaultGoodbyeViewSetBoolean == null && ShowDefaultGoodbyeViewGet == null && instanceBehavior.TryGetValue<bool>(this, out defaultValue)) {
                StubValueHolder<bool> backingField = new StubValueHolder<bool>(defaultValue);
                ShowDefaultGoodbyeViewGet = backingField.GetGetter();
                ShowDefaultGoodbyeViewSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.ShowDefaultWelcomeView to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToShowDefaultWelcomeView() {
            // Lazy attach for ShowDefaultWelcomeView, independent of the goodbye flag: each
            // property has its own holder.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            bool defaultValue;
            // Setting ShowDefaultWelcomeView to true leaves ShowDefaultGoodbyeView unchanged,
            // because the two flags never share a holder.
            if (ShowDefaultWelcomeViewSetBoolean == null && ShowDefaultWelcomeViewGet == null && instanceBehavior.TryGetValue<bool>(this, out defaultValue)) {
                StubValueHolder<bool> backingField = new StubValueHolder<bool>(defaultValue);
                ShowDefaultWelcomeViewGet = backingField.GetGetter();
                ShowDefaultWelcomeViewSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.TemplateContext to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToTemplateContext() {
            // Lazy attach for TemplateContext; the read-only TemplateContexts array has no
            // counterpart and is not touched here.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            string defaultValue;
            // The same two-null-delegates and TryGetValue conditions apply as for the other string
            // properties.
            if (TemplateContextSetString == null && TemplateContextGet == null && instanceBehavior.TryGetValue<string>(this, out defaultValue)) {
                StubValueHolder<string> backingField = new StubValueHolder<string>(defaultValue);
                TemplateContextGet = backingField.GetGetter();
                TemplateContextSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches a backing field to IModelWizard.WelcomeMessageTemplate to provide normal get and set behavior.</summary>
        public void AttachBackingFieldToWelcomeMessageTemplate() {
            // Lazy attach for WelcomeMessageTemplate, called at the start of both of its
            // accessors.
            IStubBehavior instanceBehavior = this.InstanceBehavior;
            string defaultValue;
            // A starting value is taken only when the behavior supplies one; otherwise the
            // property stays routed to InstanceBehavior.
            if (WelcomeMessageTemplateSetString == null && WelcomeMessageTemplateGet == null && instanceBehavior.TryGetValue<string>(this, out defaultValue)) {
                StubValueHolder<string> backingField = new StubValueHolder<string>(defaultValue);
                WelcomeMessageTemplateGet = backingField.GetGetter();
                WelcomeMessageTemplateSetString = backingField.GetSetter();
            }
        }

        #endregion

        #region IModelNode

        /// <summary>
        /// Read-only property with no backing field: the value comes from ApplicationGet when set,
        /// otherwise from the behavior.
        /// </summary>
        IModelApplication IModelNode.Application {
            get {
                // The observer, when present, is told about the call before the stub runs, so it
                // records the access even if the stub throws.
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    // BindProperty builds a delegate for the Application getter (the true argument
                    // selects the getter) so the observer receives a callable reference to the
                    // member that was entered.
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelApplication>), this, typeof(IModelNode), "Application", true, typeof(IModelApplication));
                    observer.Enter(typeof(IModelNode), getter);
                }
                // The field is copied into a local before the null check, so the value tested is
                // the value invoked even if the field is reassigned in between.
                FakesDelegates.Func<IModelApplication> stub = ApplicationGet;
                if (stub != null) {
                    return stub();
                }
                // The member string identifies the accessor to the behavior; what comes back, a
                // default value or an exception, depends on the behavior configured for this
                // instance.
                return this.InstanceBehavior.Result<StubIModelWizard, IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Both accessors of Index call AttachBackingFieldToIndex first, so a default-value
        /// behavior turns Index into a stored property on first use.
        /// </summary>
        int? IModelNode.Index {
            get {
                // Attaching before reading IndexGet means the first get already sees the holder's
                // getter instead of falling through to InstanceBehavior.
                AttachBackingFieldToIndex();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int?>), this, typeof(IModelNode), "Index", true, typeof(int?));
                    observer.Enter(typeof(IModelNode), getter);
                }
                // After a successful attach this delegate is the holder's getter; if the test
                // assigned its own IndexGet, that delegate is used instead.
                FakesDelegates.Func<int?> stub = IndexGet;
                if (stub != null) {
                    return stub();
                }
                // Reached only when no getter was assigned and none could be attached.
                return this.InstanceBehavior.Result<StubIModelWizard, int?>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            // The setter mirrors the getter: attach, notify, run the stub, else fall back.
            set {
                // Attaching here too lets a set that comes before any get still be stored in the
                // holder.
                AttachBackingFieldToIndex();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int?>), this, typeof(IModelNode), "Index", false, typeof(int?));
                    // The value is boxed and passed along so the observer records which Index was
                    // written, including null.
                    observer.Enter(typeof(IModelNode), setter, (object)value);
                }
                FakesDelegates.Action<int?> stub = IndexSetNullableOfInt32;
                if (stub != null) {
                    stub(value);
                    return;
                }
                // A setter without a stub still reaches the behavior, which may throw or do
                // nothing; the value is not passed to it.
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>
        /// Read-only count of child nodes; NodeCountGet is the only way to supply a value other
        /// than what the behavior returns.
        /// </summary>
        int IModelNode.NodeCount {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<int> stub = NodeCountGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>
        /// Read-only parent node; with no ParentGet the result is whatever the behavior produces
        /// for an IModelNode.
        /// </summary>
        IModelNode IModelNode.Parent {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Parent", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<IModelNode> stub = ParentGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>
        /// Read-only root node, resolved the same way as Parent but from RootGet.
        /// </summary>
        IModelNode IModelNode.Root {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IModelNode>), this, typeof(IModelNode), "Root", true, typeof(IModelNode));
                    observer.Enter(typeof(IModelNode), getter);
                }
                FakesDelegates.Func<IModelNode> stub = RootGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>
        /// Generic methods cannot be served by one public delegate field, so this one looks its
        /// stub up in addNodeStubs by the closed Func&lt;NodeType&gt; type.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                // The explicit interface method is reachable only through an IModelNode cast; the
                // cast lets a method-group delegate be built for the observer.
                FakesDelegates.Func<NodeType> call = new FakesDelegates.Func<NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), call);
            }
            FakesDelegates.Func<NodeType> stub;
            // For example, after AddNodeOf1<IModelWizardStep>(f), a call to
            // AddNode<IModelWizardStep>() runs f, while AddNode<IModelNode>() finds no
            // Func<IModelNode> entry and falls to the behavior.
            if (addNodeStubs.TryGetValue<FakesDelegates.Func<NodeType>>(out stub)) {
                return stub();
            }
            // Both AddNode overloads report the same member string to the behavior, so it does not
            // distinguish the overload with an id from the one without.
            return this.InstanceBehavior.Result<StubIModelWizard, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Overload taking an id; its stubs live in addNodeWithIdStubs, separate from the
        /// parameterless overload.
        /// </summary>
        NodeType IModelNode.AddNode<NodeType>(string id) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<string, NodeType> call = new FakesDelegates.Func<string, NodeType>(((IModelNode)this).AddNode<NodeType>);
                observer.Enter(typeof(IModelNode), call, (object)id);
            }
            FakesDelegates.Func<string, NodeType> stub;
            // The id is forwarded unchanged to the matched delegate, so a test can return
            // different nodes per id.
            if (addNodeWithIdStubs.TryGetValue<FakesDelegates.Func<string, NodeType>>(out stub)) {
                return stub(id);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>
        /// Resets a named value; ClearValueString receives the name, otherwise the behavior handles
        /// the call.
        /// </summary>
        void IModelNode.ClearValue(string name) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<string> call = new FakesDelegates.Action<string>(((IModelNode)this).ClearValue);
                observer.Enter(typeof(IModelNode), call, (object)name);
            }
            FakesDelegates.Action<string> stub = ClearValueString;
            if (stub != null) {
                stub(name);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>
        /// Child lookup by position; GetNodeInt32 receives the index as given, with no range check
        /// here.
        /// </summary>
        IModelNode IModelNode.GetNode(int index) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<int, IModelNode> call = new FakesDelegates.Func<int, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), call, (object)index);
            }
            FakesDelegates.Func<int, IModelNode> stub = GetNodeInt32;
            if (stub != null) {
                return stub(index);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Child lookup by id; it shares the behavior member string "GetNode" with the positional
        /// overload.
        /// </summary>
        IModelNode IModelNode.GetNode(string id) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<string, IModelNode> call = new FakesDelegates.Func<string, IModelNode>(((IModelNode)this).GetNode);
                observer.Enter(typeof(IModelNode), call, (object)id);
            }
            FakesDelegates.Func<string, IModelNode> stub = GetNodeString;
            if (stub != null) {
                return stub(id);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>
        /// Named value read for any ValueType, resolved through getValueStubs by the exact
        /// Func&lt;string, ValueType&gt; type.
        /// </summary>
        ValueType IModelNode.GetValue<ValueType>(string name) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<string, ValueType> call = new FakesDelegates.Func<string, ValueType>(((IModelNode)this).GetValue<ValueType>);
                observer.Enter(typeof(IModelNode), call, (object)name);
            }
            FakesDelegates.Func<string, ValueType> stub;
            // A stub registered via GetValueOf1String<object> does not answer GetValue<string>,
            // because delegate types must match exactly.
            if (getValueStubs.TryGetValue<FakesDelegates.Func<string, ValueType>>(out stub)) {
                return stub(name);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>
        /// Reports whether a named value is set; HasValueString decides, otherwise the behavior
        /// does.
        /// </summary>
        bool IModelNode.HasValue(string name) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<string, bool> call = new FakesDelegates.Func<string, bool>(((IModelNode)this).HasValue);
                observer.Enter(typeof(IModelNode), call, (object)name);
            }
            FakesDelegates.Func<string, bool> stub = HasValueString;
            if (stub != null) {
                return stub(name);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Removing the node does nothing to this object itself; the outcome is whatever the Remove
        /// delegate or the behavior does.
        /// </summary>
        void IModelNode.Remove() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action call = new FakesDelegates.Action(((IModelNode)this).Remove);
                observer.Enter(typeof(IModelNode), call);
            }
            // The field named Remove is the parameterless IModelNode.Remove stub; removing a step
            // goes through RemoveIModelWizardStep instead.
            FakesDelegates.Action stub = Remove;
            if (stub != null) {
                stub();
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>
        /// Named value write for any ValueType, resolved through setValueStubs.
        /// </summary>
        void IModelNode.SetValue<ValueType>(string name, ValueType value) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<string, ValueType> call = new FakesDelegates.Action<string, ValueType>(((IModelNode)this).SetValue<ValueType>);
                // Both the name and the boxed value reach the observer, so a value-type argument
                // is seen as an object.
                observer.Enter(typeof(IModelNode), call, (object)name, (object)value);
            }
            FakesDelegates.Action<string, ValueType> stub;
            // If no Action<string, ValueType> was registered for this ValueType, the write is not
            // captured and goes to VoidResult.
            if (setValueStubs.TryGetValue<FakesDelegates.Action<string, ValueType>>(out stub)) {
                stub(name, value);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        #endregion

        #region IModelList

        /// <summary>
        /// IModelList's own Add skips the observer and has no delegate field; a call made through
        /// an IModelList&lt;IModelWizardStep&gt; reference reaches only the behavior and ignores
        /// AddIModelWizardStep.
        /// </summary>
        [Obsolete]
        void IModelList<IModelWizardStep>.Add(IModelWizardStep item) {
            // The member string names IModelList`1 rather than ICollection`1, so the behavior can
            // tell this Add apart from the collection Add below.
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.Add");
        }

        /// <summary>
        /// IModelList's Clear reaches only the behavior and does not invoke the Clear delegate
        /// field, which serves ICollection&lt;IModelWizardStep&gt;.Clear.
        /// </summary>
        [Obsolete]
        void IModelList<IModelWizardStep>.Clear() {
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.Clear");
        }

        /// <summary>
        /// Unlike the obsolete list members, ClearNodes is observed and can be stubbed through the
        /// ClearNodes field.
        /// </summary>
        void IModelList<IModelWizardStep>.ClearNodes() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action call = new FakesDelegates.Action(((IModelList<IModelWizardStep>)this).ClearNodes);
                observer.Enter(typeof(IModelList<IModelWizardStep>), call);
            }
            FakesDelegates.Action stub = ClearNodes;
            if (stub != null) {
                stub();
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.ClearNodes");
        }

        /// <summary>
        /// Filtered enumeration by node type, resolved through getNodesStubs by the type
        /// Func&lt;IEnumerable&lt;SpecificNodeType&gt;&gt;.
        /// </summary>
        IEnumerable<SpecificNodeType> IModelList<IModelWizardStep>.GetNodes<SpecificNodeType>() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IEnumerable<SpecificNodeType>> call = new FakesDelegates.Func<IEnumerable<SpecificNodeType>>(((IModelList<IModelWizardStep>)this).GetNodes<SpecificNodeType>);
                observer.Enter(typeof(IModelList<IModelWizardStep>), call);
            }
            FakesDelegates.Func<IEnumerable<SpecificNodeType>> stub;
            // For example, after GetNodesOf1<IModelWizardStep>(f), GetNodes<IModelWizardStep>()
            // returns f's sequence, while a call with another type argument falls to the behavior.
            if (getNodesStubs.TryGetValue<FakesDelegates.Func<IEnumerable<SpecificNodeType>>>(out stub)) {
                return stub();
            }
            return this.InstanceBehavior.Result<StubIModelWizard, IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.GetNodes");
        }

        /// <summary>
        /// IModelList's Insert reaches only the behavior; InsertInt32IModelWizardStep serves the
        /// IList&lt;IModelWizardStep&gt; Insert instead.
        /// </summary>
        [Obsolete]
        void IModelList<IModelWizardStep>.Insert(int index, IModelWizardStep item) {
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.Insert");
        }

        /// <summary>
        /// The boolean result comes straight from the behavior; RemoveIModelWizardStep is not
        /// consulted for calls made through IModelList.
        /// </summary>
        [Obsolete]
        bool IModelList<IModelWizardStep>.Remove(IModelWizardStep item) {
            return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.Remove");
        }

        /// <summary>
        /// IModelList's RemoveAt ignores RemoveAtInt32, which serves the
        /// IList&lt;IModelWizardStep&gt; member.
        /// </summary>
        [Obsolete]
        void IModelList<IModelWizardStep>.RemoveAt(int index) {
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.RemoveAt");
        }

        /// <summary>
        /// String indexer that finds a step by id; read-only, so only ItemGetString can supply a
        /// result other than the behavior's.
        /// </summary>
        IModelWizardStep IModelList<IModelWizardStep>.this[string id] {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    // BindIndexer needs the key type (string) as well as the value type, which
                    // separates this Item from the integer indexer for the observer.
                    Delegate getter = (Delegate)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<string, IModelWizardStep>), this, typeof(IModelList<IModelWizardStep>), "Item", true, typeof(IModelWizardStep), typeof(string));
                    observer.Enter(typeof(IModelList<IModelWizardStep>), getter, (object)id);
                }
                FakesDelegates.Func<string, IModelWizardStep> stub = ItemGetString;
                if (stub != null) {
                    return stub(id);
                }
                return this.InstanceBehavior.Result<StubIModelWizard, IModelWizardStep>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardStep>.get_Item");
            }
        }

        #endregion

        #region IModelWizard

        /// <summary>
        /// Read-write property that becomes a stored value on first access when the behavior can
        /// provide a default.
        /// </summary>
        string IModelWizard.Caption {
            get {
                // Attaching before the observer and stub steps lets the first read already use the
                // holder.
                AttachBackingFieldToCaption();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelWizard), "Caption", true, typeof(string));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                // This is either the test's own getter or, after attach, the holder's getter.
                FakesDelegates.Func<string> stub = CaptionGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string>(this, "Fentania.Model.IModelWizard.get_Caption");
            }
            // The setter also attaches first, so writing Caption before ever reading it still
            // stores the value.
            set {
                AttachBackingFieldToCaption();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelWizard), "Caption", false, typeof(string));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                // After attach this is the holder's setter, so the value written here is the one a
                // later get returns.
                FakesDelegates.Action<string> stub = CaptionSetString;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_Caption");
            }
        }

        /// <summary>
        /// Behaves like Caption, with its own holder and its own pair of delegate fields.
        /// </summary>
        string IModelWizard.GoodbyeMessageTemplate {
            get {
                AttachBackingFieldToGoodbyeMessageTemplate();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelWizard), "GoodbyeMessageTemplate", true, typeof(string));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<string> stub = GoodbyeMessageTemplateGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string>(this, "Fentania.Model.IModelWizard.get_GoodbyeMessageTemplate");
            }
            set {
                AttachBackingFieldToGoodbyeMessageTemplate();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelWizard), "GoodbyeMessageTemplate", false, typeof(string));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<string> stub = GoodbyeMessageTemplateSetString;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_GoodbyeMessageTemplate");
            }
        }

        /// <summary>
        /// Integer property stored in its own holder; with a default-value behavior it reads 0
        /// until set.
        /// </summary>
        int IModelWizard.InitialStepsCount {
            get {
                AttachBackingFieldToInitialStepsCount();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(IModelWizard), "InitialStepsCount", true, typeof(int));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<int> stub = InitialStepsCountGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, int>(this, "Fentania.Model.IModelWizard.get_InitialStepsCount");
            }
            set {
                AttachBackingFieldToInitialStepsCount();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<int>), this, typeof(IModelWizard), "InitialStepsCount", false, typeof(int));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<int> stub = InitialStepsCountSetInt32;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_InitialStepsCount");
            }
        }

        /// <summary>
        /// String property with the same attach, observe, stub and fallback steps as Caption.
        /// </summary>
        string IModelWizard.Logo {
            get {
                AttachBackingFieldToLogo();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelWizard), "Logo", true, typeof(string));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<string> stub = LogoGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string>(this, "Fentania.Model.IModelWizard.get_Logo");
            }
            set {
                AttachBackingFieldToLogo();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelWizard), "Logo", false, typeof(string));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<string> stub = LogoSetString;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_Logo");
            }
        }

        /// <summary>
        /// Holds an IModelAction reference; after attach, setting and then reading returns the same
        /// object.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelAction IModelWizard.ModelAction {
            get {
                AttachBackingFieldToModelAction();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction>), this, typeof(IModelWizard), "ModelAction", true, typeof(DevExpress.ExpressApp.Model.IModelAction));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelAction> stub = ModelActionGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, DevExpress.ExpressApp.Model.IModelAction>(this, "Fentania.Model.IModelWizard.get_ModelAction");
            }
            set {
                AttachBackingFieldToModelAction();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelAction>), this, typeof(IModelWizard), "ModelAction", false, typeof(DevExpress.ExpressApp.Model.IModelAction));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelAction> stub = ModelActionSetIModelAction;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_ModelAction");
            }
        }

        /// <summary>
        /// Holds an IModelClass reference in its own holder, independent of ModelAction.
        /// </summary>
        DevExpress.ExpressApp.Model.IModelClass IModelWizard.ModelClass {
            get {
                AttachBackingFieldToModelClass();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelClass>), this, typeof(IModelWizard), "ModelClass", true, typeof(DevExpress.ExpressApp.Model.IModelClass));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelClass> stub = ModelClassGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, DevExpress.ExpressApp.Model.IModelClass>(this, "Fentania.Model.IModelWizard.get_ModelClass");
            }
            set {
                AttachBackingFieldToModelClass();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelClass>), this, typeof(IModelWizard), "ModelClass", false, typeof(DevExpress.ExpressApp.Model.IModelClass));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelClass> stub = ModelClassSetIModelClass;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_ModelClass");
            }
        }

        /// <summary>
        /// Boolean property; a default-value behavior makes it read false until it is set.
        /// </summary>
        bool IModelWizard.ShowDefaultGoodbyeView {
            get {
                AttachBackingFieldToShowDefaultGoodbyeView();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IModelWizard), "ShowDefaultGoodbyeView", true, typeof(bool));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<bool> stub = ShowDefaultGoodbyeViewGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "Fentania.Model.IModelWizard.get_ShowDefaultGoodbyeView");
            }
            set {
                AttachBackingFieldToShowDefaultGoodbyeView();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(IModelWizard), "ShowDefaultGoodbyeView", false, typeof(bool));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<bool> stub = ShowDefaultGoodbyeViewSetBoolean;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_ShowDefaultGoodbyeView");
            }
        }

        /// <summary>
        /// Boolean property with a holder separate from ShowDefaultGoodbyeView.
        /// </summary>
        bool IModelWizard.ShowDefaultWelcomeView {
            get {
                AttachBackingFieldToShowDefaultWelcomeView();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(IModelWizard), "ShowDefaultWelcomeView", true, typeof(bool));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<bool> stub = ShowDefaultWelcomeViewGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "Fentania.Model.IModelWizard.get_ShowDefaultWelcomeView");
            }
            set {
                AttachBackingFieldToShowDefaultWelcomeView();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(IModelWizard), "ShowDefaultWelcomeView", false, typeof(bool));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<bool> stub = ShowDefaultWelcomeViewSetBoolean;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_ShowDefaultWelcomeView");
            }
        }

        /// <summary>
        /// String property, attached and resolved like Caption.
        /// </summary>
        string IModelWizard.TemplateContext {
            get {
                AttachBackingFieldToTemplateContext();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelWizard), "TemplateContext", true, typeof(string));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<string> stub = TemplateContextGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string>(this, "Fentania.Model.IModelWizard.get_TemplateContext");
            }
            set {
                AttachBackingFieldToTemplateContext();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelWizard), "TemplateContext", false, typeof(string));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<string> stub = TemplateContextSetString;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_TemplateContext");
            }
        }

        /// <summary>
        /// Read-only array with no attach step, so without TemplateContextsGet every read goes to
        /// the behavior, and nothing set on TemplateContext affects it.
        /// </summary>
        string[] IModelWizard.TemplateContexts {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string[]>), this, typeof(IModelWizard), "TemplateContexts", true, typeof(string[]));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<string[]> stub = TemplateContextsGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string[]>(this, "Fentania.Model.IModelWizard.get_TemplateContexts");
            }
        }

        /// <summary>
        /// String property, attached and resolved like Caption; it is not linked to
        /// GoodbyeMessageTemplate.
        /// </summary>
        string IModelWizard.WelcomeMessageTemplate {
            get {
                AttachBackingFieldToWelcomeMessageTemplate();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(IModelWizard), "WelcomeMessageTemplate", true, typeof(string));
                    observer.Enter(typeof(IModelWizard), getter);
                }
                FakesDelegates.Func<string> stub = WelcomeMessageTemplateGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, string>(this, "Fentania.Model.IModelWizard.get_WelcomeMessageTemplate");
            }
            set {
                AttachBackingFieldToWelcomeMessageTemplate();
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate setter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(IModelWizard), "WelcomeMessageTemplate", false, typeof(string));
                    observer.Enter(typeof(IModelWizard), setter, (object)value);
                }
                FakesDelegates.Action<string> stub = WelcomeMessageTemplateSetString;
                if (stub != null) {
                    stub(value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "Fentania.Model.IModelWizard.set_WelcomeMessageTemplate");
            }
        }

        #endregion

        #region Collections

        /// <summary>
        /// Collection count with no backing store: CountGet is consulted, otherwise the behavior,
        /// and it is not linked to NodeCount or to what Add stores.
        /// </summary>
        int ICollection<IModelWizardStep>.Count {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(ICollection<IModelWizardStep>), "Count", true, typeof(int));
                    observer.Enter(typeof(ICollection<IModelWizardStep>), getter);
                }
                FakesDelegates.Func<int> stub = CountGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.get_Count");
            }
        }

        /// <summary>
        /// Read-only flag for the step collection, supplied by IsReadOnlyGet or the behavior.
        /// </summary>
        bool ICollection<IModelWizardStep>.IsReadOnly {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ICollection<IModelWizardStep>), "IsReadOnly", true, typeof(bool));
                    observer.Enter(typeof(ICollection<IModelWizardStep>), getter);
                }
                FakesDelegates.Func<bool> stub = IsReadOnlyGet;
                if (stub != null) {
                    return stub();
                }
                return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.get_IsReadOnly");
            }
        }

        /// <summary>
        /// Integer indexer over the steps; the getter uses ItemGetInt32, which is unrelated to
        /// ItemGetString or GetNodeInt32.
        /// </summary>
        IModelWizardStep System.Collections.Generic.IList<IModelWizardStep>.this[int index] {
            get {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    Delegate getter = (Delegate)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<int, IModelWizardStep>), this, typeof(System.Collections.Generic.IList<IModelWizardStep>), "Item", true, typeof(IModelWizardStep), typeof(int));
                    observer.Enter(typeof(System.Collections.Generic.IList<IModelWizardStep>), getter, (object)index);
                }
                FakesDelegates.Func<int, IModelWizardStep> stub = ItemGetInt32;
                if (stub != null) {
                    return stub(index);
                }
                return this.InstanceBehavior.Result<StubIModelWizard, IModelWizardStep>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardStep>.get_Item");
            }
            // The setter uses ItemSetInt32IModelWizardStep; assigning an item does not change what
            // the getter returns unless the test's delegates share state.
            set {
                IStubObserver observer = this.InstanceObserver;
                if (observer != null) {
                    // The false argument selects the setter, and both the index and the new step
                    // are passed to the observer.
                    Delegate setter = (Delegate)StubRuntime.BindIndexer(typeof(FakesDelegates.Action<int, IModelWizardStep>), this, typeof(System.Collections.Generic.IList<IModelWizardStep>), "Item", false, typeof(IModelWizardStep), typeof(int));
                    observer.Enter(typeof(System.Collections.Generic.IList<IModelWizardStep>), setter, (object)index, (object)value);
                }
                FakesDelegates.Action<int, IModelWizardStep> stub = ItemSetInt32IModelWizardStep;
                if (stub != null) {
                    stub(index, value);
                    return;
                }
                this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardStep>.set_Item");
            }
        }

        /// <summary>
        /// Collection Add, stubbed through AddIModelWizardStep; it stores nothing itself, so Count
        /// and the indexer are unaffected unless the test's delegates share state.
        /// </summary>
        void ICollection<IModelWizardStep>.Add(IModelWizardStep item) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<IModelWizardStep> call = new FakesDelegates.Action<IModelWizardStep>(((ICollection<IModelWizardStep>)this).Add);
                observer.Enter(typeof(ICollection<IModelWizardStep>), call, (object)item);
            }
            FakesDelegates.Action<IModelWizardStep> stub = AddIModelWizardStep;
            if (stub != null) {
                stub(item);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.Add");
        }

        /// <summary>
        /// Collection Clear, stubbed through the Clear field; it is separate from ClearNodes and
        /// from IModelList's Clear.
        /// </summary>
        void ICollection<IModelWizardStep>.Clear() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action call = new FakesDelegates.Action(((ICollection<IModelWizardStep>)this).Clear);
                observer.Enter(typeof(ICollection<IModelWizardStep>), call);
            }
            FakesDelegates.Action stub = Clear;
            if (stub != null) {
                stub();
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.Clear");
        }

        /// <summary>
        /// Membership test; without ContainsIModelWizardStep the result comes from the behavior
        /// rather than from any stored steps.
        /// </summary>
        bool ICollection<IModelWizardStep>.Contains(IModelWizardStep item) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IModelWizardStep, bool> call = new FakesDelegates.Func<IModelWizardStep, bool>(((ICollection<IModelWizardStep>)this).Contains);
                observer.Enter(typeof(ICollection<IModelWizardStep>), call, (object)item);
            }
            FakesDelegates.Func<IModelWizardStep, bool> stub = ContainsIModelWizardStep;
            if (stub != null) {
                return stub(item);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.Contains");
        }

        /// <summary>
        /// CopyTo forwards the array and start index to the stub unchanged; no bounds or null
        /// checks happen here.
        /// </summary>
        void ICollection<IModelWizardStep>.CopyTo(IModelWizardStep[] array, int arrayIndex) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<IModelWizardStep[], int> call = new FakesDelegates.Action<IModelWizardStep[], int>(((ICollection<IModelWizardStep>)this).CopyTo);
                observer.Enter(typeof(ICollection<IModelWizardStep>), call, (object)array, (object)arrayIndex);
            }
            FakesDelegates.Action<IModelWizardStep[], int> stub = CopyToIModelWizardStepArrayInt32;
            if (stub != null) {
                stub(array, arrayIndex);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.CopyTo");
        }

        /// <summary>
        /// Collection Remove with a boolean result from RemoveIModelWizardStep; IModelList's Remove
        /// does not reach this delegate.
        /// </summary>
        bool ICollection<IModelWizardStep>.Remove(IModelWizardStep item) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IModelWizardStep, bool> call = new FakesDelegates.Func<IModelWizardStep, bool>(((ICollection<IModelWizardStep>)this).Remove);
                observer.Enter(typeof(ICollection<IModelWizardStep>), call, (object)item);
            }
            FakesDelegates.Func<IModelWizardStep, bool> stub = RemoveIModelWizardStep;
            if (stub != null) {
                return stub(item);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardStep>.Remove");
        }

        /// <summary>
        /// Generic enumeration; a foreach over the wizard as IEnumerable&lt;IModelWizardStep&gt;
        /// uses the GetEnumerator field.
        /// </summary>
        IEnumerator<IModelWizardStep> IEnumerable<IModelWizardStep>.GetEnumerator() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IEnumerator<IModelWizardStep>> call = new FakesDelegates.Func<IEnumerator<IModelWizardStep>>(((IEnumerable<IModelWizardStep>)this).GetEnumerator);
                observer.Enter(typeof(IEnumerable<IModelWizardStep>), call);
            }
            FakesDelegates.Func<IEnumerator<IModelWizardStep>> stub = GetEnumerator;
            if (stub != null) {
                return stub();
            }
            return this.InstanceBehavior.Result<StubIModelWizard, IEnumerator<IModelWizardStep>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelWizardStep>.GetEnumerator");
        }

        /// <summary>
        /// Position lookup by item; IndexOfIModelWizardStep decides, otherwise the behavior, with
        /// no search performed here.
        /// </summary>
        int System.Collections.Generic.IList<IModelWizardStep>.IndexOf(IModelWizardStep item) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IModelWizardStep, int> call = new FakesDelegates.Func<IModelWizardStep, int>(((System.Collections.Generic.IList<IModelWizardStep>)this).IndexOf);
                observer.Enter(typeof(System.Collections.Generic.IList<IModelWizardStep>), call, (object)item);
            }
            FakesDelegates.Func<IModelWizardStep, int> stub = IndexOfIModelWizardStep;
            if (stub != null) {
                return stub(item);
            }
            return this.InstanceBehavior.Result<StubIModelWizard, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardStep>.IndexOf");
        }

        /// <summary>
        /// IList Insert, stubbed through InsertInt32IModelWizardStep; the index and item are passed
        /// through as given.
        /// </summary>
        void System.Collections.Generic.IList<IModelWizardStep>.Insert(int index, IModelWizardStep item) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<int, IModelWizardStep> call = new FakesDelegates.Action<int, IModelWizardStep>(((System.Collections.Generic.IList<IModelWizardStep>)this).Insert);
                observer.Enter(typeof(System.Collections.Generic.IList<IModelWizardStep>), call, (object)index, (object)item);
            }
            FakesDelegates.Action<int, IModelWizardStep> stub = InsertInt32IModelWizardStep;
            if (stub != null) {
                stub(index, item);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardStep>.Insert");
        }

        /// <summary>
        /// IList RemoveAt, stubbed through RemoveAtInt32.
        /// </summary>
        void System.Collections.Generic.IList<IModelWizardStep>.RemoveAt(int index) {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Action<int> call = new FakesDelegates.Action<int>(((System.Collections.Generic.IList<IModelWizardStep>)this).RemoveAt);
                observer.Enter(typeof(System.Collections.Generic.IList<IModelWizardStep>), call, (object)index);
            }
            FakesDelegates.Action<int> stub = RemoveAtInt32;
            if (stub != null) {
                stub(index);
                return;
            }
            this.InstanceBehavior.VoidResult<StubIModelWizard>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardStep>.RemoveAt");
        }

        /// <summary>
        /// Non-generic enumeration is stubbed separately through GetEnumerator01, so setting only
        /// the generic GetEnumerator leaves non-generic iteration to the behavior.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            IStubObserver observer = this.InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<IEnumerator> call = new FakesDelegates.Func<IEnumerator>(((IEnumerable)this).GetEnumerator);
                observer.Enter(typeof(IEnumerable), call);
            }
            // This delegate does not fall back to the generic GetEnumerator field; each of the two
            // enumeration paths must be stubbed on its own.
            FakesDelegates.Func<IEnumerator> stub = GetEnumerator01;
            if (stub != null) {
                return stub();
            }
            return this.InstanceBehavior.Result<StubIModelWizard, IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }

        #endregion
    }
}
