namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelViewsRelationV2Independent</summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelViewsRelationV2Independent")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelViewsRelationV2Independent))]
    public class StubIModelViewsRelationV2Independent : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelViewsRelationV2Independent>, global::Fentania.Model.IModelViewsRelationV2Independent, global::Fentania.Model.IModelViewsRelationV2Base
    {
        /// <summary>Sets the stub of IModelViewsRelationV2Base.DisplayProperty</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayPropertyGet;

        /// <summary>Sets the stub of IModelViewsRelationV2Base.RelationType</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationTypeGet;

        /// <summary>Initializes a new instance of the <see cref="StubIModelViewsRelationV2Independent"/> class.</summary>
        public StubIModelViewsRelationV2Independent()
        {
        }

        /// <summary>Gets the value of IModelViewsRelationV2Base.DisplayProperty</summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.DisplayProperty
        {
            get
            {
                // The observer is looked up on every call, so one attached after construction
                // still sees later reads; when none is attached, the call is not reported.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver memberObserver = (this as global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable).InstanceObserver;
                // Hands the observer the interface type and a delegate bound to this property's
                // getter, identifying which member was entered.
                if (memberObserver != null) memberObserver.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), (global::System.Delegate)(object)((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "DisplayProperty", true, typeof(string))));
                // Reading the field into a local means the null check and the invocation use the
                // same delegate even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.DisplayPropertyGet;
                if ((object)func != null) return func.Invoke();
                // With no delegate assigned, the value comes from InstanceBehavior, which is given
                // this stub and the accessor name get_DisplayProperty.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewsRelationV2Independent, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_DisplayProperty");
            }
        }

        /// <summary>Gets the value of IModelViewsRelationV2Base.RelationType</summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.RelationType
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver memberObserver = (this as global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable).InstanceObserver;
                if (memberObserver != null) memberObserver.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), (global::System.Delegate)(object)((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "RelationType", true, typeof(string))));
                // Follows the same order as DisplayProperty: observer first, then RelationTypeGet.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.RelationTypeGet;
                if ((object)func != null) return func.Invoke();
                // Reached only when RelationTypeGet is null; the instance behavior receives the
                // accessor name get_RelationType.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewsRelationV2Independent, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_RelationType");
            }
        }
    }
}
