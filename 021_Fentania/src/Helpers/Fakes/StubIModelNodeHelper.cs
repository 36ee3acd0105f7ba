using System;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Utils;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.IModelNodeHelper`1
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(IModelNodeHelper<>))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelNodeHelper`1")]
	public class StubIModelNodeHelper<T> : IModelNodeHelper<T>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<IModelNodeHelper<T>>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub where T : IModelNode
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
		/// Defaults to false, so unconfigured members go to InstanceBehavior rather than the real
		/// helper code.
		/// </summary>
		private bool ___callBase;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// Stub type of Fentania.Helpers.IModelNodeHelper`1
		/// </summary>
		/// <param name="instance">The instance that will use the current stub.</param>
		public StubIModelNodeHelper(T instance) : base(instance)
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
				// A null field means "use the current default behavior", so clearing this property
				// restores the shared default rather than disabling stubbing.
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
				// A null field falls back to the current observer, so setting this to null does
				// not necessarily silence observation.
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
			// The observer is read through the IStubObservable interface, so when no instance
			// observer is set, the current observer from StubObservers is used instead.
			var observer_InstanceType = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceType != null)
			{
				// The property getter is bound as a delegate so the observer gets something it can
				// invoke or identify. The binding is declared against FentaniaHelperBase<T>, the
				// type that owns the overridden property.
				var callback_InstanceType = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(FentaniaHelperBase<T>), "InstanceType", true, typeof(global::System.Type));
				// The observer is told about every read before any value is chosen. Recording
				// therefore happens even when a delegate, the base or the default behavior
				// supplies the result.
				observer_InstanceType.Enter(typeof(FentaniaHelperBase<T>), callback_InstanceType);
			}
			// The delegate field is read once into a local, so a test that reassigns
			// InstanceTypeGet while this runs cannot cause a null call between the check and the
			// invoke.
			var fallback_InstanceType = this.InstanceTypeGet;
			// Resolution order is the user delegate first, then the real base implementation if
			// CallBase is set, and only then the stub behavior. A set delegate always wins over
			// CallBase.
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
				// With no delegate and CallBase off, the stub behavior decides the result.
				// Depending on the behavior in force, it may return a default or throw.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelNodeHelper<T>, global::System.Type>(this, "get_InstanceType");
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
			// This follows the same observer lookup as InstanceType, falling back to the current
			// observer when none is set on this instance.
			var observer_InstanceTypeDefaultValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceTypeDefaultValue != null)
			{
				var callback_InstanceTypeDefaultValue = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(FentaniaHelperBase<T>), "InstanceTypeDefaultValue", true, typeof(object));
				// The observer is notified before the value is produced, so an observer that
				// throws stops the read before any delegate or base code runs.
				observer_InstanceTypeDefaultValue.Enter(typeof(FentaniaHelperBase<T>), callback_InstanceTypeDefaultValue);
			}
			// The delegate is copied to a local so the null check and the call use the same
			// delegate.
			var fallback_InstanceTypeDefaultValue = this.InstanceTypeDefaultValueGet;
			// A set InstanceTypeDefaultValueGet overrides both CallBase and InstanceBehavior for
			// this property.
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
				// This is reached only when no delegate is set and CallBase is false. The member
				// name passed lets the behavior report which getter had no setup.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelNodeHelper<T>, object>(this, "get_InstanceTypeDefaultValue");
			}
			}
		}
	
	}
}
