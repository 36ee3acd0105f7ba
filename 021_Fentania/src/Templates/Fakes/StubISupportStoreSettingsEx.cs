/*
 * Test double for the store-settings interface. The three methods and the SettingsReloaded event
 * come from the DevExpress ISupportStoreSettings interface it inherits, and SettingsSaved is its
 * own addition. Every method follows one order: report the call and its arguments to the instance
 * observer if there is one, run the matching public delegate field if the test set it, and
 * otherwise hand the call to the instance behavior under the member's full name. Both events store
 * subscribers in public EventHandler fields that a test invokes to raise them.
 */
using System;
using System.Runtime.ExceptionServices;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp.Templates;


namespace Fentania.Templates.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Templates.ISupportStoreSettingsEx
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Templates.ISupportStoreSettingsEx))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of ISupportStoreSettingsEx")]
    public class StubISupportStoreSettingsEx : StubBase<global::Fentania.Templates.ISupportStoreSettingsEx>, global::Fentania.Templates.ISupportStoreSettingsEx
    {
        /// <summary>
        /// Sets the stub of ISupportStoreSettingsEx.ReloadSettings()
        /// </summary>
        public FakesDelegates.Action ReloadSettings;
        /// <summary>
        /// Sets the stub of ISupportStoreSettingsEx.SaveSettings()
        /// </summary>        
        public FakesDelegates.Action SaveSettings;
        /// <summary>
        /// Sets the stub of ISupportStoreSettingsEx.SetSettings(IModelTemplate settings)
        /// </summary>
        public FakesDelegates.Action<IModelTemplate> SetSettingsIModelTemplate;        
        /// <summary>
        /// Sets the stub of ISupportStoreSettingsEx.SettingsReloaded()
        /// </summary>
        public EventHandler SettingsReloadedEvent;        
        /// <summary>
        /// Sets the stub of ISupportStoreSettingsEx.SettingsSaved()
        /// </summary>
        public EventHandler SettingsSavedEvent;        

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubISupportStoreSettingsEx()
        {
        }

        void global::DevExpress.ExpressApp.Templates.ISupportStoreSettings.ReloadSettings()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The cast is needed because the public field ReloadSettings has the same name. It
                // selects the interface method, so the observer is given the member itself rather
                // than the test's delegate.
                FakesDelegates.Action inst_ReloadSettings = new FakesDelegates.Action(((global::DevExpress.ExpressApp.Templates.ISupportStoreSettings) this).ReloadSettings);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.ISupportStoreSettings), inst_ReloadSettings);
            }
            // Copied to a local so the null check and the call see the same delegate even if the
            // field is reassigned in between.
            FakesDelegates.Action reload_Method = this.ReloadSettings;
            // If no delegate is set, the outcome depends on the instance behavior, which receives
            // the inherited member's full name.
            if (reload_Method != null)
                reload_Method();
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubISupportStoreSettingsEx>((StubISupportStoreSettingsEx) this, "DevExpress.ExpressApp.Templates.ISupportStoreSettings.ReloadSettings");
        }

        void global::DevExpress.ExpressApp.Templates.ISupportStoreSettings.SaveSettings()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // As with ReloadSettings, the cast picks the interface method over the same-named
                // SaveSettings field.
                FakesDelegates.Action inst_SaveSettings = new FakesDelegates.Action(((global::DevExpress.ExpressApp.Templates.ISupportStoreSettings) this).SaveSettings);
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.ISupportStoreSettings), inst_SaveSettings);
            }
            FakesDelegates.Action save_Method = this.SaveSettings;
            // Same pattern: a test-set delegate wins, and otherwise the behavior handles the call
            // under the SaveSettings member name.
            if (save_Method != null)
                save_Method();
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubISupportStoreSettingsEx>((StubISupportStoreSettingsEx) this, "DevExpress.ExpressApp.Templates.ISupportStoreSettings.SaveSettings");
        }

        void global::DevExpress.ExpressApp.Templates.ISupportStoreSettings.SetSettings(IModelTemplate settings)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                FakesDelegates.Action<IModelTemplate> inst_SetSettings = new FakesDelegates.Action<IModelTemplate>(((global::DevExpress.ExpressApp.Templates.ISupportStoreSettings) this).SetSettings);
                // The settings argument is passed to the observer as well, so a recorded call
                // keeps the exact model the caller supplied, null included.
                observer.Enter(typeof(global::DevExpress.ExpressApp.Templates.ISupportStoreSettings), inst_SetSettings, settings);
            }
            FakesDelegates.Action<IModelTemplate> set_Method = this.SetSettingsIModelTemplate;
            // The model is handed on unchanged; this stub neither checks nor stores it.
            if (set_Method != null)
                set_Method(settings);
            else
                ((IStub) this).InstanceBehavior.VoidResult<StubISupportStoreSettingsEx>((StubISupportStoreSettingsEx) this, "DevExpress.ExpressApp.Templates.ISupportStoreSettings.SetSettings");
        }

        /// <summary>
        /// SettingsReloaded belongs to the inherited DevExpress interface, so it is implemented
        /// under that interface's name while its subscribers live in SettingsReloadedEvent.
        /// </summary>
        event global::System.EventHandler global::DevExpress.ExpressApp.Templates.ISupportStoreSettings.SettingsReloaded
        {
            add
            {
                SettingsReloadedEvent += value;
            }
            remove
            {
                SettingsReloadedEvent -= value;
            }
        }

        /// <summary>
        /// SettingsSaved is declared on the Fentania interface itself. A test raises it by invoking
        /// SettingsSavedEvent, which stays null until the first subscription.
        /// </summary>
        event global::System.EventHandler global::Fentania.Templates.ISupportStoreSettingsEx.SettingsSaved
        {
            add
            {
                SettingsSavedEvent += value;
            }
            remove
            {
                SettingsSavedEvent -= value;
            }
        }
    }
}
