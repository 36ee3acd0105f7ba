using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania;
using Fentania.Utils;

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
	using Fentania.Utils;
	using Fentania;
	
	
	/// <summary>Stub type for Fentania.Helpers.ProxyCollectionHelper</summary>
	[StubClass(typeof(ProxyCollectionHelper))]
	[DebuggerDisplay("Stub of ProxyCollectionHelper")]
	[DebuggerNonUserCode]
	public class StubProxyCollectionHelper : ProxyCollectionHelper, IStub<ProxyCollectionHelper>, IStub, IStubObservable, IPartialStub
	{
		/// <summary>
		/// The flag is read by both getter overrides after the delegate check. Its default of false
		/// leaves unanswered reads to the behavior.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>
		/// Null means unset. The getter then returns the behavior current for the test context.
		/// </summary>
		private IStubBehavior ___instanceBehavior;
		
		/// <summary>
		/// Null means unset, and the getter returns the observer current for the test context. That
		/// observer can be null, which the getters test for.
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
		
		/// <summary>Sets the stub of ProxyCollection.Dispose()</summary>
		public FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
		public FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public FakesDelegates.Func<Type> InstanceTypeGet;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Initializes a new instance</summary>
		public StubProxyCollectionHelper(ProxyCollection instance) : 
				base(instance)
		{
			// This runs once the base constructor has finished. Overrides it reads meanwhile see
			// no delegate and CallBase false.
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
				// The observer is informed before any answer is chosen. It records reads even when
				// a delegate or the base provides the value.
				var stubBinder = ((IStubObservable)(this)).InstanceObserver;
				if ((stubBinder != null))
				{
					// The property is bound on FentaniaHelperBase<ProxyCollection>, the declaring
					// type, so the observer sees the call under that type.
					FakesDelegates.Func<Type> stubDelegate = (FakesDelegates.Func<Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ProxyCollection>), "InstanceType", true, typeof(Type)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ProxyCollection>), stubDelegate);
				}
				// The delegate wins over CallBase and the behavior.
				if ((this.InstanceTypeGet != null))
				{
					return this.InstanceTypeGet();
				}
				if (this.___callBase)
				{
					return base.InstanceType;
				}
				// This is reached only when no delegate is set and CallBase is false. The behavior
				// in force returns a value or throws.
				return ((IStub)(this)).InstanceBehavior.Result<StubProxyCollectionHelper, System.Type>(this, "get_InstanceType");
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
					FakesDelegates.Func<object> stubDelegate = (FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ProxyCollection>), "InstanceTypeDefaultValue", true, typeof(object)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.ExpressApp.ProxyCollection>), stubDelegate);
				}
				if ((this.InstanceTypeDefaultValueGet != null))
				{
					return this.InstanceTypeDefaultValueGet();
				}
				if (this.___callBase)
				{
					return base.InstanceTypeDefaultValue;
				}
				return ((IStub)(this)).InstanceBehavior.Result<StubProxyCollectionHelper, object>(this, "get_InstanceTypeDefaultValue");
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
