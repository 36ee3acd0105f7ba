/*
 * Stands in for IModelViewsRelationV2Base in tests, where DisplayProperty and RelationType are
 * both read-only strings. A test sets DisplayPropertyGet or RelationTypeGet to choose what each
 * property returns. Each get reports itself to the instance observer if one is set, then runs the
 * delegate or, when it is null, defers to the stub's instance behavior. With no setters there is
 * no attach step, so values never come from a shared holder and depend only on the delegate or the
 * behavior.
 */
namespace Fentania.Model.Fakes
{
    using System;
    
    
    /// <summary>Stub type of Fentania.Model.IModelViewsRelationV2Base </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelViewsRelationV2Base))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelViewsRelationV2Base")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelViewsRelationV2Base : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelViewsRelationV2Base>, global::Fentania.Model.IModelViewsRelationV2Base {
        
        /// <summary>Sets the stub of IModelViewsRelationV2Base.DisplayProperty()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DisplayPropertyGet;
        
        /// <summary>Sets the stub of IModelViewsRelationV2Base.RelationType()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RelationTypeGet;
        
        /// <summary>Initializes a new instance</summary>
        public StubIModelViewsRelationV2Base() {
        }
        
        /// <summary>
        /// Explicit interface getter only; with no attach step, a null DisplayPropertyGet always
        /// leads to the behavior's result.
        /// </summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.DisplayProperty {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // true in BindProperty selects the getter, the only accessor this property
                    // has.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "DisplayProperty", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), call);
                }
                // Read once into a local so the check and the call use the same delegate.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.DisplayPropertyGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // Falls back to the behavior under get_DisplayProperty; what comes back is up
                    // to the behavior configured on this instance.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewsRelationV2Base, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_DisplayProperty");
                }
            }
        }
        
        /// <summary>
        /// Same layout as DisplayProperty, using RelationTypeGet.
        /// </summary>
        string global::Fentania.Model.IModelViewsRelationV2Base.RelationType {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelViewsRelationV2Base), "RelationType", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelViewsRelationV2Base), call);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.RelationTypeGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // With RelationTypeGet null, the behavior answers under get_RelationType.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelViewsRelationV2Base, string>(this, "Fentania.Model.IModelViewsRelationV2Base.get_RelationType");
                }
            }
        }
    }
}
