using System;
using System.ComponentModel;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Utils;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.INotifyPropertyChangedHelper
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(INotifyPropertyChangedHelper))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of INotifyPropertyChangedHelper")]
	public class StubINotifyPropertyChangedHelper : INotifyPropertyChangedHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<INotifyPropertyChangedHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
	{
		/// <summary>
		/// Sets the stub of FentaniaHelperBase`1.get_InstanceType()
		/// </summary>
		public FakesDelegates.Func<global::System.Type> InstanceTypeGet;

		/// <summary>
		/// Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()
		/// </summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;

		/// <summary>
		/// Sets the stub of IDisposableHelper.Dispose()
		/// </summary>
		public FakesDelegates.Action Dispose01;

		/// <summary>
		/// Sets the stub of IDisposableHelper.DisposeCore()
		/// </summary>
		public FakesDelegates.Action DisposeCore01;

		/// <summary>
		/// False by default, so members without delegates use InstanceBehavior.
		/// </summary>
		private bool ___callBase;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// Stub type of Fentania.Helpers.INotifyPropertyChangedHelper
		/// </summary>
		/// <param name="instance">The instance that will use the current stub.</param>
		public StubINotifyPropertyChangedHelper(INotifyPropertyChanged instance) : base(instance)
		{
			// This runs after the base constructor has received the instance.
			this.InitializeStub();
		}

		/// <summary>
		/// Gets or sets a value that indicates if the base method should be called instead of the fallback behavior
		/// </summary>
		public bool CallBase
		{
			get
			{
				return this.___callBase;
			}

			set
			{
				this.___callBase = value;
			}
		}

		private void InitializeStub()
		{
		}

		/// <summary>
		/// Gets or sets the stub behavior when a method is invoked without any delegates being set.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
		{
			get
			{
				// An unset field yields the current default behavior, and assigning null restores
				// that default.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
			}

			set
			{
				this.___instanceBehavior = value;
			}
		}

		/// <summary>
		/// Gets or sets the observer that intercepts the arguments and return values of non-customized members.
		/// </summary>
		public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
		{
			get
			{
				// An unset field yields the current default observer, so null here does not turn
				// observation off.
				return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
			}

			set
			{
				this.___instanceObserver = value;
			}
		}
	
		/// <summary>
		/// Sets the stub of FentaniaHelperBase`1.get_InstanceType()
		/// </summary>
		protected override global::System.Type InstanceType
		{
			get
			{
			// This resolves the observer through IStubObservable, which falls back to the current
			// observer when none is set here.
			var observer_InstanceType = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceType != null)
			{
				// The binding targets FentaniaHelperBase<INotifyPropertyChanged>, the base that
				// declares InstanceType, so the observer sees the declaring type rather than the
				// stub.
				var callback_InstanceType = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(FentaniaHelperBase<INotifyPropertyChanged>), "InstanceType", true, typeof(global::System.Type));
				// Every read is reported before a value is chosen, whichever branch later supplies
				// it.
				observer_InstanceType.Enter(typeof(FentaniaHelperBase<INotifyPropertyChanged>), callback_InstanceType);
			}
			// The delegate is read once, so a concurrent reassignment cannot null it between the
			// check and the call.
			var fallback_InstanceType = this.InstanceTypeGet;
			// A set InstanceTypeGet takes precedence. CallBase only matters when it is null.
			if (fallback_InstanceType != null)
			{
				return fallback_InstanceType();
			}
			else if (this.___callBase)
			{
				// This runs the real helper code against the instance given to the constructor.
				return base.InstanceType;
			}
			else
			{
				// This is the last resort. The configured behavior may return a default value or
				// throw for the named getter.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubINotifyPropertyChangedHelper, global::System.Type>(this, "get_InstanceType");
			}
			}
		}
	
		/// <summary>
		/// Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()
		/// </summary>
		protected override object InstanceTypeDefaultValue
		{
			get
			{
			// The observer is looked up the same way as for InstanceType.
			var observer_InstanceTypeDefaultValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceTypeDefaultValue != null)
			{
				var callback_InstanceTypeDefaultValue = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(FentaniaHelperBase<INotifyPropertyChanged>), "InstanceTypeDefaultValue", true, typeof(object));
				// Notification happens first, so an observer that throws aborts the read.
				observer_InstanceTypeDefaultValue.Enter(typeof(FentaniaHelperBase<INotifyPropertyChanged>), callback_InstanceTypeDefaultValue);
			}
			var fallback_InstanceTypeDefaultValue = this.InstanceTypeDefaultValueGet;
			// The order is delegate, then base when CallBase is true, then InstanceBehavior.
			if (fallback_InstanceTypeDefaultValue != null)
			{
				return fallback_InstanceTypeDefaultValue();
			}
			else if (this.___callBase)
			{
				return base.InstanceTypeDefaultValue;
			}
			else
			{
				// This is reached only without a delegate and with CallBase false.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubINotifyPropertyChangedHelper, object>(this, "get_InstanceTypeDefaultValue");
			}
			}
		}
	
	}
}
