/*
 * Stands in for a wizard next-step criteria node in Microsoft Fakes unit tests. It implements both
 * the Fentania criteria interface and the DevExpress IModelNode interface through explicit
 * members. Every interface member takes one path. If an instance observer is attached, the member
 * first records the call with a delegate bound to itself and its arguments. It then runs a
 * test-supplied delegate when one exists, and otherwise hands the call to the stub's instance
 * behavior. Non-generic members read their delegates from public fields that a test assigns, while
 * the generic AddNode, GetValue and SetValue members look theirs up in private delegate maps
 * filled by registration methods. The read-write properties first try to attach a backing field,
 * so a value-supplying behavior can turn them into plain stored properties.
 */
using System;
using DevExpress.Data.Filtering;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using Fentania.Model;
using DevExpress.ExpressApp.Model;
using DevExpress.Utils;
namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelWizardNextStepCriteria</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelWizardNextStepCriteria))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelWizardNextStepCriteria")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubIModelWizardNextStepCriteria : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelWizardNextStepCriteria>, global::Fentania.Model.IModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelNode
    {
        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.get_Application()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.ClearValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;

        /// <summary>Sets the stub of Fentania.Model.IModelWizardNextStepCriteria.get_Criteria()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CriteriaGet;

        /// <summary>Sets the stub of Fentania.Model.IModelWizardNextStepCriteria.set_Criteria(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CriteriaSetString;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.GetNode(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.GetNode(String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.HasValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.get_Index()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> IndexGet;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.set_Index(Nullable`1&lt;Int32&gt; value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;

        /// <summary>Sets the stub of Fentania.Model.IModelWizardNextStepCriteria.get_ModelWizard()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard> ModelWizardGet;

        /// <summary>Sets the stub of Fentania.Model.IModelWizardNextStepCriteria.get_NextStep()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> NextStepGet;

        /// <summary>Sets the stub of Fentania.Model.IModelWizardNextStepCriteria.set_NextStep(IModelWizardStep value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> NextStepSetIModelWizardStep;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.get_NodeCount()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.get_Parent()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.Remove()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode.get_Root()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;

        /// <summary>
        /// Delegate maps for the generic interface methods, one per overload. Each holds no
        /// delegate until its registration method adds one. A lookup asks for a closed delegate
        /// type, so a stub registered for one type argument does not answer calls made with
        /// another. This one serves AddNode with an id.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        /// <summary>
        /// Map for the parameterless AddNode, filled by AddNodeOf1 and read when the explicit
        /// AddNode runs.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        /// <summary>
        /// Map for GetValue, filled by GetValueOf1String. It has no link to the SetValue map, so
        /// values set through the stub are not read back.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        /// <summary>
        /// Map for SetValue, filled by SetValueOf1StringM0.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>Gets or sets the value of String Fentania.Model.IModelWizardNextStepCriteria.Criteria</summary>
        string global::Fentania.Model.IModelWizardNextStepCriteria.Criteria
        {
            // DebuggerNonUserCode on each accessor lets the debugger step over this plumbing
            // straight into the test's own delegate.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Runs before anything reads the Criteria delegates. When neither delegate is set
                // and the behavior offers an initial value, the fields are wired to a value holder
                // in time for this very call. Doing this after the delegate read would send the
                // first get to the behavior.
                this.AttachBackingFieldToCriteria();
                // Read once into a local, so the null check and the Enter call see the same
                // observer.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // BindProperty builds a delegate for the Criteria getter on this instance; the
                    // true argument picks the getter, while the setter passes false.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelWizardNextStepCriteria), "Criteria", true, typeof(string));
                    // The call is recorded before the test delegate runs, so it is logged even if
                    // that delegate throws.
                    observer.Enter(typeof(global::Fentania.Model.IModelWizardNextStepCriteria), observerDelegate);
                }

                // Copied to a local before the null check, so the invoked delegate is the one that
                // was checked.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.CriteriaGet;
                if (func != null)
                {
                    // Returns whatever the delegate yields, null included. After a backing field
                    // is attached, this is the value last set, or the behavior's initial value if
                    // nothing was set yet.
                    return func();
                }
                else
                {
                    // With no getter delegate, the instance behavior produces the string. The
                    // accessor name tells the behavior which member was hit.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, string>(this, "Fentania.Model.IModelWizardNextStepCriteria.get_Criteria");
                }
            }
            // The setter mirrors the getter, with the same debugger attribute and the same order
            // of steps.
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Attaching here too means a set that comes before any get still goes into the
                // value holder, so a later get returns it.
                this.AttachBackingFieldToCriteria();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Same binding as the getter but with false, giving an Action that takes the
                    // new value.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelWizardNextStepCriteria), "Criteria", false, typeof(string));
                    // The assigned value is passed along, so an observer can check what was set as
                    // well as that a set happened.
                    observer.Enter(typeof(global::Fentania.Model.IModelWizardNextStepCriteria), observerDelegate, value);
                }

                // If a test assigned only CriteriaGet, no holder was attached and this field stays
                // null, so sets go to the behavior and the getter never sees them.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.CriteriaSetString;
                if (func != null)
                {
                    // With a backing field attached, this stores the value in the holder that
                    // CriteriaGet reads.
                    func(value);
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "Fentania.Model.IModelWizardNextStepCriteria.set_Criteria");
                }
            }
        }

        /// <summary>Attaches a backing field to String Fentania.Model.IModelWizardNextStepCriteria.Criteria</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void AttachBackingFieldToCriteria()
        {
            // The behavior is read on every call, so changing the instance behavior before the
            // first property access changes whether a holder gets attached.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Filled only when TryGetValue succeeds; it is not used otherwise.
            string initialValue;
            // Attaches only when both Criteria delegates are unset and the behavior supplies a
            // value. A test's own delegate for either accessor is never replaced, and after one
            // attach both fields are non-null, so later calls skip this block.
            if (((this.CriteriaSetString == null) && (this.CriteriaGet == null)) && (behavior.TryGetValue<string>(this, out initialValue) == true))
            {
                // The holder starts at the behavior's value. For example, if that value is null, a
                // get returns null; after a set of "x", every get returns "x" until the next set.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(initialValue);
                // Getter and setter come from the same holder, so they share one stored value.
                this.CriteriaGet = valueHolder.GetGetter();
                // Assigning the setter last completes the pair; from here on, both accessors
                // bypass the behavior.
                this.CriteriaSetString = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets or sets the value of Nullable`1&lt;Int32&gt; DevExpress.ExpressApp.Model.IModelNode.Index</summary>
        global::System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            // Index implements the DevExpress node position and follows the same attach, observe,
            // delegate-or-behavior order as Criteria.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Attaching first matters here as well: without it, the first read of Index would
                // go to the behavior instead of the holder.
                this.AttachBackingFieldToIndex();
                // Same single read of the observer as in the other accessors.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The observer delegate is typed to the nullable int, matching the property
                    // type given to BindProperty.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>));
                    // Recorded under IModelNode, the interface that declares Index, rather than
                    // the criteria interface.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
                }

                // Holds either a test delegate or the holder's getter once attached.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> func = this.IndexGet;
                if (func != null)
                {
                    // The result may be null as well as a number, since the holder stores a
                    // nullable int.
                    return func();
                }
                else
                {
                    // Without a getter delegate, the behavior supplies the nullable int for the
                    // get_Index accessor.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // A set before any get still attaches the holder, so the value survives to the
                // next read.
                this.AttachBackingFieldToIndex();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The false flag binds the setter, producing an Action over the nullable
                    // value.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>));
                    // The value, possibly null, is passed to the observer with the call.
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, value);
                }

                // Stays null if a test assigned only IndexGet, in which case sets reach the
                // behavior instead.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> func = this.IndexSetNullableOfInt32;
                if (func != null)
                {
                    // With a holder attached, this records value; for example, setting 3 and then
                    // null makes the next get return null.
                    func(value);
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
                }
            }
        }

        /// <summary>Attaches a backing field to Nullable`1&lt;Int32&gt; DevExpress.ExpressApp.Model.IModelNode.Index</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void AttachBackingFieldToIndex()
        {
            // Behavior is fetched fresh, so the current instance behavior decides whether Index
            // gets a holder.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::System.Nullable<int> initialValue;
            // Both Index delegates must be unset; a test stubbing either accessor keeps full
            // control and no holder is made.
            if (((this.IndexSetNullableOfInt32 == null) && (this.IndexGet == null)) && (behavior.TryGetValue<global::System.Nullable<int>>(this, out initialValue) == true))
            {
                // The holder's first value is the behavior's nullable int, which may be null.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>>(initialValue);
                // Getter and setter share the holder, so a set is visible to the next get.
                this.IndexGet = valueHolder.GetGetter();
                this.IndexSetNullableOfInt32 = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets the value of DevExpress.ExpressApp.Model.IModelApplication DevExpress.ExpressApp.Model.IModelNode.Application</summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            // Application is read-only, so there is no backing field and no setter.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Each read goes through the observer check first, like every other member.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The getter flag is true, and the declaring type given is IModelNode.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
                }

                // Only ApplicationGet can supply a value here. Nothing attaches a holder, so
                // without it each read is decided by the behavior.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> func = this.ApplicationGet;
                if (func != null)
                {
                    // Returns the test's application object, which may be null if the delegate
                    // returns null.
                    return func();
                }
                else
                {
                    // The behavior decides the application result for get_Application.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
                }
            }
        }

        /// <summary>Gets or sets the value of Fentania.Model.IModelWizardStep Fentania.Model.IModelWizardNextStepCriteria.NextStep</summary>
        global::Fentania.Model.IModelWizardStep global::Fentania.Model.IModelWizardNextStepCriteria.NextStep
        {
            // NextStep is the read-write link to the following wizard step and keeps the same
            // attach-first order as Criteria and Index.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Attaching first lets a value-supplying behavior make NextStep store whatever
                // step a test assigns.
                this.AttachBackingFieldToNextStep();
                // Observer read once, as in the other accessors.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The bound delegate uses the wizard step type both as the delegate result and
                    // as the property type.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep>), this, typeof(global::Fentania.Model.IModelWizardNextStepCriteria), "NextStep", true, typeof(global::Fentania.Model.IModelWizardStep));
                    // Recorded under the criteria interface, which declares NextStep.
                    observer.Enter(typeof(global::Fentania.Model.IModelWizardNextStepCriteria), observerDelegate);
                }

                // Either the test's delegate or the holder's getter after attachment.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> func = this.NextStepGet;
                if (func != null)
                {
                    // Returns the step from the delegate; with a holder, this is the last step
                    // assigned.
                    return func();
                }
                else
                {
                    // Without a delegate, the behavior supplies the step for get_NextStep.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::Fentania.Model.IModelWizardStep>(this, "Fentania.Model.IModelWizardNextStepCriteria.get_NextStep");
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode]
            set
            {
                // Attaching on set keeps a first assignment from being lost to the behavior.
                this.AttachBackingFieldToNextStep();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The false flag binds the setter, an Action taking the step.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep>), this, typeof(global::Fentania.Model.IModelWizardNextStepCriteria), "NextStep", false, typeof(global::Fentania.Model.IModelWizardStep));
                    // The assigned step is handed to the observer with the call.
                    observer.Enter(typeof(global::Fentania.Model.IModelWizardNextStepCriteria), observerDelegate, value);
                }

                // If a test supplied only NextStepGet, this stays null and assignments go to the
                // behavior.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> func = this.NextStepSetIModelWizardStep;
                if (func != null)
                {
                    // With a holder attached, this replaces the stored step, so the next get
                    // returns it.
                    func(value);
                }
                else
                {
                    ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "Fentania.Model.IModelWizardNextStepCriteria.set_NextStep");
                }
            }
        }

        /// <summary>Attaches a backing field to Fentania.Model.IModelWizardStep Fentania.Model.IModelWizardNextStepCriteria.NextStep</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public void AttachBackingFieldToNextStep()
        {
            // Behavior read on each call, so its current setting governs attachment.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            global::Fentania.Model.IModelWizardStep initialValue;
            // Attaches only when neither NextStep delegate is set and the behavior yields a value;
            // a test's own delegate is never overwritten.
            if (((this.NextStepSetIModelWizardStep == null) && (this.NextStepGet == null)) && (behavior.TryGetValue<global::Fentania.Model.IModelWizardStep>(this, out initialValue) == true))
            {
                // The holder is seeded with the behavior's step.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Fentania.Model.IModelWizardStep> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::Fentania.Model.IModelWizardStep>(initialValue);
                // Both accessors share this holder, so they stay in step with each other.
                this.NextStepGet = valueHolder.GetGetter();
                this.NextStepSetIModelWizardStep = valueHolder.GetSetter();
            }
        }

        /// <summary>Gets the value of Fentania.Model.IModelWizard Fentania.Model.IModelWizardNextStepCriteria.ModelWizard</summary>
        global::Fentania.Model.IModelWizard global::Fentania.Model.IModelWizardNextStepCriteria.ModelWizard
        {
            // ModelWizard is read-only, and nothing attaches a backing field for it.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Same observer check before the stub runs.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // The getter flag is true, and the declared interface is the criteria
                    // interface.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard>), this, typeof(global::Fentania.Model.IModelWizardNextStepCriteria), "ModelWizard", true, typeof(global::Fentania.Model.IModelWizard));
                    observer.Enter(typeof(global::Fentania.Model.IModelWizardNextStepCriteria), observerDelegate);
                }

                // Only a test-assigned ModelWizardGet can return a wizard directly.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizard> func = this.ModelWizardGet;
                if (func != null)
                {
                    // Returns the delegate's wizard, which may be null.
                    return func();
                }
                else
                {
                    // Otherwise the behavior decides the result for get_ModelWizard.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::Fentania.Model.IModelWizard>(this, "Fentania.Model.IModelWizardNextStepCriteria.get_ModelWizard");
                }
            }
        }

        /// <summary>Gets the value of Int32 DevExpress.ExpressApp.Model.IModelNode.NodeCount</summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            // NodeCount is a read-only int with no backing field.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Observer read once per call.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Bound as an int getter on IModelNode.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
                }

                // It is not tied to AddNode or GetNode. Registering child nodes through those
                // stubs does not change this count unless the test's own delegate does.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = this.NodeCountGet;
                if (func != null)
                {
                    // Returns the test's count as given; nothing checks it against the stubbed
                    // GetNode results.
                    return func();
                }
                else
                {
                    // Without NodeCountGet, the behavior produces the int. A behavior that returns
                    // defaults would give 0.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
                }
            }
        }

        /// <summary>Gets the value of DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Parent</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            // Parent is read-only, with no backing field.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Observer checked first, as in every member.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Bound as a getter returning IModelNode.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
                }

                // Only ParentGet supplies a parent directly.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func = this.ParentGet;
                if (func != null)
                {
                    // Whatever node the test returns, null included.
                    return func();
                }
                else
                {
                    // Otherwise the behavior decides the parent for get_Parent.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
                }
            }
        }

        /// <summary>Gets the value of DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Root</summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            // Root is read-only, separate from Parent. Stubbing one does not affect the other.
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // Observer read once.
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // Bound as a getter returning IModelNode.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> observerDelegate = (Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
                }

                // Only RootGet supplies the root directly.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> func = this.RootGet;
                if (func != null)
                {
                    // Returns the test's node; nothing requires it to match the Parent chain.
                    return func();
                }
                else
                {
                    // Otherwise the behavior decides the root for get_Root.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
                }
            }
        }

        /// <summary>Sets the stub of NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode()</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            // Generic members skip BindProperty and build the observer delegate straight from the
            // interface method.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate is closed over the caller's NodeType and points back at this same
                // method, so the observer sees which type argument was used.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // No arguments are recorded, since this overload takes none.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
            }

            // Generic methods cannot keep a typed public field, so the delegate comes from the map
            // instead.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> func;
            // Finds a delegate registered for this NodeType. For example, after AddNodeOf1 with
            // IModelWizardStep, AddNode of IModelWizardStep runs it, while AddNode of IModelWizard
            // still goes to the behavior.
            if (this.___addNodeOf1s.TryGetValue<Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>>(out func) == true)
            {
                // Returns the node created or chosen by the test's delegate.
                return func();
            }
            else
            {
                // With no matching registration, the behavior supplies the NodeType result.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>Sets the stub of NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode()</summary>
        public void AddNodeOf1<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)

        {
            // Registers a stub for one NodeType. Concat gives back the map that includes it, which
            // replaces the field.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }

        /// <summary>Sets the stub of NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode(String id)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            // The id overload keeps its own map, so registrations for the parameterless AddNode do
            // not serve it.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Closed over NodeType, taking the id, and pointing back at this method.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // The id is recorded with the call, so an observer can check which child was
                // requested.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, id);
            }

            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> func;
            // Lookup by the closed delegate type taking a string and returning NodeType.
            if (this.___addNodeOf1Strings.TryGetValue<Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>>(out func) == true)
            {
                // The test's delegate receives the id unchanged.
                return func(id);
            }
            else
            {
                // Both AddNode overloads report the same member name to the behavior.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
            }
        }

        /// <summary>Sets the stub of NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode(String id)</summary>
        public void AddNodeOf1String<NodeType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)

        {
            // Registers an id-taking stub for one NodeType; registering again for another type
            // argument extends the same map.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }

        /// <summary>Sets the stub of Boolean DevExpress.ExpressApp.Model.IModelNode.HasValue(String name)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            // HasValue keeps no stored values of its own.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Observer delegate built from the interface method, taking the name.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                // The queried name is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, name);
            }

            // SetValue and ClearValue do not touch this field, so their calls never change what
            // HasValue returns unless the test's delegates share state.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func = this.HasValueString;
            if (func != null)
            {
                // Returns the test's answer for the given name.
                return func(name);
            }
            else
            {
                // Without HasValueString, the behavior supplies the bool.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
            }
        }

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(Int32 index)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            // The index and id overloads of GetNode use separate fields, so stubbing one leaves
            // the other going to the behavior.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The observer delegate picks the int overload by its delegate type.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                // The index is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, index);
            }

            // Only GetNodeInt32 serves index lookups; no range check against NodeCount happens
            // here.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeInt32;
            if (func != null)
            {
                // Any index, negative included, is passed to the test's delegate unchanged.
                return func(index);
            }
            else
            {
                // Both GetNode overloads report the same member name to the behavior.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>Sets the stub of DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(String id)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            // The id overload of GetNode follows the same path with a string argument.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate type selects the string overload of GetNode.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                // The id is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, id);
            }

            // Only GetNodeString serves lookups by id.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> func = this.GetNodeString;
            if (func != null)
            {
                // Null or empty ids reach the test's delegate as given.
                return func(id);
            }
            else
            {
                // Otherwise the behavior supplies the node.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
            }
        }

        /// <summary>Sets the stub of ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue(String name)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            // GetValue is generic, so its delegate comes from the map rather than a field.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Closed over the requested ValueType, so the observer sees the type argument.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                // The value name is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, name);
            }

            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> func;
            // Matches only a stub registered for this exact ValueType. A stub for string does not
            // answer a call for int.
            if (this.___getValueOf1Strings.TryGetValue<Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>>(out func) == true)
            {
                // Returns the test's value for the name.
                return func(name);
            }
            else
            {
                // With no matching stub, the behavior supplies the ValueType result.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelWizardNextStepCriteria, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
            }
        }

        /// <summary>Sets the stub of ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue(String name)</summary>
        public void GetValueOf1String<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)

        {
            // Registers a GetValue stub for one ValueType in the shared map.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }

        /// <summary>Sets the stub of Void DevExpress.ExpressApp.Model.IModelNode.Remove()</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            // Remove is void and goes to the behavior when no delegate is present.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The interface method is explicit, so this delegate targets it while the public
                // field of the same name stays separate.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                // No arguments are recorded for Remove.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate);
            }

            // This reads the public Remove delegate field, not the interface method.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action func = this.Remove;
            if (func != null)
            {
                // Runs the test's action; nothing in the stub changes Parent or Root afterward.
                func();
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
            }
        }

        /// <summary>Sets the stub of Void DevExpress.ExpressApp.Model.IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            // SetValue is generic and void, stored in its own map.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Closed over ValueType, taking the name and the value.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                // Both the name and the value are recorded, so an observer can check what was
                // written.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, name, value);
            }

            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> func;
            // Matches a stub only for this ValueType.
            if (this.___setValueOf1StringM0s.TryGetValue<Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>>(out func) == true)
            {
                // Stored nowhere by the stub itself; only the test's delegate sees the pair.
                func(name, value);
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
            }
        }

        /// <summary>Sets the stub of Void DevExpress.ExpressApp.Model.IModelNode.SetValue&lt;ValueType&gt;(String name, ValueType value)</summary>
        public void SetValueOf1StringM0<ValueType>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)

        {
            // Registers a SetValue stub for one ValueType.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }

        /// <summary>Sets the stub of Void DevExpress.ExpressApp.Model.IModelNode.ClearValue(String name)</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            // ClearValue is void and non-generic, with its delegate in a public field.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Observer delegate built from the interface method, taking the name.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> observerDelegate = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                // The cleared name is recorded with the call.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), observerDelegate, name);
            }

            // Separate from HasValue and GetValue, so clearing here does not change their results.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.ClearValueString;
            if (func != null)
            {
                // Passes the name to the test's action unchanged.
                func(name);
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelWizardNextStepCriteria>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
            }
        }
    }
}
