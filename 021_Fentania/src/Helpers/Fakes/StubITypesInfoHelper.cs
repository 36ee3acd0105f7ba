using System;
using DevExpress.ExpressApp.DC;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Utils;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.ITypesInfoHelper
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(ITypesInfoHelper))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ITypesInfoHelper")]
	public class StubITypesInfoHelper : ITypesInfoHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<ITypesInfoHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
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
		/// Defaults to false, so unset members go to InstanceBehavior.
		/// </summary>
		private bool ___callBase;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// Stub type of Fentania.Helpers.ITypesInfoHelper
		/// </summary>
		/// <param name="instance">The instance that will use the current stub.</param>
		public StubITypesInfoHelper(ITypesInfo instance) : base(instance)
		{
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
				// Unset means the current default behavior applies.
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
				// Unset means the current default observer applies.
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
			// Without an instance observer, the current observer is consulted.
			var observer_InstanceType = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceType != null)
			{
				// The getter is bound against FentaniaHelperBase<ITypesInfo>, the declaring type,
				// for the observer's callback.
				var callback_InstanceType = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(FentaniaHelperBase<ITypesInfo>), "InstanceType", true, typeof(global::System.Type));
				// Every read is reported first, whichever branch answers it.
				observer_InstanceType.Enter(typeof(FentaniaHelperBase<ITypesInfo>), callback_InstanceType);
			}
			// The field is captured once so a reassignment during the call cannot slip in between.
			var fallback_InstanceType = this.InstanceTypeGet;
			// A set InstanceTypeGet overrides CallBase and the behavior.
			if (fallback_InstanceType != null)
			{
				return fallback_InstanceType();
			}
			else if (this.___callBase)
			{
				// This runs the real implementation over the instance passed to the constructor.
				return base.InstanceType;
			}
			else
			{
				// This is the final fallback. The behavior may return a default or throw, naming
				// this getter.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubITypesInfoHelper, global::System.Type>(this, "get_InstanceType");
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
			// The observer lookup is the same as for InstanceType.
			var observer_InstanceTypeDefaultValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceTypeDefaultValue != null)
			{
				var callback_InstanceTypeDefaultValue = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(FentaniaHelperBase<ITypesInfo>), "InstanceTypeDefaultValue", true, typeof(object));
				// An observer that throws here prevents the value from being produced.
				observer_InstanceTypeDefaultValue.Enter(typeof(FentaniaHelperBase<ITypesInfo>), callback_InstanceTypeDefaultValue);
			}
			var fallback_InstanceTypeDefaultValue = this.InstanceTypeDefaultValueGet;
			// The order is delegate, then base if CallBase, then InstanceBehavior.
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
				// This is reached only with no delegate and CallBase false.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubITypesInfoHelper, object>(this, "get_InstanceTypeDefaultValue");
			}
			}
		}
	
	}
}
