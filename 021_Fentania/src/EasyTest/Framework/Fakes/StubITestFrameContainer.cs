/*
 * Gives tests a hand-wired ITestFrameContainer that also satisfies IFrameContainer, with one
 * public delegate field per member: CaptionGet, IdGet, FrameGet and InitializeFrame. Each member
 * follows the same path. It reports the call to the instance observer if one is present, runs the
 * matching delegate if it is set, and otherwise lets the instance behavior supply the result. All
 * four members are explicit interface implementations, so tests reach them only through
 * ITestFrameContainer or IFrameContainer references.
 */
using System;

namespace Fentania.EasyTest.Framework.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;


    /// <summary>Stub for <see cref="Fentania.EasyTest.Framework.ITestFrameContainer" />.</summary>
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(ITestFrameContainer))]
    [DebuggerDisplay("Stub of ITestFrameContainer")]
    public class StubITestFrameContainer : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Fentania.EasyTest.Framework.ITestFrameContainer>, global::Fentania.EasyTest.Framework.ITestFrameContainer, global::DevExpress.ExpressApp.Editors.IFrameContainer
    {
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CaptionGet;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame> FrameGet;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> IdGet;
        /// <summary>Static Call Variable</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeFrame;
        
        /// <summary>Initializes a new instance</summary>
        public StubITestFrameContainer()
        {
        }
        /// <summary>
        /// Because this is an explicit implementation, callers must go through ITestFrameContainer.
        /// On the stub type itself, only the CaptionGet field is visible.
        /// </summary>
        string global::Fentania.EasyTest.Framework.ITestFrameContainer.Caption
        {
            get
            {
                // The observer is read once per call. When none is attached, the call is simply
                // not recorded.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // BindProperty builds a delegate for this stub's Caption getter, so the
                    // observer gets a callable reference to the exact member being entered.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callInstance = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.EasyTest.Framework.ITestFrameContainer), "Caption", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.EasyTest.Framework.ITestFrameContainer), callInstance);
                }
                // Copying the field into a local means a delegate cleared by another thread
                // between the null check and the call cannot cause a null invocation.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = this.CaptionGet;
                if ((call != null))
                {
                    return call();
                }
                else
                {
                    // With no CaptionGet set, the instance behavior decides the result. The string
                    // names the member so the behavior can tell which call it is answering.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.EasyTest.Framework.Fakes.StubITestFrameContainer, string>(this, "Fentania.EasyTest.Framework.ITestFrameContainer.get_Caption");
                }
            }
        }
        /// <summary>
        /// InitializeFrame is both a public field and this interface method. The explicit
        /// implementation keeps the two names from clashing, and this.InitializeFrame further down
        /// refers to the field.
        /// </summary>
        void global::DevExpress.ExpressApp.Editors.IFrameContainer.InitializeFrame()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Methods need no BindProperty. A plain delegate works, cast through
                // IFrameContainer so it points at this explicit implementation rather than at the
                // field of the same name.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callInstance = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Editors.IFrameContainer)(this)).InitializeFrame);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Editors.IFrameContainer), callInstance);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action call = this.InitializeFrame;
            if ((call != null))
            {
                call();
                // Returning here skips the behavior fallback, so a set delegate fully replaces the
                // default handling.
                return;
            }
            else
            {
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<Fentania.EasyTest.Framework.Fakes.StubITestFrameContainer>(this, "DevExpress.ExpressApp.Editors.IFrameContainer.InitializeFrame");
            }
        }
        /// <summary>
        /// Frame belongs to IFrameContainer, so the observer below is entered with that interface
        /// rather than ITestFrameContainer.
        /// </summary>
        global::DevExpress.ExpressApp.Frame global::DevExpress.ExpressApp.Editors.IFrameContainer.Frame
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame> callInstance = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame>), this, typeof(global::DevExpress.ExpressApp.Editors.IFrameContainer), "Frame", true, typeof(global::DevExpress.ExpressApp.Frame));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Editors.IFrameContainer), callInstance);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame> call = this.FrameGet;
                if ((call != null))
                {
                    return call();
                }
                else
                {
                    // A test that reads Frame without setting FrameGet gets whatever the current
                    // instance behavior returns for a Frame.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.EasyTest.Framework.Fakes.StubITestFrameContainer, global::DevExpress.ExpressApp.Frame>(this, "DevExpress.ExpressApp.Editors.IFrameContainer.get_Frame");
                }
            }
        }
        /// <summary>
        /// Id follows the same path as Caption: observer first, then IdGet, then the behavior named
        /// by get_Id.
        /// </summary>
        string global::Fentania.EasyTest.Framework.ITestFrameContainer.Id
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callInstance = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.EasyTest.Framework.ITestFrameContainer), "Id", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.EasyTest.Framework.ITestFrameContainer), callInstance);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = this.IdGet;
                if ((call != null))
                {
                    return call();
                }
                else
                {
                    // Without IdGet, code that keys anything on the container's Id receives the
                    // behavior's result for a string.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<Fentania.EasyTest.Framework.Fakes.StubITestFrameContainer, string>(this, "Fentania.EasyTest.Framework.ITestFrameContainer.get_Id");
                }
            }
        }
    }
}
