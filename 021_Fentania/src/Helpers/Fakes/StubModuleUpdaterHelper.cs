using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;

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
	using DevExpress.ExpressApp.Updating;
	
	
	/// <summary>Stub type for Fentania.Helpers.ModuleUpdaterHelper</summary>
	[StubClass(typeof(ModuleUpdaterHelper))]
	[DebuggerDisplay("Stub of ModuleUpdaterHelper")]
	[DebuggerNonUserCode]
	public class StubModuleUpdaterHelper : ModuleUpdaterHelper, IStub<ModuleUpdaterHelper>, IStub, IStubObservable, IPartialStub
	{
		/// <summary>
		/// Each getter override chooses its answer in a fixed order: the delegate first, then this
		/// flag, then the behavior. The flag is false by default, so a getter with no delegate
		/// falls to the behavior unless a test turns this on.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>
		/// Null means unset. The InstanceBehavior getter then returns the behavior current for the
		/// test context instead.
		/// </summary>
		private IStubBehavior ___instanceBehavior;
		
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
		
		/// <summary>Sets the stub of ModuleUpdater.Dispose()</summary>
		public FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
		public FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public FakesDelegates.Func<Type> InstanceTypeGet;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Initializes a new instance</summary>
		public StubModuleUpdaterHelper(ModuleUpdater instance) : 
				base(instance)
		{
			// This runs after the base constructor. If that constructor reads an overridden
			// property, the override finds no delegate and CallBase still false, so the behavior
			// answers.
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
				// The observer is told of the read before any answer is chosen. It therefore
				// records every call, even when a delegate or the base supplies the value.
				var stubBinder = ((IStubObservable)(this)).InstanceObserver;
				if ((stubBinder != null))
				{
					// The property is bound on FentaniaHelperBase<ModuleUpdater>, the type that
					// declares it. The observer sees the call under that type, not under the stub.
					FakesDelegates.Func<Type> stubDelegate = (FakesDelegates.Func<Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.ModuleUpdater>), "InstanceType", true, typeof(Type)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.ModuleUpdater>), stubDelegate);
				}
				// An assigned delegate wins over CallBase, so setting CallBase alone changes
				// nothing while this is set.
				if ((this.InstanceTypeGet != null))
				{
					return this.InstanceTypeGet();
				}
				if (this.___callBase)
				{
					return base.InstanceType;
				}
				// This is reached only with no delegate and CallBase false. Whether a default
				// comes back or an exception is thrown depends on the behavior in force.
				return ((IStub)(this)).InstanceBehavior.Result<StubModuleUpdaterHelper, System.Type>(this, "get_InstanceType");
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
					FakesDelegates.Func<object> stubDelegate = (FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.ModuleUpdater>), "InstanceTypeDefaultValue", true, typeof(object)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.Updating.ModuleUpdater>), stubDelegate);
				}
				if ((this.InstanceTypeDefaultValueGet != null))
				{
					return this.InstanceTypeDefaultValueGet();
				}
				if (this.___callBase)
				{
					return base.InstanceTypeDefaultValue;
				}
				return ((IStub)(this)).InstanceBehavior.Result<StubModuleUpdaterHelper, object>(this, "get_InstanceTypeDefaultValue");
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
