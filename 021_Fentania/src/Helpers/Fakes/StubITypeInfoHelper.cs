using System;
using DevExpress.ExpressApp.DC;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Utils;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.ITypeInfoHelper
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(ITypeInfoHelper))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of ITypeInfoHelper")]
	public class StubITypeInfoHelper : ITypeInfoHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<ITypeInfoHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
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
		/// Off by default, so the real base code runs only on request.
		/// </summary>
		private bool ___callBase;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// Stub type of Fentania.Helpers.ITypeInfoHelper
		/// </summary>
		/// <param name="instance">The instance that will use the current stub.</param>
		public StubITypeInfoHelper(ITypeInfo instance) : base(instance)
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
				// A null field falls back to the current default behavior.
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
				// A null field falls back to the current default observer.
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
			// With no observer set on this stub, the current observer is used.
			var observer_InstanceType = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceType != null)
			{
				// The observer gets the getter bound as a delegate declared on
				// FentaniaHelperBase<ITypeInfo>, the type owning the property.
				var callback_InstanceType = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(FentaniaHelperBase<ITypeInfo>), "InstanceType", true, typeof(global::System.Type));
				// Each read is recorded before resolution, even if the delegate later throws.
				observer_InstanceType.Enter(typeof(FentaniaHelperBase<ITypeInfo>), callback_InstanceType);
			}
			// A single read of the field keeps the check and the invoke consistent.
			var fallback_InstanceType = this.InstanceTypeGet;
			// The delegate wins over CallBase. To reach the real implementation, leave
			// InstanceTypeGet null and set CallBase.
			if (fallback_InstanceType != null)
			{
				return fallback_InstanceType();
			}
			else if (this.___callBase)
			{
				return base.InstanceType;
			}
			else
			{
				// With nothing configured, the stub behavior decides whether to return a default
				// or throw.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubITypeInfoHelper, global::System.Type>(this, "get_InstanceType");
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
			// The observer is resolved the same way as for InstanceType.
			var observer_InstanceTypeDefaultValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceTypeDefaultValue != null)
			{
				var callback_InstanceTypeDefaultValue = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(FentaniaHelperBase<ITypeInfo>), "InstanceTypeDefaultValue", true, typeof(object));
				// The observer is entered before any value source runs.
				observer_InstanceTypeDefaultValue.Enter(typeof(FentaniaHelperBase<ITypeInfo>), callback_InstanceTypeDefaultValue);
			}
			var fallback_InstanceTypeDefaultValue = this.InstanceTypeDefaultValueGet;
			// Precedence is delegate, base, behavior, in that order.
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
				// This is used only when there is no delegate and CallBase is false.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubITypeInfoHelper, object>(this, "get_InstanceTypeDefaultValue");
			}
			}
		}
	
	}
}
