using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Helpers.Fakes
{
	using Microsoft.QualityTools.Testing.Fakes;
	using Microsoft.QualityTools.Testing.Fakes.Stubs;
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.Data.Filtering;
	using DevExpress.ExpressApp.Actions;
	
	
	/// <summary>Stub type for Fentania.Helpers.ObjectHelper`1</summary>
	[StubClass(typeof(ObjectHelper<>))]
	[DebuggerDisplay("Stub of ObjectHelper`1")]
	[DebuggerNonUserCode]
	public class StubObjectHelper<T> : ObjectHelper<T>, IStub<ObjectHelper<T>>, IStub, IStubObservable, IPartialStub where T : class
	{
		/// <summary>
		/// The getters consult this flag only after finding no delegate. It is false by default, so
		/// the behavior answers unless a test sets it.
		/// </summary>
		private bool ___callBase;
		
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
		
		/// <summary>Sets the stub of IHelperBase`1.Dispose()</summary>
		public FakesDelegates.Action Dispose01;
		
		/// <summary>Sets the stub of Component.Dispose(bool disposing)</summary>
		public FakesDelegates.Action DisposeCore01;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceType()</summary>
		public FakesDelegates.Func<Type> InstanceTypeGet;
		
		/// <summary>Sets the stub of FentaniaHelperBase`1.get_InstanceTypeDefaultValue()</summary>
		public FakesDelegates.Func<object> InstanceTypeDefaultValueGet;
		
		/// <summary>Initializes a new instance</summary>
		public StubObjectHelper(T instance) : 
				base(instance)
		{
			// The base constructor runs first. Any overridden property it reads sees a null
			// delegate and CallBase false.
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
				// With no observer, no binding is built and the call goes unrecorded.
				if ((stubBinder != null))
				{
					// The binding is made on FentaniaHelperBase<T> closed over this stub's T.
					// Reads from stubs with different T are therefore recorded under different
					// types.
					FakesDelegates.Func<Type> stubDelegate = (FakesDelegates.Func<Type>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(Fentania.Utils.FentaniaHelperBase<T>), "InstanceType", true, typeof(Type)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<T>), stubDelegate);
				}
				// A delegate takes precedence over both CallBase and the behavior.
				if ((this.InstanceTypeGet != null))
				{
					return this.InstanceTypeGet();
				}
				if (this.___callBase)
				{
					return base.InstanceType;
				}
				// This runs only when no delegate is set and CallBase is false. The behavior
				// decides between a default value and an exception.
				return ((IStub)(this)).InstanceBehavior.Result<StubObjectHelper<T>, System.Type>(this, "get_InstanceType");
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
					// The same order applies as for InstanceType: the observer is notified first,
					// then the delegate, the base or the behavior answers.
					FakesDelegates.Func<object> stubDelegate = (FakesDelegates.Func<object>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(Fentania.Utils.FentaniaHelperBase<T>), "InstanceTypeDefaultValue", true, typeof(object)));
					stubBinder.Enter(typeof(Fentania.Utils.FentaniaHelperBase<T>), stubDelegate);
				}
				if ((this.InstanceTypeDefaultValueGet != null))
				{
					return this.InstanceTypeDefaultValueGet();
				}
				if (this.___callBase)
				{
					return base.InstanceTypeDefaultValue;
				}
				return ((IStub)(this)).InstanceBehavior.Result<StubObjectHelper<T>, object>(this, "get_InstanceTypeDefaultValue");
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
