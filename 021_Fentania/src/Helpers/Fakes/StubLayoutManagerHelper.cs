using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.Utils;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.LayoutManagerHelper
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(LayoutManagerHelper))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of LayoutManagerHelper")]
	public class StubLayoutManagerHelper : LayoutManagerHelper, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<LayoutManagerHelper>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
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
		/// False by default, so the real helper code is used only when a test opts in.
		/// </summary>
		private bool ___callBase;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

		/// <summary>
		/// Stub type of Fentania.Helpers.LayoutManagerHelper
		/// </summary>
		/// <param name="instance">The instance that will use the current stub.</param>
		public StubLayoutManagerHelper(LayoutManager instance) : base(instance)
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
				// A null field resolves to the current default behavior.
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
				// A null field resolves to the current default observer, so null does not disable
				// observation.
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
		protected override Type InstanceType
		{
			get
			{
			// When no instance observer is set, the current observer is used.
			var observer_InstanceType = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_InstanceType != null)
			{
				// The binding is declared on FentaniaHelperBase<LayoutManager>, which owns the
				// overridden property.
				var callback_InstanceType = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type>), this, typeof(FentaniaHelperBase<LayoutManager>), "InstanceType", true, typeof(global::System.Type));
				// Each read is reported before any value source runs.
				observer_InstanceType.Enter(typeof(FentaniaHelperBase<LayoutManager>), callback_InstanceType);
			}
			// The field is captured once so the check and the call agree.
			var fallback_InstanceType = this.InstanceTypeGet;
			// The delegate has precedence. CallBase is consulted only when InstanceTypeGet is
			// null.
			if (fallback_InstanceType != null)
			{
				return fallback_InstanceType();
			}
			else if (this.___callBase)
			{
				// This calls LayoutManagerHelper's real getter for the LayoutManager passed in.
				return base.InstanceType;
			}
			else
			{
				// This is the last resort. The stub behavior returns a default or throws for this
				// getter.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubLayoutManagerHelper, global::System.Type>(this, "get_InstanceType");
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
				var callback_InstanceTypeDefaultValue = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object>), this, typeof(FentaniaHelperBase<LayoutManager>), "InstanceTypeDefaultValue", true, typeof(object));
				// Notification comes first, so an observer that throws stops the read.
				observer_InstanceTypeDefaultValue.Enter(typeof(FentaniaHelperBase<LayoutManager>), callback_InstanceTypeDefaultValue);
			}
			var fallback_InstanceTypeDefaultValue = this.InstanceTypeDefaultValueGet;
			// Precedence is delegate, then base when CallBase is true, then the behavior.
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
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubLayoutManagerHelper, object>(this, "get_InstanceTypeDefaultValue");
			}
			}
		}
	
	}
}
