using System;
using DevExpress.Xpo;

namespace Fentania.Helpers.Fakes
{
	using Microsoft.QualityTools.Testing.Fakes;
	using Microsoft.QualityTools.Testing.Fakes.Stubs;
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.Xpo;
	
	
	/// <summary>Stub type for Fentania.Helpers.PersistentBaseHelper</summary>
	[StubClass(typeof(PersistentBaseHelper))]
	[DebuggerDisplay("Stub of PersistentBaseHelper")]
	[DebuggerNonUserCode]
	public class StubPersistentBaseHelper : PersistentBaseHelper, IStub<PersistentBaseHelper>, IStub, IStubObservable, IPartialStub
	{
		/// <summary>
		/// The getters try the delegate, then this flag, then the behavior, in that order. It is
		/// false until a test sets it.
		/// </summary>
		private bool ___callBase;
		
		/// <summary>
		/// When this is null, the getter returns the behavior current for the test context.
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
		
		/// <summary>Sets the stub of PersistentBase.Dispose()</summary>
		public FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
		public FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public FakesDelegates.Func<Type> InstanceTypeGet;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Initializes a new instance</summary>
		public StubPersistentBaseHelper(PersistentBase instance) : 
				base(instance)
		{
			// This runs after base(instance). An overridden property read by the base constructor
			// finds nothing configured yet and goes to the behavior.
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
				// Notification comes first, so every read reaches the observer whichever branch
				// then answers.
				var stubBinder = ((IStubObservable)(this)).InstanceObserver;
				if ((stubBinder != null))
				{
					// The property is bound on FentaniaHelperBase<PersistentBase>, the type that
					// declares it, rather than on the stub.
					FakesDelegates.Func<Type> stubDelegate = (FakesDelegates.Func<Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.PersistentBase>), "InstanceType", true, typeof(Type)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.PersistentBase>), stubDelegate);
				}
				// A set delegate overrides CallBase.
				if ((this.InstanceTypeGet != null))
				{
					return this.InstanceTypeGet();
				}
				if (this.___callBase)
				{
					return base.InstanceType;
				}
				// This is reached only without a delegate and with CallBase false; the behavior
				// supplies the value or throws.
				return ((IStub)(this)).InstanceBehavior.Result<StubPersistentBaseHelper, System.Type>(this, "get_InstanceType");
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
					FakesDelegates.Func<object> stubDelegate = (FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.PersistentBase>), "InstanceTypeDefaultValue", true, typeof(object)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<DevExpress.Xpo.PersistentBase>), stubDelegate);
				}
				if ((this.InstanceTypeDefaultValueGet != null))
				{
					return this.InstanceTypeDefaultValueGet();
				}
				if (this.___callBase)
				{
					return base.InstanceTypeDefaultValue;
				}
				return ((IStub)(this)).InstanceBehavior.Result<StubPersistentBaseHelper, object>(this, "get_InstanceTypeDefaultValue");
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
