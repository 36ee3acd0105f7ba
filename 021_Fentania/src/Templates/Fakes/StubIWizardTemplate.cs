/*
 * Test double for the wizard template interface. That interface also carries the DevExpress
 * IFrameTemplate members: the default action container, the container list and the view. It adds
 * the wizard's own caption, description, step, logo and steps-list setters. Each member runs the
 * same three steps. When an instance observer is present, it receives a delegate for the member
 * and the call's arguments. Then the public delegate field with the matching name runs if the test
 * has assigned it, and otherwise the instance behavior handles the call under the member's full
 * name.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;


namespace Fentania.Templates.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Templates.IWizardTemplate
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Templates.IWizardTemplate))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IWizardTemplate")]
    public class StubIWizardTemplate : StubBase<global::Fentania.Templates.IWizardTemplate>, global::Fentania.Templates.IWizardTemplate
    {
        /// <summary>
        /// Sets the stub of IFrameTemplate.get_DefaultContainer()
        /// </summary>
        public FakesDelegates.Func<IActionContainer> DefaultContainerGet;
        /// <summary>
        /// Sets the stub of IFrameTemplate.GetContainers()
        /// </summary>
        public FakesDelegates.Func<ICollection<IActionContainer>> GetContainers;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetCurrentStepCaption(String caption)
        /// </summary>
        public FakesDelegates.Action<string> SetCurrentStepCaptionString;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetCurrentStepDescription(String description)
        /// </summary>
        public FakesDelegates.Action<string> SetCurrentStepDescriptionString;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetCurrentStepIndex(Int32 index, Int32 count)
        /// </summary>
        public FakesDelegates.Action<int, int> SetCurrentStepIndexInt32Int32;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetLogoInfo(ImageInfo image)
        /// </summary>        
        public FakesDelegates.Action<ImageInfo> SetLogoInfoImageInfo;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetStepsList(IEnumerable`1 steps)
        /// </summary>
        public FakesDelegates.Action<IEnumerable<string>> SetStepsListIEnumerableOfString;
        /// <summary>
        /// Sets the stub of IFrameTemplate.SetView(View view)
        /// </summary>
        public FakesDelegates.Action<View> SetViewView;
        /// <summary>
        /// Sets the stub of IWizardTemplate.SetWizardCaption(String caption)
        /// </summary>
        public FakesDelegates.Action<string> SetWizardCaptionString;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubIWizardTemplate()
        {
        }

        /// <summary>
        /// The interface property is read-only here, so only DefaultContainerGet can be stubbed and
        /// there is no setter field.
        /// </summary>
        IActionContainer global::DevExpress.ExpressApp.Templates.IFrameTemplate.DefaultContainer
        {
            get
            {
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // A property cannot be turned into a delegate with method-group syntax.
                    // StubRuntime.BindProperty builds one for the getter, selected by the true
                    // argument, to hand to the observer.
                    FakesDelegates.Func<IActionContainer> inst_GetterDelegate = (FakesDelegates.Func<IActionContainer>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<IActionContainer>), this, typeof(global::DevExpress.ExpressApp.Templates.IFrameTemplate), "DefaultContainer", true, typeof(IActionContainer));
                    observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IFrameTemplate), inst_GetterDelegate);
                }
                // Copying the field to a local means the null check and the call use one delegate
                // even if a test reassigns the field in between.
                FakesDelegates.Func<IActionContainer> get_Method = this.DefaultContainerGet;
                if (get_Method != null)
                    return get_Method();
                // With no getter delegate, the instance behavior supplies the container,
                // identified by the getter's full member name.
                return ((IStub) this).InstanceBehavior.Result<StubIWizardTemplate, IActionContainer>((StubIWizardTemplate) this, "DevExpress.ExpressApp.Templates.IFrameTemplate.get_DefaultContainer");
            }
        }

        ICollection<IActionContainer> global::DevExpress.ExpressApp.Templates.IFrameTemplate.GetContainers()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast is required because the public field GetContainers shares the method's
                // name. Without it the expression would refer to the field and pass the test's
                // delegate to the observer instead of the interface method.
                FakesDelegates.Func<ICollection<IActionContainer>> inst_GetContainers = new FakesDelegates.Func<ICollection<IActionContainer>>(((global::DevExpress.ExpressApp.Templates.IFrameTemplate) this).GetContainers);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IFrameTemplate), inst_GetContainers);
            }
            FakesDelegates.Func<ICollection<IActionContainer>> getContainers_Method = this.GetContainers;
            // Whatever collection the delegate returns is passed through as it is, including null
            // or an empty collection.
            if (getContainers_Method != null)
                return getContainers_Method();
            // With no delegate, the instance behavior produces the collection under the
            // GetContainers member name.
            return ((IStub) this).InstanceBehavior.Result<StubIWizardTemplate, ICollection<IActionContainer>>((StubIWizardTemplate) this, "DevExpress.ExpressApp.Templates.IFrameTemplate.GetContainers");
        }

        void global::DevExpress.ExpressApp.Templates.IFrameTemplate.SetView(View view)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<View> inst_SetView = new FakesDelegates.Action<View>(((global::DevExpress.ExpressApp.Templates.IFrameTemplate) this).SetView);
                // The view goes to the observer before the stub delegate runs, so the call is
                // recorded even when SetViewView throws.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.IFrameTemplate), inst_SetView, view);
            }
            FakesDelegates.Action<View> setView_Method = this.SetViewView;
            // The view is forwarded unchanged; the stub keeps no reference to it.
            if (setView_Method != null)
                setView_Method(view);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "DevExpress.ExpressApp.Templates.IFrameTemplate.SetView");
        }

        void global::Fentania.Templates.IWizardTemplate.SetCurrentStepCaption(string caption)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string> inst_SetCurrentStepCaption = new FakesDelegates.Action<string>(((global::Fentania.Templates.IWizardTemplate) this).SetCurrentStepCaption);
                // The caption is recorded exactly as passed, so a null or empty caption reaches
                // the observer and the delegate unchanged.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetCurrentStepCaption, caption);
            }
            FakesDelegates.Action<string> setCurrentStepCaptionString_Method = this.SetCurrentStepCaptionString;
            // SetCurrentStepCaptionString has the same Action<string> shape as the description and
            // wizard-caption fields. Assigning a delegate to the wrong one compiles but stubs a
            // different member.
            if (setCurrentStepCaptionString_Method != null)
                setCurrentStepCaptionString_Method(caption);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetCurrentStepCaption");
        }

        void global::Fentania.Templates.IWizardTemplate.SetCurrentStepDescription(string description)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string> inst_SetCurrentStepDescription = new FakesDelegates.Action<string>(((global::Fentania.Templates.IWizardTemplate) this).SetCurrentStepDescription);
                // The description argument is recorded with the member so a test can tell it apart
                // from the caption calls.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetCurrentStepDescription, description);
            }
            FakesDelegates.Action<string> setCurrentStepDescriptionString_Method = this.SetCurrentStepDescriptionString;
            // With no delegate, the behavior receives the SetCurrentStepDescription name, and that
            // name is its only way to tell this call from the other string setters.
            if (setCurrentStepDescriptionString_Method != null)
                setCurrentStepDescriptionString_Method(description);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetCurrentStepDescription");
        }

        void global::Fentania.Templates.IWizardTemplate.SetCurrentStepIndex(int index, int count)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<int, int> inst_SetCurrentStepIndex = new FakesDelegates.Action<int, int>(((global::Fentania.Templates.IWizardTemplate) this).SetCurrentStepIndex);
                // Both numbers are recorded in call order. For SetCurrentStepIndex(2, 5) the
                // observer receives 2 and 5, and then SetCurrentStepIndexInt32Int32 is called with
                // 2 and 5.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetCurrentStepIndex, index, count);
            }
            FakesDelegates.Action<int, int> setCurrentStepIndexInt32Int32_Method = this.SetCurrentStepIndexInt32Int32;
            // No range check is made here. A negative index or an index beyond count reaches the
            // delegate or the behavior unchanged.
            if (setCurrentStepIndexInt32Int32_Method != null)
                setCurrentStepIndexInt32Int32_Method(index, count);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetCurrentStepIndex");
        }

        void global::Fentania.Templates.IWizardTemplate.SetLogoInfo(ImageInfo image)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<ImageInfo> inst_SetLogoInfo = new FakesDelegates.Action<ImageInfo>(((global::Fentania.Templates.IWizardTemplate) this).SetLogoInfo);
                // The image info is recorded as the value passed in, so a test can inspect it
                // after the call.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetLogoInfo, image);
            }
            FakesDelegates.Action<ImageInfo> setLogoInfoImageInfo_Method = this.SetLogoInfoImageInfo;
            // ImageInfo is handed to the delegate unchanged; the stub itself does nothing with the
            // logo.
            if (setLogoInfoImageInfo_Method != null)
                setLogoInfoImageInfo_Method(image);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetLogoInfo");
        }

        void global::Fentania.Templates.IWizardTemplate.SetStepsList(IEnumerable<string> steps)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<IEnumerable<string>> inst_SetStepsList = new FakesDelegates.Action<IEnumerable<string>>(((global::Fentania.Templates.IWizardTemplate) this).SetStepsList);
                // The steps sequence goes to the observer and then to the delegate as the same
                // reference. This stub never enumerates it, so a lazy sequence is not run here.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetStepsList, steps);
            }
            FakesDelegates.Action<IEnumerable<string>> setStepsListIEnumerableOfString_Method = this.SetStepsListIEnumerableOfString;
            // An empty or null steps sequence is forwarded like any other, with no special case.
            if (setStepsListIEnumerableOfString_Method != null)
                setStepsListIEnumerableOfString_Method(steps);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetStepsList");
        }

        void global::Fentania.Templates.IWizardTemplate.SetWizardCaption(string caption)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<string> inst_SetWizardCaption = new FakesDelegates.Action<string>(((global::Fentania.Templates.IWizardTemplate) this).SetWizardCaption);
                // The caption is recorded against SetWizardCaption, not the step caption, because
                // the delegate is bound to this interface member.
                observer.Enter(typeof(global::Fentania.Templates.IWizardTemplate), inst_SetWizardCaption, caption);
            }
            FakesDelegates.Action<string> setWizardCaptionString_Method = this.SetWizardCaptionString;
            // The member name passed to the behavior is what separates SetWizardCaption from
            // SetCurrentStepCaption, which share the Action<string> signature.
            if (setWizardCaptionString_Method != null)
                setWizardCaptionString_Method(caption);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubIWizardTemplate>((StubIWizardTemplate) this, "Fentania.Templates.IWizardTemplate.SetWizardCaption");
        }
    }
}
