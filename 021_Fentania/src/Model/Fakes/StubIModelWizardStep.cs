using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
	/// <summary>Stub class for Fentania.Model.IModelWizardStep</summary>
	[StubClass(typeof(global::Fentania.Model.IModelWizardStep))]
	[DebuggerDisplay("Stub of IModelWizardStep")]
	[DebuggerNonUserCode]
	public class StubIModelWizardStep : StubBase<global::Fentania.Model.IModelWizardStep>, global::Fentania.Model.IModelWizardStep, DevExpress.ExpressApp.Model.IModelNode, DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>, IList<global::Fentania.Model.IModelWizardNextStepCriteria>, ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>, IEnumerable<global::Fentania.Model.IModelWizardNextStepCriteria>, IEnumerable
	{
		#region Fake Support
		
		#region IModelWizardStep.AllowBack
		/// <summary>Attaches a backing field to IModelWizardStep.AllowBack.</summary>
		public void AttachBackingFieldToAllowBack()
		{
		    // The behavior is read from the stub each time this runs. Whichever behavior is
		    // current at the first access decides whether a backing value is attached.
		    var inner = ((IStub) this).InstanceBehavior;
		    bool backingValue;
		    // Attaching happens only when the test has set neither AllowBackGet nor
		    // AllowBackSetBoolean, and the behavior's TryGetValue reports a value. A test that
		    // sets only the getter therefore leaves the setter empty, and writes then fall to
		    // VoidResult. Once the holder is attached both fields are non-null, so later calls
		    // skip this block.
		    if (AllowBackSetBoolean == null && AllowBackGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // One holder backs both delegates, so a write through the setter is what the getter
		      // returns next. Example: the behavior supplies false, the first read attaches and
		      // returns false, a write of true stores true, and the next read returns true.
		      var holder = new StubValueHolder<bool>(backingValue);
		      // These assignments overwrite the public fields, so after the first access a test
		      // reading AllowBackGet sees the holder's getter rather than null.
		      AllowBackGet = holder.GetGetter();
		      AllowBackSetBoolean = holder.GetSetter();
		    }
		}
		
		/// <summary>
		/// Explicit implementation: the property is reachable only through an IModelWizardStep
		/// reference, so code holding the concrete stub type cannot call it directly.
		/// </summary>
		bool global::Fentania.Model.IModelWizardStep.AllowBack
		{
		    get
		    {
		      // Attaching before the delegate field is read means even the very first read can be
		      // answered by the holder instead of the behavior's Result.
		      this.AttachBackingFieldToAllowBack();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      // With no observer the call is not reported anywhere, and only the delegate field or
		      // the behavior is involved.
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<bool> handler = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowBack", true, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      // The field is read once into a local, so the null test and the call always use the
		      // same delegate even if the field is reassigned in between.
		      FakesDelegates.Func<bool> func = AllowBackGet;
		      // When no getter is set, the behavior produces the bool. The member name string
		      // identifies this accessor to the behavior and matches the interface's accessor
		      // name.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_AllowBack");
		    }
		    set
		    {
		      // A write that comes before any read also attaches the holder, so the first write is
		      // stored rather than handed to VoidResult when the behavior supplies a backing
		      // value.
		      this.AttachBackingFieldToAllowBack();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // False binds the setter, and the incoming value is passed to Enter after the
		        // delegate, so the observer sees the argument that was written.
		        FakesDelegates.Action<bool> handler = (FakesDelegates.Action<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowBack", false, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // When no setter delegate is present, the else branch lets the behavior decide what
		      // a write with no handler does.
		      FakesDelegates.Action<bool> action = AllowBackSetBoolean;
		      if (action != null)
		      {
		        // The test's delegate receives the value unchanged; nothing here stores it unless
		        // the delegate is the holder's setter.
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_AllowBack");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.AllowBack</summary>
		public FakesDelegates.Func<bool> AllowBackGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.AllowBack</summary>
		public FakesDelegates.Action<bool> AllowBackSetBoolean;
		#endregion
		
		#region IModelWizardStep.AllowCancel
		/// <summary>Attaches a backing field to IModelWizardStep.AllowCancel.</summary>
		public void AttachBackingFieldToAllowCancel()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    bool backingValue;
		    // Same seeding rule as AllowBack: both AllowCancel delegates must be null and the
		    // behavior must report a value, otherwise nothing is attached.
		    if (AllowCancelSetBoolean == null && AllowCancelGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // Getter and setter share this holder's single bool, so AllowCancel keeps the last
		      // value written through the interface.
		      var holder = new StubValueHolder<bool>(backingValue);
		      AllowCancelGet = holder.GetGetter();
		      AllowCancelSetBoolean = holder.GetSetter();
		    }
		}
		
		bool global::Fentania.Model.IModelWizardStep.AllowCancel
		{
		    get
		    {
		      // The attach step runs before the observer and delegate checks, so the holder is in
		      // place for this very read when it applies.
		      this.AttachBackingFieldToAllowCancel();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // The bound getter reported to the observer stands for AllowCancel's get accessor
		        // on IModelWizardStep.
		        FakesDelegates.Func<bool> handler = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowCancel", true, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<bool> func = AllowCancelGet;
		      // With no AllowCancelGet and no attached holder, the bool comes from the behavior
		      // under the get_AllowCancel name.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_AllowCancel");
		    }
		    set
		    {
		      // Writes attach too, so a test can set AllowCancel first and read it back later when
		      // the behavior supports backing values.
		      this.AttachBackingFieldToAllowCancel();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<bool> handler = (FakesDelegates.Action<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowCancel", false, typeof (bool));
			    // The written value follows the setter delegate in the Enter call, in the same
			    // order as for every other setter in this class.
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // AllowCancelSetBoolean is either the test's delegate, the holder's setter after
		      // attaching, or null, in which case the behavior handles the write.
		      FakesDelegates.Action<bool> action = AllowCancelSetBoolean;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_AllowCancel");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.AllowCancel</summary>
		public FakesDelegates.Func<bool> AllowCancelGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.AllowCancel</summary>
		public FakesDelegates.Action<bool> AllowCancelSetBoolean;
		#endregion
		
		#region IModelWizardStep.AllowNext
		/// <summary>Attaches a backing field to IModelWizardStep.AllowNext.</summary>
		public void AttachBackingFieldToAllowNext()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    bool backingValue;
		    // AllowNext follows the same rule: a backing value is attached only if neither
		    // AllowNext delegate was set and the behavior reports one.
		    if (AllowNextSetBoolean == null && AllowNextGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The holder keeps one bool shared by the AllowNext getter and setter fields.
		      var holder = new StubValueHolder<bool>(backingValue);
		      AllowNextGet = holder.GetGetter();
		      AllowNextSetBoolean = holder.GetSetter();
		    }
		}
		
		bool global::Fentania.Model.IModelWizardStep.AllowNext
		{
		    get
		    {
		      // The attach call happens on every read, but after the first success both fields are
		      // non-null and the check inside returns without change.
		      this.AttachBackingFieldToAllowNext();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<bool> handler = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowNext", true, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<bool> func = AllowNextGet;
		      // Without a getter the behavior answers; its name string ends in get_AllowNext so it
		      // refers to this accessor alone.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_AllowNext");
		    }
		    set
		    {
		      // A write attaches before reporting, so the holder exists before the value reaches
		      // AllowNextSetBoolean.
		      this.AttachBackingFieldToAllowNext();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<bool> handler = (FakesDelegates.Action<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowNext", false, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // If the test assigned only AllowNextGet, this field stays null and writes go to the
		      // behavior's VoidResult.
		      FakesDelegates.Action<bool> action = AllowNextSetBoolean;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_AllowNext");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.AllowNext</summary>
		public FakesDelegates.Func<bool> AllowNextGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.AllowNext</summary>
		public FakesDelegates.Action<bool> AllowNextSetBoolean;
		#endregion
		
		#region IModelWizardStep.AllowOK
		/// <summary>Attaches a backing field to IModelWizardStep.AllowOK.</summary>
		public void AttachBackingFieldToAllowOK()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    bool backingValue;
		    // AllowOK is seeded the same way; setting either AllowOK field beforehand turns
		    // seeding off for both.
		    if (AllowOKSetBoolean == null && AllowOKGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The holder starts with the behavior's value and then tracks writes made through
		      // the interface setter.
		      var holder = new StubValueHolder<bool>(backingValue);
		      AllowOKGet = holder.GetGetter();
		      AllowOKSetBoolean = holder.GetSetter();
		    }
		}
		
		bool global::Fentania.Model.IModelWizardStep.AllowOK
		{
		    get
		    {
		      // Reads attach first, so a behavior that reports a value answers only the very first
		      // read; later reads come from the holder.
		      this.AttachBackingFieldToAllowOK();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<bool> handler = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowOK", true, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<bool> func = AllowOKGet;
		      // When AllowOKGet is still null, meaning no test delegate and no holder, the
		      // behavior's Result supplies the bool.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_AllowOK");
		    }
		    set
		    {
		      // Writes take the same attach-then-report-then-dispatch order as reads.
		      this.AttachBackingFieldToAllowOK();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<bool> handler = (FakesDelegates.Action<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<bool>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "AllowOK", false, typeof (bool));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // The delegate is copied to a local before use, so the call uses exactly the
		      // instance that passed the null test.
		      FakesDelegates.Action<bool> action = AllowOKSetBoolean;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_AllowOK");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.AllowOK</summary>
		public FakesDelegates.Func<bool> AllowOKGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.AllowOK</summary>
		public FakesDelegates.Action<bool> AllowOKSetBoolean;
		#endregion
		
		#region IModelNode.Application
		/// <summary>
		/// Application is read-only and has no attach step, so it never gets a backing value; only
		/// ApplicationGet or the behavior can supply it.
		/// </summary>
		IModelApplication DevExpress.ExpressApp.Model.IModelNode.Application
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // The observer receives the bound getter of IModelNode.Application, so the
		        // recorded call is attributed to the node interface, not to the wizard-step
		        // interface.
		        FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> handler = (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof (DevExpress.ExpressApp.Model.IModelApplication));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler);

		      }
		      FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> func = ApplicationGet;
		      // With ApplicationGet unset, the behavior returns whatever IModelApplication it
		      // produces for get_Application.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelApplication>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelNode.Application</summary>
		public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
		#endregion
		
		#region IModelWizardStep.Caption
		/// <summary>Attaches a backing field to IModelWizardStep.Caption.</summary>
		public void AttachBackingFieldToCaption()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    string backingValue;
		    // TryGetValue's bool result decides whether seeding happens. A null string the
		    // behavior reports still counts as a value and is stored in the holder.
		    if (CaptionSetString == null && CaptionGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The Caption holder holds a string reference; later writes replace it, including
		      // writes of null.
		      var holder = new StubValueHolder<string>(backingValue);
		      CaptionGet = holder.GetGetter();
		      CaptionSetString = holder.GetSetter();
		    }
		}
		
		string global::Fentania.Model.IModelWizardStep.Caption
		{
		    get
		    {
		      // Attaching runs before the observer check, matching the other read-write
		      // properties.
		      this.AttachBackingFieldToCaption();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<string> handler = (FakesDelegates.Func<string>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<string>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "Caption", true, typeof (string));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<string> func = CaptionGet;
		      // A Caption read with no CaptionGet and no holder is answered by the behavior under
		      // get_Caption.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, string>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_Caption");
		    }
		    set
		    {
		      // A Caption write with a seeding behavior stores the string in the holder for later
		      // reads.
		      this.AttachBackingFieldToCaption();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<string> handler = (FakesDelegates.Action<string>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<string>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "Caption", false, typeof (string));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // CaptionSetString receives the written string, which may be null; nothing here
		      // validates it.
		      FakesDelegates.Action<string> action = CaptionSetString;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_Caption");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.Caption</summary>
		public FakesDelegates.Func<string> CaptionGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.Caption</summary>
		public FakesDelegates.Action<string> CaptionSetString;
		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.Count
		/// <summary>
		/// Count is read-only and keeps no list of items, so it does not change after Add, Insert
		/// or Remove unless CountGet computes it that way.
		/// </summary>
		int ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.Count
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // BindProperty is given the closed ICollection type, so the recorded call names
		        // the collection interface's Count, not IModelNode's.
		        FakesDelegates.Func<int> handler = (FakesDelegates.Func<int>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<int>), (object) this, typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), "Count", true, typeof (int));
			    stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), (Delegate) handler);

		      }
		      FakesDelegates.Func<int> func = CountGet;
		      // The backtick-1 in the name string marks the generic ICollection, which keeps it
		      // distinct from any non-generic Count the behavior might see.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, int>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.get_Count");
		    }
		}
        
        /// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.Count</summary>
		public FakesDelegates.Func<int> CountGet;
		#endregion
		
		#region IModelWizardStep.Description
		/// <summary>Attaches a backing field to IModelWizardStep.Description.</summary>
		public void AttachBackingFieldToDescription()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    string backingValue;
		    // Description seeds only when both Description delegates are null and the behavior
		    // reports a value.
		    if (DescriptionSetString == null && DescriptionGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The shared holder lets the Description getter return the last string stored
		      // through the setter.
		      var holder = new StubValueHolder<string>(backingValue);
		      DescriptionGet = holder.GetGetter();
		      DescriptionSetString = holder.GetSetter();
		    }
		}
		
		string global::Fentania.Model.IModelWizardStep.Description
		{
		    get
		    {
		      // This runs on every read; it changes nothing once a holder or a test delegate is
		      // present.
		      this.AttachBackingFieldToDescription();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<string> handler = (FakesDelegates.Func<string>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<string>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "Description", true, typeof (string));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<string> func = DescriptionGet;
		      // With no getter delegate, the behavior supplies the Description string under
		      // get_Description.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, string>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_Description");
		    }
		    set
		    {
		      // Writes attach as well, so the order of the test's first read and first write does
		      // not matter for seeding.
		      this.AttachBackingFieldToDescription();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<string> handler = (FakesDelegates.Action<string>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<string>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "Description", false, typeof (string));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // A null DescriptionSetString sends the write to VoidResult, whether the test never
		      // set it or set only the getter.
		      FakesDelegates.Action<string> action = DescriptionSetString;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_Description");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.Description</summary>
		public FakesDelegates.Func<string> DescriptionGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.Description</summary>
		public FakesDelegates.Action<string> DescriptionSetString;
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.Add
		/// <summary>
		/// This obsolete IModelList Add has no observer report and no delegate field; the behavior
		/// alone decides it. A call through an IModelList reference lands here, while a call
		/// through ICollection goes to AddIModelWizardNextStepCriteria.
		/// </summary>
		[Obsolete]
		void DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.Add(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.Add");
		}
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.Clear
		/// <summary>
		/// The obsolete IModelList Clear is separate from ICollection Clear: the Clear field has no
		/// effect on calls that arrive through IModelList.
		/// </summary>
		[Obsolete]
		void DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.Clear()
		{
		    ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.Clear");
		}
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.ClearNodes
		/// <summary>
		/// ClearNodes is the IModelList member that can be observed and stubbed, unlike the
		/// obsolete list methods above.
		/// </summary>
		void DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.ClearNodes()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // Casting to the interface picks the explicit ClearNodes method rather than the
		      // public field of the same name, so the observer gets a delegate for the method
		      // itself.
		      FakesDelegates.Action handler = (FakesDelegates.Action) ((DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>)this).ClearNodes;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>), handler);

		    }
		    // Here the bare name ClearNodes refers to the public field, since the explicit
		    // interface method cannot be named without the cast.
		    FakesDelegates.Action action = ClearNodes;
		    if (action != null)
		    {
		      action();
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.ClearNodes");
		    }
		}

		/// <summary>Gets or sets the stub of IModelList<IModelWizardNextStepCriteria>.ClearNodes()</summary>
		public FakesDelegates.Action ClearNodes;

		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.GetNodes
		/// <summary>
		/// Holds the delegates registered through GetNodesOf1, one per closed type, because a
		/// single field cannot hold delegates for every SpecificNodeType.
		/// </summary>
		StubDelegateMap ___getNodesOf1s;

		System.Collections.Generic.IEnumerable<SpecificNodeType> DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.GetNodes<SpecificNodeType>()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The method-group conversion binds to this method closed over the current
		      // SpecificNodeType, so the observer sees the type argument in use.
		      FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> handler = (FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>>) ((DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>)this).GetNodes<SpecificNodeType>;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>), handler);

		    }
		    FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> func;
		    // Lookup is by the exact delegate type. Example: after GetNodesOf1 for type A, a call
		    // to GetNodes for type B finds nothing and falls through to the behavior.
		    if (___getNodesOf1s.TryGetValue<FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>>>(out func))
		    {
		      return func();
		    }
		    else
		    {
		      // All closed forms of GetNodes share one member name for the behavior, so the
		      // behavior cannot tell them apart by name.
		      return ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, System.Collections.Generic.IEnumerable<SpecificNodeType>>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.GetNodes");
		    }
		}

		/// <summary>Sets the stub of IModelList<IModelWizardNextStepCriteria>.GetNodes<SpecificNodeType>()</summary>
		public void GetNodesOf1<SpecificNodeType>(FakesDelegates.Func<System.Collections.Generic.IEnumerable<SpecificNodeType>> stub)
		where SpecificNodeType : global::Fentania.Model.IModelWizardNextStepCriteria
		{
		    // Concat returns a map that also holds the new delegate, and the result is stored
		    // back. Registrations for different types accumulate. The constraint matches the
		    // interface method's constraint.
		    this.___getNodesOf1s = StubDelegateMap.Concat(this.___getNodesOf1s, (Delegate) stub);
		}
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.Insert
		/// <summary>
		/// The obsolete Insert is answered by the behavior only; the IList Insert stubbed by
		/// InsertInt32IModelWizardNextStepCriteria is a separate member.
		/// </summary>
		[Obsolete]
		void DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.Insert(int index, global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.Insert");
		}
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.Remove
		/// <summary>
		/// Unlike the other obsolete members this returns a bool, so the behavior's Result must
		/// produce one; RemoveIModelWizardNextStepCriteria is not consulted.
		/// </summary>
		[Obsolete]
		bool DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.Remove(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    return ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.Remove");
		}
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.RemoveAt
		/// <summary>
		/// The obsolete RemoveAt ignores RemoveAtInt32; only calls through IList reach that field.
		/// </summary>
		[Obsolete]
		void DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.RemoveAt(int index)
		{
		    ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.RemoveAt");
		}
		#endregion
		
		#region IModelNode.AddNode<NodeType>
		/// <summary>
		/// Map of AddNode delegates registered per NodeType by AddNodeOf1; it is separate from the
		/// string overload's map.
		/// </summary>
		StubDelegateMap ___addNodeOf1s;

		NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The delegate type Func of NodeType selects the parameterless AddNode overload for
		      // the method-group conversion.
		      FakesDelegates.Func<NodeType> handler = (FakesDelegates.Func<NodeType>) ((DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler);

		    }
		    FakesDelegates.Func<NodeType> func;
		    // Only a delegate registered for this same NodeType matches; any other type argument
		    // falls to the behavior.
		    if (___addNodeOf1s.TryGetValue<FakesDelegates.Func<NodeType>>(out func))
		    {
		      return func();
		    }
		    else
		    {
		      // Both AddNode overloads pass the same name string to the behavior, so a behavior
		      // keyed by name treats them alike.
		      return ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, NodeType>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
		    }
		}

		/// <summary>Sets the stub of IModelNode.AddNode<NodeType>()</summary>
		public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
		{
		    // The registration method has no type constraint, so any NodeType can be registered
		    // even though only closed forms actually called will be looked up.
		    this.___addNodeOf1s = StubDelegateMap.Concat(this.___addNodeOf1s, (Delegate) stub);
		}
		#endregion
		
		#region IModelNode.AddNode<NodeType>(string)
		/// <summary>
		/// Holds delegates taking the id string; registering through AddNodeOf1 does not fill this
		/// map, and registering here does not affect the parameterless overload.
		/// </summary>
		StubDelegateMap ___addNodeOf1Strings;

		NodeType DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The delegate type with a string parameter selects the id overload of AddNode for
		      // the method-group conversion.
		      FakesDelegates.Func<string, NodeType> handler = (FakesDelegates.Func<string, NodeType>) ((DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>;
			  // The id is passed to Enter so the observer records which node id was requested.
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, id);

		    }
		    FakesDelegates.Func<string, NodeType> func;
		    if (___addNodeOf1Strings.TryGetValue<FakesDelegates.Func<string, NodeType>>(out func))
		    {
		      // The id reaches the registered delegate unchanged; null or duplicate ids are the
		      // delegate's concern, not checked here.
		      return func(id);
		    }
		    else
		    {
		      return ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, NodeType>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
		    }
		}

		/// <summary>Sets the stub of IModelNode.AddNode<NodeType>(string id)</summary>
		public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
		{
		    this.___addNodeOf1Strings = StubDelegateMap.Concat(this.___addNodeOf1Strings, (Delegate) stub);
		}
		#endregion
		
		#region IModelNode.ClearValue
		void DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
		{
		    // ClearValue follows the plain path: report to the observer, then ClearValueString,
		    // then the behavior.
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Action<string> handler = (FakesDelegates.Action<string>) ((DevExpress.ExpressApp.Model.IModelNode)this).ClearValue;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, name);

		    }
		    // The stub keeps no values, so clearing here does not change what GetValue or HasValue
		    // return unless the test's delegates share state.
		    FakesDelegates.Action<string> action = ClearValueString;
		    if (action != null)
		    {
		      action(name);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
		    }
		}

		/// <summary>Gets or sets the stub of IModelNode.ClearValue(String name)</summary>
		public FakesDelegates.Action<string> ClearValueString;

		#endregion
		
		#region IModelNode.GetNode
		/// <summary>
		/// The string overload of GetNode uses GetNodeString; the int overload further down has its
		/// own field, so each must be stubbed separately.
		/// </summary>
		DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // Conversion to a Func taking a string picks the string overload of GetNode from the
		      // interface's method group.
		      FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> handler = (FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode>) ((DevExpress.ExpressApp.Model.IModelNode)this).GetNode;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, id);

		    }
		    FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> func = GetNodeString;
		    // The behavior name is the same for both GetNode overloads; only the delegate fields
		    // differ.
		    return func != null ? func(id) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelNode>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
		}

		/// <summary>Gets or sets the stub of IModelNode.GetNode(String id)</summary>
		public FakesDelegates.Func<string, DevExpress.ExpressApp.Model.IModelNode> GetNodeString;

		#endregion
		
		#region IModelNode.GetNode
		/// <summary>
		/// The index overload: GetNodeInt32 receives the index as given, with no range check
		/// against NodeCount.
		/// </summary>
		DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // Conversion to a Func taking an int selects the index overload of GetNode.
		      FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> handler = (FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode>) ((DevExpress.ExpressApp.Model.IModelNode)this).GetNode;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, index);

		    }
		    FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> func = GetNodeInt32;
		    return func != null ? func(index) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelNode>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
		}

		/// <summary>Gets or sets the stub of IModelNode.GetNode(Int32 index)</summary>
		public FakesDelegates.Func<int, DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;

		#endregion
		
		#region IModelNode.GetValue<ValueType>
		/// <summary>
		/// Delegates registered through GetValueOf1String, looked up by their delegate type, so
		/// each ValueType needs its own registration.
		/// </summary>
		StubDelegateMap ___getValueOf1Strings;

		ValueType DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<string, ValueType> handler = (FakesDelegates.Func<string, ValueType>) ((DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, name);

		    }
		    FakesDelegates.Func<string, ValueType> func;
		    // Example: with only a Func returning string registered, GetValue of int for "Caption"
		    // finds no match and the behavior supplies the int.
		    if (___getValueOf1Strings.TryGetValue<FakesDelegates.Func<string, ValueType>>(out func))
		    {
		      return func(name);
		    }
		    else
		    {
		      return ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, ValueType>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
		    }
		}

		/// <summary>Sets the stub of IModelNode.GetValue<ValueType>(String name)</summary>
		public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
		{
		    // Registrations accumulate in the map; this method only adds and never removes a
		    // delegate.
		    this.___getValueOf1Strings = StubDelegateMap.Concat(this.___getValueOf1Strings, (Delegate) stub);
		}
		#endregion
		
		#region IModelNode.HasValue
		/// <summary>
		/// HasValue is stubbed on its own through HasValueString; it is not derived from SetValue
		/// or GetValue calls.
		/// </summary>
		bool DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<string, bool> handler = (FakesDelegates.Func<string, bool>) ((DevExpress.ExpressApp.Model.IModelNode)this).HasValue;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, name);

		    }
		    FakesDelegates.Func<string, bool> func = HasValueString;
		    return func != null ? func(name) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
		}

		/// <summary>Gets or sets the stub of IModelNode.HasValue(String name)</summary>
		public FakesDelegates.Func<string, bool> HasValueString;

		#endregion
		
		#region IModelNode.Remove
		/// <summary>
		/// The parameterless IModelNode Remove is a different member from both Remove(item)
		/// overloads, with its own field named Remove.
		/// </summary>
		void DevExpress.ExpressApp.Model.IModelNode.Remove()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The cast to IModelNode selects the parameterless Remove, avoiding both the field
		      // and the collection Remove overloads.
		      FakesDelegates.Action handler = (FakesDelegates.Action) ((DevExpress.ExpressApp.Model.IModelNode)this).Remove;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler);

		    }
		    // The bare name Remove here is the public Action field.
		    FakesDelegates.Action action = Remove;
		    if (action != null)
		    {
		      action();
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
		    }
		}

		/// <summary>Gets or sets the stub of IModelNode.Remove()</summary>
		public FakesDelegates.Action Remove;

		#endregion
		
		#region IModelNode.Index
		/// <summary>Attaches a backing field to IModelNode.Index.</summary>
		public void AttachBackingFieldToIndex()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    System.Nullable<int> backingValue;
		    // Index is nullable, so a null the behavior reports is still a supplied value once
		    // TryGetValue returns true.
		    if (IndexSetNullableOfInt32 == null && IndexGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The holder stores Nullable of int, so writing null through the interface is kept
		      // and read back as null.
		      var holder = new StubValueHolder<System.Nullable<int>>(backingValue);
		      IndexGet = holder.GetGetter();
		      IndexSetNullableOfInt32 = holder.GetSetter();
		    }
		}
		
		/// <summary>
		/// This Index belongs to IModelNode and is independent of IndexOf on the list interface.
		/// </summary>
		int? DevExpress.ExpressApp.Model.IModelNode.Index
		{
		    get
		    {
		      // The attach step runs on reads as for the step properties, even though Index comes
		      // from the node interface.
		      this.AttachBackingFieldToIndex();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<System.Nullable<int>> handler = (FakesDelegates.Func<System.Nullable<int>>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<System.Nullable<int>>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof (System.Nullable<int>));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler);

		      }
		      FakesDelegates.Func<System.Nullable<int>> func = IndexGet;
		      // With no IndexGet and no holder, the behavior supplies the nullable int.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, System.Nullable<int>>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
		    }
		    set
		    {
		      // A write attaches first, so the written value lands in the holder when the behavior
		      // provides backing values.
		      this.AttachBackingFieldToIndex();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<System.Nullable<int>> handler = (FakesDelegates.Action<System.Nullable<int>>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<System.Nullable<int>>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof (System.Nullable<int>));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler, value);

		      }
		      // IndexSetNullableOfInt32 receives the value, including null, unchanged.
		      FakesDelegates.Action<System.Nullable<int>> action = IndexSetNullableOfInt32;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelNode.Index</summary>
		public FakesDelegates.Func<System.Nullable<int>> IndexGet;

        /// <summary>Gets or sets the stub of IModelNode.Index</summary>
		public FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.IsReadOnly
		/// <summary>
		/// IsReadOnly is not consulted by any stubbed Add, Insert or Remove here; those run the
		/// test's delegates whatever it returns.
		/// </summary>
		bool ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.IsReadOnly
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<bool> handler = (FakesDelegates.Func<bool>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<bool>), (object) this, typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), "IsReadOnly", true, typeof (bool));
			    stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), (Delegate) handler);

		      }
		      FakesDelegates.Func<bool> func = IsReadOnlyGet;
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.get_IsReadOnly");
		    }
		}
        
        /// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.IsReadOnly</summary>
		public FakesDelegates.Func<bool> IsReadOnlyGet;
		#endregion
		
		#region IModelList<IModelWizardNextStepCriteria>.Item
		/// <summary>
		/// The string-keyed indexer of IModelList is read-only and separate from the int indexer of
		/// IList.
		/// </summary>
		global::Fentania.Model.IModelWizardNextStepCriteria DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>.this[string id]
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // BindIndexer is given the return type and then the key type string, producing a
		        // getter delegate that takes the id.
		        FakesDelegates.Func<string, global::Fentania.Model.IModelWizardNextStepCriteria> handler = (FakesDelegates.Func<string, global::Fentania.Model.IModelWizardNextStepCriteria>) StubRuntime.BindIndexer(typeof (FakesDelegates.Func<string, global::Fentania.Model.IModelWizardNextStepCriteria>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>), "Item", true, typeof (global::Fentania.Model.IModelWizardNextStepCriteria), typeof (string));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelWizardNextStepCriteria>), (Delegate) handler, id);

		      }
		      FakesDelegates.Func<string, global::Fentania.Model.IModelWizardNextStepCriteria> func = ItemGetString;
		      // With no ItemGetString the behavior supplies the criteria object for get_Item on
		      // IModelList.
		      return func != null ? func(id) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, global::Fentania.Model.IModelWizardNextStepCriteria>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelWizardNextStepCriteria>.get_Item");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelList<IModelWizardNextStepCriteria>.Item(String id)</summary>
		public FakesDelegates.Func<string, global::Fentania.Model.IModelWizardNextStepCriteria> ItemGetString;
		#endregion
		
		#region IList<IModelWizardNextStepCriteria>.Item
		/// <summary>
		/// The int indexer of IList has both accessors, each with its own field, and no backing
		/// holder, so a value set here is not read back unless the test's delegates do so.
		/// </summary>
		global::Fentania.Model.IModelWizardNextStepCriteria IList<global::Fentania.Model.IModelWizardNextStepCriteria>.this[int index]
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // The trailing int type in BindIndexer selects the int-keyed getter.
		        FakesDelegates.Func<int, global::Fentania.Model.IModelWizardNextStepCriteria> handler = (FakesDelegates.Func<int, global::Fentania.Model.IModelWizardNextStepCriteria>) StubRuntime.BindIndexer(typeof (FakesDelegates.Func<int, global::Fentania.Model.IModelWizardNextStepCriteria>), (object) this, typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), "Item", true, typeof (global::Fentania.Model.IModelWizardNextStepCriteria), typeof (int));
			    stubObserver.Enter(typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), (Delegate) handler, index);

		      }
		      FakesDelegates.Func<int, global::Fentania.Model.IModelWizardNextStepCriteria> func = ItemGetInt32;
		      return func != null ? func(index) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, global::Fentania.Model.IModelWizardNextStepCriteria>((StubIModelWizardStep) this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardNextStepCriteria>.get_Item");
		    }
		    set
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        // The setter's bound delegate takes the index then the value, and Enter receives
		        // them in that order.
		        FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> handler = (FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria>) StubRuntime.BindIndexer(typeof (FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria>), (object) this, typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), "Item", false, typeof (global::Fentania.Model.IModelWizardNextStepCriteria), typeof (int));
			    stubObserver.Enter(typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), (Delegate) handler, index, value);

		      }
		      FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> action = ItemSetInt32IModelWizardNextStepCriteria;
		      if (action != null)
		      {
		        // Both the index and the value go to the test's delegate; no range check is made.
		        action(index, value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardNextStepCriteria>.set_Item");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IList<IModelWizardNextStepCriteria>.Item(Int32 index)</summary>
		public FakesDelegates.Func<int, global::Fentania.Model.IModelWizardNextStepCriteria> ItemGetInt32;

        /// <summary>Gets or sets the stub of IList<IModelWizardNextStepCriteria>.Item(Int32 index)</summary>
		public FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> ItemSetInt32IModelWizardNextStepCriteria;
		#endregion
		
		#region IModelNode.NodeCount
		/// <summary>
		/// NodeCount is separate from the collection Count, so a test that needs both consistent
		/// must set NodeCountGet and CountGet.
		/// </summary>
		int DevExpress.ExpressApp.Model.IModelNode.NodeCount
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<int> handler = (FakesDelegates.Func<int>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<int>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof (int));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler);

		      }
		      FakesDelegates.Func<int> func = NodeCountGet;
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, int>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelNode.NodeCount</summary>
		public FakesDelegates.Func<int> NodeCountGet;
		#endregion
		
		#region IModelNode.Parent
		/// <summary>
		/// Parent is read-only; without ParentGet the behavior decides what node, if any, is
		/// returned.
		/// </summary>
		DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Parent
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> handler = (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof (DevExpress.ExpressApp.Model.IModelNode));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler);

		      }
		      FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = ParentGet;
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelNode>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelNode.Parent</summary>
		public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> ParentGet;
		#endregion
		
		#region IModelNode.Root
		/// <summary>
		/// Root is stubbed on its own and is not derived by walking Parent.
		/// </summary>
		DevExpress.ExpressApp.Model.IModelNode DevExpress.ExpressApp.Model.IModelNode.Root
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> handler = (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode>), (object) this, typeof (DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof (DevExpress.ExpressApp.Model.IModelNode));
			    stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), (Delegate) handler);

		      }
		      FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> func = RootGet;
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelNode>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelNode.Root</summary>
		public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelNode> RootGet;
		#endregion
		
		#region IModelNode.SetValue<ValueType>
		/// <summary>
		/// Delegates for SetValue keyed by their delegate type, so each ValueType needs its own
		/// registration through SetValueOf1StringM0.
		/// </summary>
		StubDelegateMap ___setValueOf1StringM0s;

		void DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The conversion binds this method closed over the current ValueType, matching the
		      // delegate passed to the observer.
		      FakesDelegates.Action<string, ValueType> handler = (FakesDelegates.Action<string, ValueType>) ((DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>;
			  stubObserver.Enter(typeof (DevExpress.ExpressApp.Model.IModelNode), handler, name, value);

		    }
		    FakesDelegates.Action<string, ValueType> action;
		    // Example: with only an Action of string and int registered, SetValue of int with
		    // "Index" and 5 calls it, while SetValue of string goes to VoidResult.
		    if (___setValueOf1StringM0s.TryGetValue<FakesDelegates.Action<string, ValueType>>(out action))
		    {
		      action(name, value);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
		    }
		}

		/// <summary>Sets the stub of IModelNode.SetValue<ValueType>(String name, ValueType value)</summary>
		public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
		{
		    // Each call adds to the map; earlier registrations for other types remain available.
		    this.___setValueOf1StringM0s = StubDelegateMap.Concat(this.___setValueOf1StringM0s, (Delegate) stub);
		}
		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.Add
		/// <summary>
		/// ICollection Add is the stubbable Add; the obsolete IModelList Add above ignores
		/// AddIModelWizardNextStepCriteria.
		/// </summary>
		void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.Add(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria> handler = (FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria>) ((System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>)this).Add;
			  stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, item);

		    }
		    // The stub keeps no items, so an Add does not affect Count, Contains or enumeration
		    // unless the test's delegates share a list.
		    FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria> action = AddIModelWizardNextStepCriteria;
		    if (action != null)
		    {
		      action(item);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.Add");
		    }
		}

		/// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.Add(IModelWizardNextStepCriteria item)</summary>
		public FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria> AddIModelWizardNextStepCriteria;

		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.Clear
		/// <summary>
		/// ICollection Clear uses the public field named Clear; the obsolete IModelList Clear does
		/// not read it.
		/// </summary>
		void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.Clear()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The cast to ICollection picks its Clear, not the IModelList overload or the field.
		      FakesDelegates.Action handler = (FakesDelegates.Action) ((System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>)this).Clear;
			  stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), handler);

		    }
		    FakesDelegates.Action action = Clear;
		    if (action != null)
		    {
		      action();
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.Clear");
		    }
		}

		/// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.Clear()</summary>
		public FakesDelegates.Action Clear;

		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.Contains
		/// <summary>
		/// Contains runs the test's predicate on the item, or asks the behavior for a bool; no
		/// stored items are searched.
		/// </summary>
		bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.Contains(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> handler = (FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool>) ((System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>)this).Contains;
			  stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, item);

		    }
		    FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> func = ContainsIModelWizardNextStepCriteria;
		    return func != null ? func(item) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.Contains");
		}

		/// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.Contains(IModelWizardNextStepCriteria item)</summary>
		public FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> ContainsIModelWizardNextStepCriteria;

		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.CopyTo
		/// <summary>
		/// CopyTo hands the array and offset straight to the delegate; bounds and null arrays are
		/// not checked here.
		/// </summary>
		void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.CopyTo(global::Fentania.Model.IModelWizardNextStepCriteria[] array, int arrayIndex)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria[], int> handler = (FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria[], int>) ((System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>)this).CopyTo;
			  // Both the array and the start index are reported to the observer in parameter
			  // order.
			  stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, array, arrayIndex);

		    }
		    FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria[], int> action = CopyToIModelWizardNextStepCriteriaArrayInt32;
		    if (action != null)
		    {
		      action(array, arrayIndex);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.CopyTo");
		    }
		}

		/// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.CopyTo(IModelWizardNextStepCriteria[] array, Int32 arrayIndex)</summary>
		public FakesDelegates.Action<global::Fentania.Model.IModelWizardNextStepCriteria[], int> CopyToIModelWizardNextStepCriteriaArrayInt32;

		#endregion
		
		#region ICollection<IModelWizardNextStepCriteria>.Remove
		/// <summary>
		/// This Remove belongs to ICollection and reads RemoveIModelWizardNextStepCriteria; the
		/// obsolete IModelList Remove uses only the behavior.
		/// </summary>
		bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>.Remove(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> handler = (FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool>) ((System.Collections.Generic.ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>)this).Remove;
			  stubObserver.Enter(typeof (ICollection<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, item);

		    }
		    FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> func = RemoveIModelWizardNextStepCriteria;
		    return func != null ? func(item) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, bool>((StubIModelWizardStep) this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelWizardNextStepCriteria>.Remove");
		}

		/// <summary>Gets or sets the stub of ICollection<IModelWizardNextStepCriteria>.Remove(IModelWizardNextStepCriteria item)</summary>
		public FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, bool> RemoveIModelWizardNextStepCriteria;

		#endregion
		
		#region IEnumerable<IModelWizardNextStepCriteria>.GetEnumerator
		/// <summary>
		/// foreach over the stub as a collection of criteria reaches this method; without a
		/// delegate the behavior supplies the enumerator.
		/// </summary>
		System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria> global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelWizardNextStepCriteria>.GetEnumerator()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria>> handler = (FakesDelegates.Func<System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria>>) ((System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelWizardNextStepCriteria>)this).GetEnumerator;
			  stubObserver.Enter(typeof (System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelWizardNextStepCriteria>), handler);

		    }
		    // The bare name GetEnumerator is the public Func field; the interface method is
		    // reachable only through the cast above.
		    FakesDelegates.Func<System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria>> func = GetEnumerator;
		    return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria>>((StubIModelWizardStep) this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelWizardNextStepCriteria>.GetEnumerator");
		}

		/// <summary>Gets or sets the stub of IEnumerable<IModelWizardNextStepCriteria>.GetEnumerator()</summary>
		public FakesDelegates.Func<System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelWizardNextStepCriteria>> GetEnumerator;

		#endregion
		
		#region IList<IModelWizardNextStepCriteria>.IndexOf
		/// <summary>
		/// IndexOf is not linked to the int indexer or to Index; each reads its own delegate.
		/// </summary>
		int global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>.IndexOf(global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, int> handler = (FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, int>) ((System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>)this).IndexOf;
			  stubObserver.Enter(typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, item);

		    }
		    FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, int> func = IndexOfIModelWizardNextStepCriteria;
		    return func != null ? func(item) : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, int>((StubIModelWizardStep) this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardNextStepCriteria>.IndexOf");
		}

		/// <summary>Gets or sets the stub of IList<IModelWizardNextStepCriteria>.IndexOf(IModelWizardNextStepCriteria item)</summary>
		public FakesDelegates.Func<global::Fentania.Model.IModelWizardNextStepCriteria, int> IndexOfIModelWizardNextStepCriteria;

		#endregion
		
		#region IList<IModelWizardNextStepCriteria>.Insert
		/// <summary>
		/// IList Insert receives the position and the item with no range check against Count.
		/// </summary>
		void global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>.Insert(int index, global::Fentania.Model.IModelWizardNextStepCriteria item)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> handler = (FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria>) ((System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>)this).Insert;
			  stubObserver.Enter(typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, index, item);

		    }
		    FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> action = InsertInt32IModelWizardNextStepCriteria;
		    if (action != null)
		    {
		      action(index, item);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardNextStepCriteria>.Insert");
		    }
		}

		/// <summary>Gets or sets the stub of IList<IModelWizardNextStepCriteria>.Insert(Int32 index, IModelWizardNextStepCriteria item)</summary>
		public FakesDelegates.Action<int, global::Fentania.Model.IModelWizardNextStepCriteria> InsertInt32IModelWizardNextStepCriteria;

		#endregion
		
		#region IList<IModelWizardNextStepCriteria>.RemoveAt
		/// <summary>
		/// RemoveAtInt32 serves only calls through IList; the obsolete IModelList RemoveAt never
		/// reads it.
		/// </summary>
		void global::System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>.RemoveAt(int index)
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Action<int> handler = (FakesDelegates.Action<int>) ((System.Collections.Generic.IList<global::Fentania.Model.IModelWizardNextStepCriteria>)this).RemoveAt;
			  stubObserver.Enter(typeof (IList<global::Fentania.Model.IModelWizardNextStepCriteria>), handler, index);

		    }
		    FakesDelegates.Action<int> action = RemoveAtInt32;
		    if (action != null)
		    {
		      action(index);
		    }
		    else
		    {
		      ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "System.Collections.Generic.IList`1<Fentania.Model.IModelWizardNextStepCriteria>.RemoveAt");
		    }
		}

		/// <summary>Gets or sets the stub of IList<IModelWizardNextStepCriteria>.RemoveAt(Int32 index)</summary>
		public FakesDelegates.Action<int> RemoveAtInt32;

		#endregion
		
		#region IEnumerable.GetEnumerator
		/// <summary>
		/// The non-generic enumerator has its own field GetEnumerator01; setting the generic
		/// GetEnumerator does not supply this one.
		/// </summary>
		System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      FakesDelegates.Func<System.Collections.IEnumerator> handler = (FakesDelegates.Func<System.Collections.IEnumerator>) ((System.Collections.IEnumerable)this).GetEnumerator;
			  stubObserver.Enter(typeof (System.Collections.IEnumerable), handler);

		    }
		    FakesDelegates.Func<System.Collections.IEnumerator> func = GetEnumerator01;
		    return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, System.Collections.IEnumerator>((StubIModelWizardStep) this, "System.Collections.IEnumerable.GetEnumerator");
		}

		/// <summary>Gets or sets the stub of IEnumerable.GetEnumerator()</summary>
		public FakesDelegates.Func<System.Collections.IEnumerator> GetEnumerator01;

		#endregion
		
		#region IModelWizardStep.View
		/// <summary>Attaches a backing field to IModelWizardStep.View.</summary>
		public void AttachBackingFieldToView()
		{
		    var inner = ((IStub) this).InstanceBehavior;
		    DevExpress.ExpressApp.Model.IModelDetailView backingValue;
		    // View seeds like the step properties; a null reference the behavior reports is still
		    // stored when TryGetValue succeeds.
		    if (ViewSetIModelDetailView == null && ViewGet == null && inner.TryGetValue(this, out backingValue))
		    {
		      // The holder keeps the detail-view reference, and later writes through View replace
		      // it.
		      var holder = new StubValueHolder<DevExpress.ExpressApp.Model.IModelDetailView>(backingValue);
		      ViewGet = holder.GetGetter();
		      ViewSetIModelDetailView = holder.GetSetter();
		    }
		}
		
		DevExpress.ExpressApp.Model.IModelDetailView global::Fentania.Model.IModelWizardStep.View
		{
		    get
		    {
		      // The attach step precedes the observer check on reads, as for the other read-write
		      // step properties.
		      this.AttachBackingFieldToView();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView> handler = (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "View", true, typeof (DevExpress.ExpressApp.Model.IModelDetailView));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView> func = ViewGet;
		      // With no ViewGet and no holder, the behavior supplies the detail view for get_View.
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, DevExpress.ExpressApp.Model.IModelDetailView>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_View");
		    }
		    set
		    {
		      // Writing View attaches the holder first, so the assigned reference is what the next
		      // read returns.
		      this.AttachBackingFieldToView();
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView> handler = (FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView>) StubRuntime.BindProperty(typeof (FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "View", false, typeof (DevExpress.ExpressApp.Model.IModelDetailView));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler, value);

		      }
		      // ViewSetIModelDetailView is either the test's delegate, the holder's setter, or
		      // null.
		      FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView> action = ViewSetIModelDetailView;
		      if (action != null)
		      {
		        action(value);
		      }
		      else
		      {
		        ((IStub) this).InstanceBehavior.VoidResult<StubIModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.set_View");
		      }
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.View</summary>
		public FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelDetailView> ViewGet;

        /// <summary>Gets or sets the stub of IModelWizardStep.View</summary>
		public FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelDetailView> ViewSetIModelDetailView;
		#endregion
		
		#region IModelWizardStep.Wizard
		/// <summary>
		/// Wizard is read-only and never seeded; only WizardGet or the behavior provides the owning
		/// wizard.
		/// </summary>
		global::Fentania.Model.IModelWizard global::Fentania.Model.IModelWizardStep.Wizard
		{
		    get
		    {
		      var stubObserver = ((IStubObservable) this).InstanceObserver;
		      if (null != stubObserver)
		      {

		        FakesDelegates.Func<global::Fentania.Model.IModelWizard> handler = (FakesDelegates.Func<global::Fentania.Model.IModelWizard>) StubRuntime.BindProperty(typeof (FakesDelegates.Func<global::Fentania.Model.IModelWizard>), (object) this, typeof (global::Fentania.Model.IModelWizardStep), "Wizard", true, typeof (global::Fentania.Model.IModelWizard));
			    stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), (Delegate) handler);

		      }
		      FakesDelegates.Func<global::Fentania.Model.IModelWizard> func = WizardGet;
		      return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, global::Fentania.Model.IModelWizard>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.get_Wizard");
		    }
		}
        
        /// <summary>Gets or sets the stub of IModelWizardStep.Wizard</summary>
		public FakesDelegates.Func<global::Fentania.Model.IModelWizard> WizardGet;
		#endregion
		
		#region IModelWizardStep.GetNextStep
		/// <summary>
		/// GetNextStep returns a step; a test can return another stub from its delegate to build a
		/// chain of steps.
		/// </summary>
		global::Fentania.Model.IModelWizardStep global::Fentania.Model.IModelWizardStep.GetNextStep()
		{
		    var stubObserver = ((IStubObservable) this).InstanceObserver;
		    if (null != stubObserver)
		    {

		      // The cast picks the interface method, since the bare name GetNextStep is the public
		      // field below.
		      FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> handler = (FakesDelegates.Func<global::Fentania.Model.IModelWizardStep>) ((global::Fentania.Model.IModelWizardStep)this).GetNextStep;
			  stubObserver.Enter(typeof (global::Fentania.Model.IModelWizardStep), handler);

		    }
		    FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> func = GetNextStep;
		    // With no delegate the behavior supplies the next step.
		    return func != null ? func() : ((IStub) this).InstanceBehavior.Result<StubIModelWizardStep, global::Fentania.Model.IModelWizardStep>((StubIModelWizardStep) this, "Fentania.Model.IModelWizardStep.GetNextStep");
		}

		/// <summary>Gets or sets the stub of IModelWizardStep.GetNextStep()</summary>
		public FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> GetNextStep;

		#endregion
		
		#endregion
	}
}
