/*
 * Test doubles for the Fentania helper classes, each one subclassing a single helper so that a
 * test can replace chosen members with delegates. Every overridden member dispatches in the same
 * order: it first reports the call to the observer from InstanceObserver, if there is one. It then
 * runs the matching delegate field if a test assigned it, then calls the real base member if
 * CallBase is true, and otherwise asks InstanceBehavior for a result. The only state a test shares
 * with a stub is these delegate fields, the CallBase flag and the optional behavior and observer.
 * All of them are read again on every call, so changing them in the middle of a test takes effect
 * on the next call.
 */
namespace Fentania.Helpers.Fakes
{
	using DevExpress.Data.Filtering;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using System;
	using System.Windows.Forms;

	/// <summary>Stub type of Fentania.Helpers.FrameHelper</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.FrameHelper))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of FrameHelper")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubFrameHelper : global::Fentania.Helpers.FrameHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.FrameHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			// Read by each override only after its delegate field has been found null, so an
			// assigned delegate always wins over CallBase.
			get
			{
				return ___callBase;
			}
			// True sends every member without a delegate to the real FrameHelper code; false sends
			// them to InstanceBehavior instead.
			set
			{
				___callBase = value;
			}
		}
		/// <summary>
		/// Starts as false, so a new stub never runs base code unless a test opts in.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
	
		/// <summary>Initializes a new instance</summary>
		public StubFrameHelper(global::DevExpress.ExpressApp.Frame instance) : 
				base(instance)
		{
			// Runs only after the base constructor has returned. If that constructor reads
			// InstanceType or InstanceTypeDefaultValue, the overrides below already handle the
			// read, but no delegate can be set yet and CallBase is still false, so the read goes
			// to InstanceBehavior.
			InitializeStub();
		}
		
		/// <summary>Initializes the behavior for the stub instance members</summary>
		private void InitializeStub()
		{
		}
	
		/// <summary>Gets the instance behavior.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			// Returns this instance's behavior when one was assigned, otherwise the library's
			// current shared behavior, so setting null restores the shared default.
			get
			{
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			// Affects only this stub; other stubs keep their own behavior or the shared one.
			set
			{
				___instanceBehavior = value;
			}
		}
		/// <summary>
		/// Null until a test assigns a behavior, which is the case the getter above falls back on.
		/// </summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		
		/// <summary>Gets the instance observer.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			// With no instance observer this yields the library's current observer instead; each
			// override tests the result for null before calling Enter, so having no observer at
			// all is a normal case.
			get
			{
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			// Lets one stub be watched without installing an observer for every stub.
			set
			{
				___instanceObserver = value;
			}
		}
		/// <summary>
		/// Null by default, which leaves the choice to the shared observer.
		/// </summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
		/// <summary>
		/// Protected, so a test controls it through InstanceTypeGet or CallBase rather than by
		/// calling it; whatever the chosen branch yields is returned unchecked, including null from
		/// a delegate.
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
				// Read through the IStubObservable interface, which this class satisfies with its
				// public InstanceObserver property, so the same fallback to the shared observer
				// applies.
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				// The binding and Enter call are skipped entirely when nothing observes, so
				// unobserved calls take only the dispatch path below.
				if (observer != null)
				{
					// The observer receives a delegate bound to the InstanceType getter on
					// FentaniaHelperBase<Frame>, not a stub delegate, so a recorded call can be
					// replayed against the property itself.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.Frame>), @"InstanceType", true, typeof(global::System.Type));
					// Enter runs before the delegate or base member, so the call is recorded even
					// if the stubbed getter then throws.
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.Frame>), stubCall);
				}
				// Copied into a local so the null test and the invocation use the same delegate
				// even if the field is changed in between.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
				if ((func != null))
				{
					// For example, with InstanceTypeGet set to () => typeof(string), this returns
					// typeof(string) whether CallBase is true or false.
					return func();
				}
				else
				{
					// Reached only when InstanceTypeGet is null.
					if (___callBase)
					{
						// Runs the real FrameHelper implementation of the getter, which sees the
						// Frame passed to the constructor.
						return base.InstanceType;
					}
					else
					{
						// Passes the getter's CLR name get_InstanceType, which is the name the
						// behavior is given when it produces or refuses a value.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFrameHelper, global::System.Type>(this, @"get_InstanceType");
					}
				}
			}
		}
		
		/// <summary>
		/// Dispatches exactly like InstanceType, but the result is typed as object, so a delegate
		/// or behavior may return null or any boxed value.
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Bound against FentaniaHelperBase<Frame> like InstanceType above, so an
					// observer sees both getters under the same declaring type.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.Frame>), @"InstanceTypeDefaultValue", true, typeof(object));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.Frame>), stubCall);
				}
				// Read once into a local, as in InstanceType.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
				if ((func != null))
				{
					// For example, InstanceTypeDefaultValueGet = () => 0 returns a boxed int zero
					// here.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// The real getter runs only when no delegate is set and CallBase is true.
						return base.InstanceTypeDefaultValue;
					}
					else
					{
						// Uses the name get_InstanceTypeDefaultValue, the CLR accessor name of
						// this property.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubFrameHelper, object>(this, @"get_InstanceTypeDefaultValue");
					}
				}
			}
		}
	}
}
namespace Fentania.Helpers.Fakes
{
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using System;

	/// <summary>Stub type of Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IMemberInfoGuidWeakReferenceStructHelper")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubIMemberInfoGuidWeakReferenceStructHelper : global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.IMemberInfoGuidWeakReferenceStructHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			// Consulted only after the delegate field of the member being called turns out to be
			// null.
			get
			{
				return ___callBase;
			}
			// Set to true to let members without a delegate run the real
			// IMemberInfoGuidWeakReferenceStructHelper code.
			set
			{
				___callBase = value;
			}
		}
		/// <summary>
		/// False unless changed, so by default no base member runs.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
	
		/// <summary>Initializes a new instance</summary>
		public StubIMemberInfoGuidWeakReferenceStructHelper(global::DevExpress.ExpressApp.DC.IMemberInfo instance) : 
				base(instance)
		{
			// Called after the base constructor has already received the IMemberInfo; any virtual
			// read made by that constructor lands in the overrides here before a test could set a
			// delegate.
			InitializeStub();
		}
		
		/// <summary>Initializes the behavior for the stub instance members</summary>
		private void InitializeStub()
		{
		}
	
		/// <summary>Gets the instance behavior.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				// Falls back to the library's current behavior while the per-instance field is
				// null.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			set
			{
				// Assigning null returns this stub to the shared behavior on the next call.
				___instanceBehavior = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		
		/// <summary>Gets the instance observer.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			get
			{
				// Each override checks this result for null, so a missing observer just skips
				// notification.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			set
			{
				// Scoped to this one stub instance.
				___instanceObserver = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
		/// <summary>
		/// The same four-step dispatch as in StubFrameHelper, but over a helper built on an
		/// IMemberInfo.
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
				// Fetched again on every call, so attaching an observer between calls takes effect
				// immediately.
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// The declaring type is FentaniaHelperBase<IMemberInfo>, because this helper
					// wraps an IMemberInfo rather than a Frame. Observers filtering by type must
					// use that closed generic.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceType", true, typeof(global::System.Type));
					// Enter gets no arguments beyond the delegate, because a getter has no
					// parameters.
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				// Local copy so one delegate is both tested and invoked.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
				if ((func != null))
				{
					// An assigned delegate overrides CallBase completely.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// The real getter runs only when InstanceTypeGet is null and CallBase is
						// true.
						return base.InstanceType;
					}
					else
					{
						// The behavior receives this stub and the accessor name get_InstanceType.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoGuidWeakReferenceStructHelper, global::System.Type>(this, @"get_InstanceType");
					}
				}
			}
		}
		
		/// <summary>
		/// Follows the same order as InstanceType: observer, delegate, base, behavior.
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Bound with FentaniaHelperBase<IMemberInfo> as the declaring type, matching
					// the InstanceType getter above.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceTypeDefaultValue", true, typeof(object));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
				if ((func != null))
				{
					// For example, InstanceTypeDefaultValueGet = () => null makes this getter
					// return null even with CallBase true.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Reached only when no delegate is set and CallBase is true.
						return base.InstanceTypeDefaultValue;
					}
					else
					{
						// Last resort when neither a delegate nor CallBase applies.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoGuidWeakReferenceStructHelper, object>(this, @"get_InstanceTypeDefaultValue");
					}
				}
			}
		}
	}
}
namespace Fentania.Helpers.Fakes
{
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using System;

	/// <summary>Stub type of Fentania.Helpers.IMemberInfoHelper</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoHelper))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IMemberInfoHelper")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubIMemberInfoHelper : global::Fentania.Helpers.IMemberInfoHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.IMemberInfoHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			// Checked only on the fallback path of GetCriteriaEqualsTo, GetValue, SetValue and the
			// two getters.
			get
			{
				return ___callBase;
			}
			// True lets the real IMemberInfoHelper code handle any member whose delegate is still
			// null; members with a delegate ignore this flag.
			set
			{
				___callBase = value;
			}
		}
		/// <summary>
		/// Defaults to false, so a bare stub delegates every unset call to InstanceBehavior.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of IMemberInfoHelper.GetCriteriaEqualsTo(Object target, String pathToMemberOwner)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString;
		
		/// <summary>Sets the stub of IMemberInfoHelper.GetValue(Object obj)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> GetValueObject;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Sets the stub of IMemberInfoHelper.SetValue(Object obj, Object value)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object> SetValueObjectObject;
	
		/// <summary>Initializes a new instance</summary>
		public StubIMemberInfoHelper(global::DevExpress.ExpressApp.DC.IMemberInfo instance) : 
				base(instance)
		{
			// Runs after the base constructor has taken the IMemberInfo; delegates such as
			// GetValueObject can only be assigned after this constructor returns.
			InitializeStub();
		}
		
		/// <summary>Sets the stub of IMemberInfoHelper.GetCriteriaEqualsTo(Object target, String pathToMemberOwner)</summary>
		public override global::DevExpress.Data.Filtering.CriteriaOperator GetCriteriaEqualsTo(object target, string pathToMemberOwner)
		{
			// Read on each call, so the observer seen is the one current at that moment.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer != null)
			{
				// The delegate is built from the virtual method on this instance, so it resolves
				// to this override; invoking it later goes through the stub's dispatch again,
				// observer included.
				var stubCall = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator>(this.GetCriteriaEqualsTo);
				// Reports IMemberInfoHelper as the declaring type, unlike the getters, which
				// report FentaniaHelperBase<IMemberInfo>, and passes target and pathToMemberOwner
				// in parameter order.
				observer.Enter(typeof(global::Fentania.Helpers.IMemberInfoHelper), stubCall, target, pathToMemberOwner);
			}
			// Local copy so the same delegate is tested and called.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> func = this.GetCriteriaEqualsToObjectString;
			if ((func != null))
			{
				// Both arguments are forwarded unchanged; for example, a delegate (t, p) => null
				// makes every call return null whatever target is.
				return func(target, pathToMemberOwner);
			}
			else
			{
				// Only reached when GetCriteriaEqualsToObjectString is null.
				if (___callBase)
				{
					// Runs the real criteria construction with the same two arguments.
					return base.GetCriteriaEqualsTo(target, pathToMemberOwner);
				}
				else
				{
					// The name passed is the method name GetCriteriaEqualsTo, without the
					// parameter-type suffix carried by the delegate field's name.
					return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoHelper, global::DevExpress.Data.Filtering.CriteriaOperator>(this, @"GetCriteriaEqualsTo");
				}
			}
		}
		
		/// <summary>Sets the stub of IMemberInfoHelper.GetValue(Object obj)</summary>
		public override object GetValue(object obj)
		{
			// Same dispatch order as GetCriteriaEqualsTo, with one argument.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer != null)
			{
				// Bound to this override through virtual dispatch, so replaying it re-enters the
				// stub.
				var stubCall = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object>(this.GetValue);
				// The observer receives obj as the single argument after the delegate.
				observer.Enter(typeof(global::Fentania.Helpers.IMemberInfoHelper), stubCall, obj);
			}
			// Holds the test's replacement for GetValue, if any.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, object> func = this.GetValueObject;
			if ((func != null))
			{
				// For example, GetValueObject = o => 42 returns a boxed 42 for any obj, null
				// included.
				return func(obj);
			}
			else
			{
				if (___callBase)
				{
					// Real lookup through the base helper, reached only with no delegate and
					// CallBase true.
					return base.GetValue(obj);
				}
				else
				{
					// Passes the plain method name GetValue to the behavior.
					return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoHelper, object>(this, @"GetValue");
				}
			}
		}
		
		/// <summary>Initializes the behavior for the stub instance members</summary>
		private void InitializeStub()
		{
		}
	
		/// <summary>Gets the instance behavior.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				// A null per-instance field means the library's current behavior is used.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			set
			{
				// Changes only this stub's fallback, read again on every call.
				___instanceBehavior = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		
		/// <summary>Gets the instance observer.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			get
			{
				// Null-checked by each member before Enter is called.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			set
			{
				___instanceObserver = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
		/// <summary>
		/// Reports FentaniaHelperBase&lt;IMemberInfo&gt; as its declaring type, unlike the public
		/// methods of this class.
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Binds the InstanceType getter on FentaniaHelperBase<IMemberInfo> for the
					// observer, the same declaring type used for every IMemberInfo helper stub.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceType", true, typeof(global::System.Type));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				// An assigned delegate takes priority over CallBase.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
				if ((func != null))
				{
					return func();
				}
				else
				{
					if (___callBase)
					{
						// The real getter runs only when no delegate is set and CallBase is true.
						return base.InstanceType;
					}
					else
					{
						// Fallback with the accessor name get_InstanceType.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoHelper, global::System.Type>(this, @"get_InstanceType");
					}
				}
			}
		}
		
		/// <summary>
		/// Same order again: observer, delegate, base, behavior.
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Binds this getter under the same declaring type as InstanceType.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceTypeDefaultValue", true, typeof(object));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
				if ((func != null))
				{
					// Returns the delegate's value as is, null included.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Real getter, reached when no delegate is set and CallBase is true.
						return base.InstanceTypeDefaultValue;
					}
					else
					{
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoHelper, object>(this, @"get_InstanceTypeDefaultValue");
					}
				}
			}
		}
		
		/// <summary>Sets the stub of IMemberInfoHelper.SetValue(Object obj, Object value)</summary>
		public override void SetValue(object obj, object value)
		{
			// SetValue follows the same order as the other members, but has no result to return.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer != null)
			{
				// Built from the virtual SetValue, so invoking it from the observer runs this
				// override again.
				var stubCall = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object>(this.SetValue);
				// obj and value are passed to Enter in parameter order, so an observer can tell
				// which object was written and with what.
				observer.Enter(typeof(global::Fentania.Helpers.IMemberInfoHelper), stubCall, obj, value);
			}
			// Holds the test's replacement for SetValue, if any.
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, object> func = this.SetValueObjectObject;
			if ((func != null))
			{
				// For example, SetValueObjectObject = (o, v) => captured = v records the value and
				// leaves obj untouched.
				func(obj, value);
			}
			else
			{
				// Without a delegate, CallBase decides between the real setter and the behavior.
				if (___callBase)
				{
					// Forwards both arguments to the real SetValue.
					base.SetValue(obj, value);
				}
				else
				{
					((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIMemberInfoHelper>(this, @"SetValue");
				}
			}
		}
	}
}
namespace Fentania.Helpers.Fakes
{
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using System;

	/// <summary>Stub type of Fentania.Helpers.IMemberInfoXPWeakReferenceHelper</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IMemberInfoXPWeakReferenceHelper")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubIMemberInfoXPWeakReferenceHelper : global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.IMemberInfoXPWeakReferenceHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			// Consulted only when the member being called has no delegate.
			get
			{
				return ___callBase;
			}
			// True lets members without a delegate run the real IMemberInfoXPWeakReferenceHelper
			// code.
			set
			{
				___callBase = value;
			}
		}
		/// <summary>
		/// False by default, so no base member runs without an explicit opt-in.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
	
		/// <summary>Initializes a new instance</summary>
		public StubIMemberInfoXPWeakReferenceHelper(global::DevExpress.ExpressApp.DC.IMemberInfo instance) : 
				base(instance)
		{
			// Runs once the base constructor has taken the IMemberInfo; delegate fields are still
			// null at this point.
			InitializeStub();
		}
		
		/// <summary>Initializes the behavior for the stub instance members</summary>
		private void InitializeStub()
		{
		}
	
		/// <summary>Gets the instance behavior.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				// Uses the per-instance behavior if set, else the library's current one.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			set
			{
				___instanceBehavior = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		
		/// <summary>Gets the instance observer.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			get
			{
				// Per-instance observer first, then the library's current one; the result may
				// still be null.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			set
			{
				___instanceObserver = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
		/// <summary>
		/// Dispatches like the getters in the other stubs of this namespace.
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
				// Read fresh on every call.
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Observers see FentaniaHelperBase<IMemberInfo> as the declaring type here too,
					// so calls from different IMemberInfo helper stubs look alike unless the
					// observer also checks the stub instance.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceType", true, typeof(global::System.Type));
					// Notification happens before any stubbed or real code runs.
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				// Single read of the delegate field so the test and the call agree.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
				if ((func != null))
				{
					// For example, InstanceTypeGet = () => typeof(object) returns typeof(object)
					// no matter what CallBase says.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Real getter, used only when no delegate is set and CallBase is true.
						return base.InstanceType;
					}
					else
					{
						// Fallback with the accessor name get_InstanceType.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoXPWeakReferenceHelper, global::System.Type>(this, @"get_InstanceType");
					}
				}
			}
		}
		
		/// <summary>
		/// Same dispatch order as InstanceType, returning object.
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Bound under FentaniaHelperBase<IMemberInfo>, as every getter in this stub
					// is.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceTypeDefaultValue", true, typeof(object));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
				if ((func != null))
				{
					// A delegate's result, including null, is returned as is.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Real getter when CallBase is true and no delegate is set.
						return base.InstanceTypeDefaultValue;
					}
					else
					{
						// Behavior fallback, named get_InstanceTypeDefaultValue.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoXPWeakReferenceHelper, object>(this, @"get_InstanceTypeDefaultValue");
					}
				}
			}
		}
	}
}
namespace Fentania.Helpers.Fakes
{
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using System;

	/// <summary>Stub type of Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IMemberInfoXPWeakReferenceStructHelper")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubIMemberInfoXPWeakReferenceStructHelper : global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Helpers.IMemberInfoXPWeakReferenceStructHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			// Only read after a member finds its delegate field null.
			get
			{
				return ___callBase;
			}
			// True routes members without a delegate to the real
			// IMemberInfoXPWeakReferenceStructHelper code.
			set
			{
				___callBase = value;
			}
		}
		/// <summary>
		/// Defaults to false.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.Dispose(Boolean disposing)</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DisposeCore01;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> InstanceTypeGet;
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
	
		/// <summary>Initializes a new instance</summary>
		public StubIMemberInfoXPWeakReferenceStructHelper(global::DevExpress.ExpressApp.DC.IMemberInfo instance) : 
				base(instance)
		{
			// Follows the base constructor; any virtual getter read by that constructor sees null
			// delegates and CallBase false here.
			InitializeStub();
		}
		
		/// <summary>Initializes the behavior for the stub instance members</summary>
		private void InitializeStub()
		{
		}
	
		/// <summary>Gets the instance behavior.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				// Falls back to the library's current behavior while no instance behavior is set.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			set
			{
				___instanceBehavior = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
		
		/// <summary>Gets the instance observer.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			get
			{
				// Null-checked in each override before notification.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			set
			{
				___instanceObserver = value;
			}
		}
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
		/// <summary>
		/// Same dispatch as the other IMemberInfo helper stubs.
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Bound to the base getter, so replaying this call through the observer
					// reaches FentaniaHelperBase code rather than this override.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceType", true, typeof(global::System.Type));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				// An assigned InstanceTypeGet overrides CallBase.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type> func = this.InstanceTypeGet;
				if ((func != null))
				{
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Real getter, reached only without a delegate and with CallBase true.
						return base.InstanceType;
					}
					else
					{
						// Fallback named get_InstanceType.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoXPWeakReferenceStructHelper, global::System.Type>(this, @"get_InstanceType");
					}
				}
			}
		}
		
		/// <summary>
		/// Observer, delegate, base, behavior, in that order.
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
				if (observer != null)
				{
					// Bound to the InstanceTypeDefaultValue getter with
					// FentaniaHelperBase<IMemberInfo> as its declaring type.
					var stubCall = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), @"InstanceTypeDefaultValue", true, typeof(object));
					observer.Enter(typeof(global::Fentania.Utils.FentaniaHelperBase<global::DevExpress.ExpressApp.DC.IMemberInfo>), stubCall);
				}
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> func = this.InstanceTypeDefaultValueGet;
				if ((func != null))
				{
					// For example, InstanceTypeDefaultValueGet = () => "x" returns the string
					// regardless of CallBase.
					return func();
				}
				else
				{
					if (___callBase)
					{
						// Real getter when no delegate is set and CallBase is true.
						return base.InstanceTypeDefaultValue;
					}
					else
					{
						// The behavior gets this stub and get_InstanceTypeDefaultValue as the
						// final fallback.
						return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIMemberInfoXPWeakReferenceStructHelper, object>(this, @"get_InstanceTypeDefaultValue");
					}
				}
			}
		}
	}
}
