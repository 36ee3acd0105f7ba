using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Helpers.Fakes
{
	using Microsoft.QualityTools.Testing.Fakes;
	using Microsoft.QualityTools.Testing.Fakes.Stubs;
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.ExpressApp.Actions;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.SystemModule;
	
	
	/// <summary>Stub type for Fentania.Helpers.ObjectMethodActionsViewControllerHelper</summary>
	[StubClass(typeof(ObjectMethodActionsViewControllerHelper))]
	[DebuggerDisplay("Stub of ObjectMethodActionsViewControllerHelper")]
	[DebuggerNonUserCode]
	public class StubObjectMethodActionsViewControllerHelper : ObjectMethodActionsViewControllerHelper, IStub<ObjectMethodActionsViewControllerHelper>, IStub, IStubObservable, IPartialStub
	{
		/// <summary>
		/// This flag is checked after the delegate and before the behavior. While a delegate is
		/// assigned, the flag has no effect; it starts false.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>
		/// A null field is not returned as is. The getter substitutes the behavior current for the
		/// test context.
		/// </summary>
		private IStubBehavior ___instanceBehavior;
		
		/// <summary>
		/// A null field likewise yields the observer current for the test context, which the
		/// getters test for null.
		/// </summary>
		private IStubObserver ___instanceObserver;
		
		/// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
		public bool CallBase
		{
			get
			{
				return ___callBase;
			}
			set
			{
				___callBase = value;
			}
		}
		
		/// <summary>Sets the stub of ObjectMethodActionsViewController.Dispose()</summary>
		public FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
		public FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public FakesDelegates.Func<Type> InstanceTypeGet;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Initializes a new instance</summary>
		public StubObjectMethodActionsViewControllerHelper(ObjectMethodActionsViewController instance) : 
				base(instance)
		{
			// The controller is handed to the base constructor before this runs. Overrides read
			// during base construction therefore see only the defaults.
			this.InitializeStub();
		}
		
		/// <summary>Initializes the stub type</summary>
		private void InitializeStub()
		{
		}
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		protected override System.Type InstanceType
		{
			get
			{
				var stubBinder = ((IStubObservable)(this)).InstanceObserver;
				// The observer sees the call before the answer is picked, so it logs reads that a
				// delegate or the base then serves.
				if ((stubBinder != null))
				{
					// The property is bound on
					// FentaniaHelperBase<ObjectMethodActionsViewController>, its declaring type,
					// so the observer files the call there.
					FakesDelegates.Func<Type> stubDelegate = (FakesDelegates.Func<Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController>), "InstanceType", true, typeof(Type)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController>), stubDelegate);
				}
				if ((this.InstanceTypeGet != null))
				{
					return this.InstanceTypeGet();
				}
				if (this.___callBase)
				{
					return base.InstanceType;
				}
				// This is the last resort, with no delegate and CallBase false. The result, or the
				// exception thrown, comes from the behavior in force.
				return ((IStub)(this)).InstanceBehavior.Result<StubObjectMethodActionsViewControllerHelper, System.Type>(this, "get_InstanceType");
			}
		}
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
				var stubBinder = ((IStubObservable)(this)).InstanceObserver;
				if ((stubBinder != null))
				{
					// The notification is built the same way as for InstanceType, with object as
					// the property type.
					FakesDelegates.Func<object> stubDelegate = (FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController>), "InstanceTypeDefaultValue", true, typeof(object)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController>), stubDelegate);
				}
				if ((this.InstanceTypeDefaultValueGet != null))
				{
					return this.InstanceTypeDefaultValueGet();
				}
				if (this.___callBase)
				{
					return base.InstanceTypeDefaultValue;
				}
				return ((IStub)(this)).InstanceBehavior.Result<StubObjectMethodActionsViewControllerHelper, object>(this, "get_InstanceTypeDefaultValue");
			}
		}
		
		/// <summary>Gets or sets the stub behavior</summary>
		public IStubBehavior InstanceBehavior
		{
			get
			{
				return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
			}
			set
			{
				___instanceBehavior = value;
			}
		}
		
		/// <summary>Gets or sets the stub observer</summary>
		public IStubObserver InstanceObserver
		{
			get
			{
				return StubObservers.GetValueOrCurrent(___instanceObserver);
			}
			set
			{
				___instanceObserver = value;
			}
		}
	}
}
