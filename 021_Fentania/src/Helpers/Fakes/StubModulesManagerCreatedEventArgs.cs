namespace Fentania.Helpers.Fakes
{
	using Microsoft.QualityTools.Testing.Fakes;
	using Microsoft.QualityTools.Testing.Fakes.Stubs;
	using System.Diagnostics;
	using System.Windows.Forms;
	using DevExpress.ExpressApp;
	
	
	/// <summary>Stub type for Fentania.Helpers.ModulesManagerCreatedEventArgs</summary>
	[StubClass(typeof(ModulesManagerCreatedEventArgs))]
	[DebuggerDisplay("Stub of ModulesManagerCreatedEventArgs")]
	[DebuggerNonUserCode]
	public class StubModulesManagerCreatedEventArgs : ModulesManagerCreatedEventArgs, IStub<ModulesManagerCreatedEventArgs>, IStub, IStubObservable, IPartialStub
	{
		private bool ___callBase;
		
		/// <summary>
		/// Null means unset, and the getter then falls back to the behavior current for the test
		/// context.
		/// </summary>
		private IStubBehavior ___instanceBehavior;
		
		/// <summary>
		/// When unset, the observer current for the test context is returned, and that may be null.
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
		
		/// <summary>Initializes a new instance</summary>
		public StubModulesManagerCreatedEventArgs(ApplicationModulesManager modulesManager) : 
				base(modulesManager)
		{
			// The manager goes straight to the base constructor. The stub keeps no state of its
			// own beyond these three fields.
			this.InitializeStub();
		}
		
		/// <summary>Initializes the stub type</summary>
		private void InitializeStub()
		{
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
