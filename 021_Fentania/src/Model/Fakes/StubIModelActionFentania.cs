/*
 * Provides a test double for IModelActionFentania that also answers every member of IModelAction,
 * IModelNode and IModelToolTip that it implements. Each member follows the same path. If an
 * instance observer is attached, it is told about the call first. Then a public delegate field set
 * by the test handles the call; for generic methods this is a per-type delegate map instead.
 * Otherwise the stub's InstanceBehavior decides the result. Settable properties first call their
 * AttachBackingField method. While neither accessor delegate is set and the behavior can supply a
 * value, that method installs one shared value holder, so a set followed by a get round-trips.
 */
namespace Fentania.Model.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    
    
    /// <summary>Stub type of Fentania.Model.IModelActionFentania</summary>
    [StubClass(typeof(global::Fentania.Model.IModelActionFentania))]
    [DebuggerDisplay("Stub of IModelActionFentania")]
    [DebuggerNonUserCode()]
    public class StubIModelActionFentania : StubBase<global::Fentania.Model.IModelActionFentania>, IModelActionFentania, global::DevExpress.ExpressApp.Model.IModelAction, global::DevExpress.ExpressApp.Model.IModelNode, global::DevExpress.ExpressApp.Model.IModelToolTip
    {
        /// <summary>
        /// Holds the stubs for the generic AddNode&lt;NodeType&gt;(string id), with room for one
        /// per NodeType instantiation. A plain delegate field can't do this because its type would
        /// have to mention the method's own type parameter. The field is filled only through
        /// AddNodeOf1String and read only by the explicit AddNode&lt;NodeType&gt;(string)
        /// implementation.
        /// </summary>
        private StubDelegateMap ___addNodeOf1Strings;
        
        /// <summary>
        /// Holds the stubs for the parameterless generic AddNode&lt;NodeType&gt;(), keyed by the
        /// delegate type each one carries. The field is filled through AddNodeOf1 and consulted by
        /// the explicit AddNode&lt;NodeType&gt;() implementation before it falls back to the
        /// behavior.
        /// </summary>
        private StubDelegateMap ___addNodeOf1s;
        
        /// <summary>
        /// Holds the stubs for the generic GetValue&lt;ValueType&gt;(string name), one slot per
        /// ValueType. A test registering GetValue for string and for bool ends up with two entries,
        /// and each call picks the entry matching its type argument.
        /// </summary>
        private StubDelegateMap ___getValueOf1Strings;
        
        /// <summary>
        /// Holds the stubs for the generic SetValue&lt;ValueType&gt;(string name, ValueType value).
        /// The map is written by SetValueOf1StringM0 and read by the explicit SetValue
        /// implementation, which skips to the behavior when no entry matches the type argument.
        /// </summary>
        private StubDelegateMap ___setValueOf1StringM0s;
        
        /// <summary>Initializes a new instance of type StubIModelActionFentania</summary>
        public StubIModelActionFentania()
        {
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode()</summary>
        public void AddNodeOf1<NodeType>(FakesDelegates.Func<NodeType> stub)
        {
            // The current map is passed into Concat and the field is reassigned to what comes
            // back, so stubs for several NodeType arguments can be registered in turn. The lookup
            // in AddNode<NodeType>() asks for a Func<NodeType>, so only a stub registered with
            // that same type argument is ever invoked.
            ___addNodeOf1s = StubDelegateMap.Concat(___addNodeOf1s, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.AddNode(String id)</summary>
        public void AddNodeOf1String<NodeType>(FakesDelegates.Func<string, NodeType> stub)
        {
            // Same registration scheme as AddNodeOf1, but for the overload taking an id. The
            // stored delegate receives the id unchanged when AddNode<NodeType>(string) is called
            // with a matching NodeType.
            ___addNodeOf1Strings = StubDelegateMap.Concat(___addNodeOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.get_Application()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        
        /// <summary>
        /// Application is read-only, so it has no setter field and no backing-field attachment. Its
        /// value always comes from ApplicationGet when that is set, or from InstanceBehavior
        /// otherwise; it never comes from a stored value.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            get
            {
                // The observer is fetched on every access. When a test has attached one, it is
                // notified before the stubbed delegate runs, so the access is recorded even if
                // that delegate later throws.
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // BindProperty builds a delegate for the Application getter; the true argument
                    // selects the getter rather than a setter. The observer therefore receives a
                    // callable description of the member, together with the declaring interface
                    // type, instead of a bare name.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
                }

                // The field is copied to a local before the null check, so the delegate that was
                // tested is the one invoked, even if another thread clears ApplicationGet in
                // between.
                var fakesDelegate2 = ApplicationGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                // With no delegate configured, the behavior receives the stub and the full member
                // name and produces the return value. Whether that is a default IModelApplication,
                // a mock or an exception depends on which behavior the test installed.
                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }
        
        /// <summary>Attaches delegates to emulate IModelAction.Caption as a property with default backing field</summary>
        public void AttachBackingFieldToCaption() {
            // The behavior is read once here and is consulted only to obtain the starting value
            // for the holder.
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // The holder is attached only while both CaptionGet and CaptionSetString are null. A
            // delegate the test assigned to either accessor is therefore never overwritten, and
            // after the first successful attach every later call does nothing. If TryGetValue
            // fails, nothing is attached and both Caption accessors fall through to the behavior.
            if (CaptionSetString == null && CaptionGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The holder is seeded with the string the behavior produced, so reading Caption
                // before any write returns that value instead of invoking the behavior again.
                var backingField = new StubValueHolder<string>(result);
                // The getter and setter installed here share the one holder. For example, setting
                // Caption to "Save" through the interface and then reading it returns "Save"
                // through CaptionGet.
                CaptionGet = backingField.GetGetter();
                CaptionSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.CaptionFormat as a property with default backing field</summary>
        public void AttachBackingFieldToCaptionFormat() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // The attach happens only if neither CaptionFormat delegate is set and the behavior
            // supplies a starting string. If a test sets just CaptionFormatGet, the setter has no
            // delegate and goes to VoidResult, so writes are not stored.
            if (CaptionFormatSetString == null && CaptionFormatGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // One holder backs both CaptionFormat accessors: a later write replaces the seeded
                // value and every read after that returns the written string.
                var backingField = new StubValueHolder<string>(result);
                CaptionFormatGet = backingField.GetGetter();
                CaptionFormatSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.Category as a property with default backing field</summary>
        public void AttachBackingFieldToCategory() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // Category gets a holder only when both its delegates are unset and the behavior can
            // provide a string. Otherwise the accessors keep whatever path the test or behavior
            // already defines.
            if (CategorySetString == null && CategoryGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // After this runs, CategoryGet and CategorySetString are non-null, so the Category
                // accessors no longer reach the behavior at all.
                var backingField = new StubValueHolder<string>(result);
                CategoryGet = backingField.GetGetter();
                CategorySetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.ConfirmationMessage as a property with default backing field</summary>
        public void AttachBackingFieldToConfirmationMessage() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // Both ConfirmationMessage delegates must be null for the attach to happen. A failed
            // TryGetValue leaves them null, so each later access retries the attach.
            if (ConfirmationMessageSetString == null && ConfirmationMessageGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The seeded value is whatever string the behavior returned; any write then
                // replaces it in the shared holder.
                var backingField = new StubValueHolder<string>(result);
                ConfirmationMessageGet = backingField.GetGetter();
                ConfirmationMessageSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.DefaultItemMode as a property with default backing field</summary>
        public void AttachBackingFieldToDefaultItemMode() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Actions.DefaultItemMode result;
            // The same rule applies to the DefaultItemMode enum: the holder is typed to the enum,
            // and TryGetValue must yield a DefaultItemMode for it to be created.
            if (DefaultItemModeSetDefaultItemMode == null && DefaultItemModeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Reads of DefaultItemMode return the seeded enum value until a write stores a
                // different member.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Actions.DefaultItemMode>(result);
                DefaultItemModeGet = backingField.GetGetter();
                DefaultItemModeSetDefaultItemMode = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.Id as a property with default backing field</summary>
        public void AttachBackingFieldToId() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // Id is backed only while IdGet and IdSetString are both unset. A test that stubs
            // IdGet alone keeps full control of reads, while writes then go to the behavior.
            if (IdSetString == null && IdGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Seeding from the behavior means reading Id before any write returns the
                // behavior's string, not necessarily null.
                var backingField = new StubValueHolder<string>(result);
                IdGet = backingField.GetGetter();
                IdSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.ImageMode as a property with default backing field</summary>
        public void AttachBackingFieldToImageMode() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Actions.ImageMode result;
            // ImageMode follows the same both-null-and-value-available rule; the holder is typed
            // to the ImageMode enum.
            if (ImageModeSetImageMode == null && ImageModeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The installed delegates make ImageMode behave like an auto-property for the rest
                // of the stub's life, unless the test later reassigns the fields.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Actions.ImageMode>(result);
                ImageModeGet = backingField.GetGetter();
                ImageModeSetImageMode = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.ImageName as a property with default backing field</summary>
        public void AttachBackingFieldToImageName() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // The ImageName holder is created only once both delegates are null and the behavior
            // supplies a string; later calls see non-null delegates and return immediately.
            if (ImageNameSetString == null && ImageNameGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The seed comes from the behavior, and writes through the interface overwrite it.
                var backingField = new StubValueHolder<string>(result);
                ImageNameGet = backingField.GetGetter();
                ImageNameSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelNode.Index as a property with default backing field</summary>
        public void AttachBackingFieldToIndex() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            System.Nullable<int> result;
            // Index is a nullable int, so TryGetValue may produce null and the holder stores null
            // as an ordinary value. A later read then returns null through IndexGet rather than
            // asking the behavior.
            if (IndexSetNullableOfInt32 == null && IndexGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The holder is typed to Nullable<int>, so setting Index to null and setting it to
                // 3 are both kept exactly as written.
                var backingField = new StubValueHolder<System.Nullable<int>>(result);
                IndexGet = backingField.GetGetter();
                IndexSetNullableOfInt32 = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.NullValuePrompt as a property with default backing field</summary>
        public void AttachBackingFieldToNullValuePrompt() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // NullValuePrompt gets a holder only if both its delegates are unset and the behavior
            // yields a starting string.
            if (NullValuePromptSetString == null && NullValuePromptGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The getter and setter taken from this holder read and write the same stored
                // string.
                var backingField = new StubValueHolder<string>(result);
                NullValuePromptGet = backingField.GetGetter();
                NullValuePromptSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.PaintStyle as a property with default backing field</summary>
        public void AttachBackingFieldToPaintStyle() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle result;
            // The same rule applies to the ActionItemPaintStyle enum: no holder is created if
            // either PaintStyle delegate already exists.
            if (PaintStyleSetActionItemPaintStyle == null && PaintStyleGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // A PaintStyle written through the interface is stored here and returned on the
                // next read.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>(result);
                PaintStyleGet = backingField.GetGetter();
                PaintStyleSetActionItemPaintStyle = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.QuickAccess as a property with default backing field</summary>
        public void AttachBackingFieldToQuickAccess() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            bool result;
            // QuickAccess is a bool, so the holder starts from whatever bool the behavior hands
            // back and then tracks writes.
            if (QuickAccessSetBoolean == null && QuickAccessGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Once attached, setting QuickAccess to true and reading it back gives true
                // without involving the behavior.
                var backingField = new StubValueHolder<bool>(result);
                QuickAccessGet = backingField.GetGetter();
                QuickAccessSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.SelectionDependencyType as a property with default backing field</summary>
        public void AttachBackingFieldToSelectionDependencyType() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Actions.SelectionDependencyType result;
            // SelectionDependencyType is backed only when both delegates are null and the behavior
            // can produce a value of that enum.
            if (SelectionDependencyTypeSetSelectionDependencyType == null && SelectionDependencyTypeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Both accessors share this holder, so reads and writes of SelectionDependencyType
                // stay consistent.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Actions.SelectionDependencyType>(result);
                SelectionDependencyTypeGet = backingField.GetGetter();
                SelectionDependencyTypeSetSelectionDependencyType = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.ShortCaption as a property with default backing field</summary>
        public void AttachBackingFieldToShortCaption() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // ShortCaption uses the same attach guard: if both delegates are null and the behavior
            // supplies a string, install the pair; otherwise do nothing.
            if (ShortCaptionSetString == null && ShortCaptionGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The seeded string is what a read returns until the first write.
                var backingField = new StubValueHolder<string>(result);
                ShortCaptionGet = backingField.GetGetter();
                ShortCaptionSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.Shortcut as a property with default backing field</summary>
        public void AttachBackingFieldToShortcut() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // Shortcut is attached under the same conditions; a test that set ShortcutSetString to
            // capture writes keeps that delegate untouched.
            if (ShortcutSetString == null && ShortcutGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // After this step, Shortcut writes are stored and read back from this holder.
                var backingField = new StubValueHolder<string>(result);
                ShortcutGet = backingField.GetGetter();
                ShortcutSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.ShowItemsOnClick as a property with default backing field</summary>
        public void AttachBackingFieldToShowItemsOnClick() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            bool result;
            // ShowItemsOnClick is a bool backed the same way; the attach is skipped whenever
            // either delegate is already present.
            if (ShowItemsOnClickSetBoolean == null && ShowItemsOnClickGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // One holder serves both ShowItemsOnClick accessors, so a written value is what
                // the next read returns.
                var backingField = new StubValueHolder<bool>(result);
                ShowItemsOnClickGet = backingField.GetGetter();
                ShowItemsOnClickSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelActionFentania.ShowSuccessMessage as a property with default backing field</summary>
        public void AttachBackingFieldToShowSuccessMessage() {
            // Same pattern for the bool ShowSuccessMessage of IModelActionFentania.
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            // The holder type is bool, and TryGetValue must produce a bool for the attach to
            // happen.
            bool result;
            // Both ShowSuccessMessage delegates must be null; either one set by the test blocks
            // the attach.
            if (ShowSuccessMessageSetBoolean == null && ShowSuccessMessageGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Reads of ShowSuccessMessage return the seeded bool until a write replaces it.
                var backingField = new StubValueHolder<bool>(result);
                ShowSuccessMessageGet = backingField.GetGetter();
                ShowSuccessMessageSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelActionFentania.SuccessMessage as a property with default backing field</summary>
        public void AttachBackingFieldToSuccessMessage() {
            // Same pattern for SuccessMessage of IModelActionFentania.
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            // The holder type here is string.
            string result;
            // As for the other properties, nothing is installed if SuccessMessageGet or
            // SuccessMessageSetString already exists or if the behavior has no value.
            if (SuccessMessageSetString == null && SuccessMessageGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // A SuccessMessage written through the interface is stored here, so a later read
                // returns that exact string.
                var backingField = new StubValueHolder<string>(result);
                SuccessMessageGet = backingField.GetGetter();
                SuccessMessageSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetObjectType as a property with default backing field</summary>
        public void AttachBackingFieldToTargetObjectType() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // TargetObjectType is backed only while both its delegates are null and a string can
            // be obtained from the behavior.
            if (TargetObjectTypeSetString == null && TargetObjectTypeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The seeded value is what the first read returns, unless a write comes first.
                var backingField = new StubValueHolder<string>(result);
                TargetObjectTypeGet = backingField.GetGetter();
                TargetObjectTypeSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetObjectsCriteria as a property with default backing field</summary>
        public void AttachBackingFieldToTargetObjectsCriteria() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // TargetObjectsCriteria follows the same guard, so a test-supplied delegate for either
            // accessor wins over the holder.
            if (TargetObjectsCriteriaSetString == null && TargetObjectsCriteriaGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // Reads and writes of the criteria string go through this single holder once it is
                // attached.
                var backingField = new StubValueHolder<string>(result);
                TargetObjectsCriteriaGet = backingField.GetGetter();
                TargetObjectsCriteriaSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetObjectsCriteriaMode as a property with default backing field</summary>
        public void AttachBackingFieldToTargetObjectsCriteriaMode() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode result;
            // TargetObjectsCriteriaMode is backed when both delegates are null and the behavior
            // yields a value of that enum.
            if (TargetObjectsCriteriaModeSetTargetObjectsCriteriaMode == null && TargetObjectsCriteriaModeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // From here on, the enum written through the setter is the one returned by the
                // getter.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>(result);
                TargetObjectsCriteriaModeGet = backingField.GetGetter();
                TargetObjectsCriteriaModeSetTargetObjectsCriteriaMode = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetViewId as a property with default backing field</summary>
        public void AttachBackingFieldToTargetViewId() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // TargetViewId gets a holder under the usual both-null-and-value rule.
            if (TargetViewIdSetString == null && TargetViewIdGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The holder starts with the behavior's string and is overwritten by each write.
                var backingField = new StubValueHolder<string>(result);
                TargetViewIdGet = backingField.GetGetter();
                TargetViewIdSetString = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetViewNesting as a property with default backing field</summary>
        public void AttachBackingFieldToTargetViewNesting() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.Nesting result;
            // TargetViewNesting is typed to Nesting. The attach needs both of its delegates unset
            // and a Nesting value from the behavior.
            if (TargetViewNestingSetNesting == null && TargetViewNestingGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // The stored Nesting value is shared by the getter and setter installed below.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.Nesting>(result);
                TargetViewNestingGet = backingField.GetGetter();
                TargetViewNestingSetNesting = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelAction.TargetViewType as a property with default backing field</summary>
        public void AttachBackingFieldToTargetViewType() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            global::DevExpress.ExpressApp.ViewType result;
            // TargetViewType is typed to ViewType and follows the same guard as the other settable
            // properties.
            if (TargetViewTypeSetViewType == null && TargetViewTypeGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // After attaching, TargetViewType reads return the last value written, or the seed
                // if nothing has been written.
                var backingField = new StubValueHolder<global::DevExpress.ExpressApp.ViewType>(result);
                TargetViewTypeGet = backingField.GetGetter();
                TargetViewTypeSetViewType = backingField.GetSetter();
            }
        }

        /// <summary>Attaches delegates to emulate IModelToolTip.ToolTip as a property with default backing field</summary>
        public void AttachBackingFieldToToolTip() {
            var instanceBehavior = ((IStub)this).InstanceBehavior;
            string result;
            // ToolTip comes from IModelToolTip rather than IModelAction but is backed the same
            // way: both delegates must be null and the behavior must provide a string.
            if (ToolTipSetString == null && ToolTipGet == null && instanceBehavior.TryGetValue(this, out result))
            {
                // One holder serves both ToolTip accessors.
                var backingField = new StubValueHolder<string>(result);
                ToolTipGet = backingField.GetGetter();
                ToolTipSetString = backingField.GetSetter();
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_Caption()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CaptionGet;
        
        /// <summary>Sets the stub of IModelAction.set_Caption(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CaptionSetString;
        
        /// <summary>
        /// Caption is the pattern every settable property repeats. The getter first tries to attach
        /// a backing field, then notifies the observer, then uses CaptionGet, and only then asks
        /// the behavior. Attaching first matters: on the first access with a suitable behavior,
        /// CaptionGet is already non-null by the time it is checked.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.Caption
        {
            get
            {
                // Calling the attach before reading CaptionGet lets the very first read be served
                // by the new holder. If this call came after the delegate check, the first read
                // would go to the behavior instead.
                this.AttachBackingFieldToCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The getter is bound by name with the true flag, so the observer receives a
                    // delegate for the getter of IModelAction.Caption.
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Caption", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // The field is read once into a local, so a concurrent reassignment can't null it
                // between the check and the call.
                var fakesDelegate2 = CaptionGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                // This is reached only when no CaptionGet exists after the attach attempt, meaning
                // the behavior could not supply a value or the test set only CaptionSetString.
                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_Caption");
            }
            set
            {
                // The setter also attaches first. A write on a fresh stub with a value-providing
                // behavior is then stored in the holder rather than discarded.
                this.AttachBackingFieldToCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The false flag binds the setter, and the value being written is passed to
                    // the observer alongside it.
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Caption", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // If this is null after the attach, there is nowhere to store the value, and the
                // write is handed to VoidResult.
                var fakesDelegate2 = CaptionSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    // Returning here keeps the behavior from also seeing a write that the delegate
                    // already handled.
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_Caption");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_CaptionFormat()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CaptionFormatGet;
        
        /// <summary>Sets the stub of IModelAction.set_CaptionFormat(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CaptionFormatSetString;
        
        /// <summary>
        /// CaptionFormat uses the same attach, observe, delegate, behavior sequence as Caption.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.CaptionFormat
        {
            get
            {
                // The attach runs on every read but only acts while both CaptionFormat delegates
                // are null.
                this.AttachBackingFieldToCaptionFormat();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "CaptionFormat", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A CaptionFormatGet set by the test, or installed by the attach, is used before
                // the behavior is consulted.
                var fakesDelegate2 = CaptionFormatGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                // The behavior sees the full name of the getter, so it can tell this member apart
                // from other string properties.
                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_CaptionFormat");
            }
            set
            {
                // Writes go through the same attach step, so a first write on a fresh stub can be
                // kept.
                this.AttachBackingFieldToCaptionFormat();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "CaptionFormat", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // The local copy guards against the delegate being cleared between the check and
                // the call.
                var fakesDelegate2 = CaptionFormatSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_CaptionFormat");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_Category()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CategoryGet;
        
        /// <summary>Sets the stub of IModelAction.set_Category(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CategorySetString;
        
        /// <summary>
        /// Category follows the Caption pattern; its value type is string.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.Category
        {
            get
            {
                // The attach precedes everything else so the holder, if any, is in place before
                // CategoryGet is examined.
                this.AttachBackingFieldToCategory();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Category", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // CategoryGet is the holder's getter after an attach, or whatever delegate the
                // test assigned.
                var fakesDelegate2 = CategoryGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_Category");
            }
            set
            {
                // The write path attaches first, so a write to a fresh stub can be stored before
                // the read that follows it.
                this.AttachBackingFieldToCategory();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Category", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // A null CategorySetString here means neither the test nor the attach provided
                // storage for the write.
                var fakesDelegate2 = CategorySetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_Category");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_ChoiceActionItems()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelChoiceActionItems> ChoiceActionItemsGet;
        
        /// <summary>
        /// ChoiceActionItems is read-only and has no backing-field step, so repeated reads return
        /// whatever ChoiceActionItemsGet or the behavior produces on each call.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelChoiceActionItems global::DevExpress.ExpressApp.Model.IModelAction.ChoiceActionItems
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer is given a delegate bound to the ChoiceActionItems getter of
                    // IModelAction.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelChoiceActionItems>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelChoiceActionItems>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ChoiceActionItems", true, typeof(global::DevExpress.ExpressApp.Model.IModelChoiceActionItems));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // Only a delegate assigned by the test can answer here, because nothing in the
                // stub fills ChoiceActionItemsGet on its own.
                var fakesDelegate2 = ChoiceActionItemsGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelChoiceActionItems>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ChoiceActionItems");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_ConfirmationMessage()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ConfirmationMessageGet;
        
        /// <summary>Sets the stub of IModelAction.set_ConfirmationMessage(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ConfirmationMessageSetString;
        
        /// <summary>
        /// ConfirmationMessage follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.ConfirmationMessage
        {
            get
            {
                // The attach runs first and is a no-op once either delegate exists.
                this.AttachBackingFieldToConfirmationMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ConfirmationMessage", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // With a holder attached, the message written earlier is what comes back here.
                var fakesDelegate2 = ConfirmationMessageGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ConfirmationMessage");
            }
            set
            {
                // The setter attaches before observing, so the observer is notified of the write
                // regardless of where the value ends up.
                this.AttachBackingFieldToConfirmationMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ConfirmationMessage", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // A write handled by this delegate returns at once; otherwise it goes to
                // VoidResult.
                var fakesDelegate2 = ConfirmationMessageSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_ConfirmationMessage");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_Controller()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController> ControllerGet;
        
        /// <summary>
        /// Controller is read-only, so only ControllerGet or the behavior can supply it; there is
        /// no stored value.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelController global::DevExpress.ExpressApp.Model.IModelAction.Controller
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The binding names IModelAction as the declaring type, and the observer
                    // records the access under that type.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelController>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Controller", true, typeof(global::DevExpress.ExpressApp.Model.IModelController));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A test that needs a specific parent controller assigns ControllerGet; without
                // it, the behavior's result is returned.
                var fakesDelegate2 = ControllerGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelController>(this, "DevExpress.ExpressApp.Model.IModelAction.get_Controller");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_DefaultItemMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.DefaultItemMode> DefaultItemModeGet;
        
        /// <summary>Sets the stub of IModelAction.set_DefaultItemMode(DefaultItemMode value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.DefaultItemMode> DefaultItemModeSetDefaultItemMode;
        
        /// <summary>
        /// DefaultItemMode follows the same settable-property pattern with an enum value.
        /// </summary>
        global::DevExpress.ExpressApp.Actions.DefaultItemMode global::DevExpress.ExpressApp.Model.IModelAction.DefaultItemMode
        {
            get
            {
                // The attach needs the behavior to produce a DefaultItemMode; if it can't, reads
                // keep going to the behavior.
                this.AttachBackingFieldToDefaultItemMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.DefaultItemMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.DefaultItemMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "DefaultItemMode", true, typeof(global::DevExpress.ExpressApp.Actions.DefaultItemMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // After a successful attach, this is the holder's getter, returning the seeded or
                // last written enum value.
                var fakesDelegate2 = DefaultItemModeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Actions.DefaultItemMode>(this, "DevExpress.ExpressApp.Model.IModelAction.get_DefaultItemMode");
            }
            set
            {
                // The write path attaches first, so the first write is already stored in the
                // holder.
                this.AttachBackingFieldToDefaultItemMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.DefaultItemMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.DefaultItemMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "DefaultItemMode", false, typeof(global::DevExpress.ExpressApp.Actions.DefaultItemMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // This delegate is either the holder's setter or one the test assigned to observe
                // writes.
                var fakesDelegate2 = DefaultItemModeSetDefaultItemMode;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_DefaultItemMode");
            }
        }
        
        /// <summary>
        /// Generic interface methods can't be served by a plain field, so this one looks in the
        /// per-type map. The delegate handed to the observer is made directly from this explicit
        /// interface method and refers back to the stub itself, unlike the property path, which
        /// goes through BindProperty.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The cast to IModelNode is needed to name the method, because an explicit
                // interface implementation is not reachable through the class by its simple name.
                var fakesDelegate = new FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
            }

            FakesDelegates.Func<NodeType> fakesDelegate2;
            // TryGetValue succeeds only for a stub whose delegate type is Func<NodeType> for this
            // call's NodeType. A stub registered for a different type argument does not match, and
            // the call falls through to the behavior.
            if (___addNodeOf1s.TryGetValue(out fakesDelegate2))
            {
                return fakesDelegate2();
            }

            // Both AddNode overloads pass the same name to the behavior, so the behavior can't
            // tell them apart by name alone.
            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>
        /// This is the id-taking overload. It looks in its own map, so stubs registered through
        /// AddNodeOf1 never answer here.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                var fakesDelegate = new FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
                // The id is passed to the observer together with the self-bound delegate, so the
                // recorded call includes its argument.
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, id);
            }

            FakesDelegates.Func<string, NodeType> fakesDelegate2;
            // The lookup keys on Func<string, NodeType>; with no matching registration, the id is
            // never seen by any stub delegate.
            if (___addNodeOf1Strings.TryGetValue(out fakesDelegate2))
            {
                return fakesDelegate2(id);
            }

            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }
        
        /// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        
        /// <summary>
        /// ClearValue is non-generic and returns nothing, so a single Action&lt;string&gt; field is
        /// enough. Without it, the behavior's VoidResult handles the call.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer receives a delegate bound to this method and the name argument.
                var fakesDelegate = new FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, name);
            }

            // When ClearValueString is set, it receives the name and the method returns without
            // asking the behavior.
            var fakesDelegate2 = ClearValueString;
            if (fakesDelegate2 != null)
            {
                fakesDelegate2(name);
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }
        
        /// <summary>Sets the stub of IModelAction.get_DisableReasons()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons> DisableReasonsGet;
        
        /// <summary>
        /// DisableReasons is read-only and has no backing field, so each read goes to
        /// DisableReasonsGet or the behavior.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelDisableReasons global::DevExpress.ExpressApp.Model.IModelAction.DisableReasons
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer is given the DisableReasons getter of IModelAction, bound
                    // through the runtime.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDisableReasons>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "DisableReasons", true, typeof(global::DevExpress.ExpressApp.Model.IModelDisableReasons));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A test wanting a particular set of disable reasons assigns DisableReasonsGet;
                // nothing else fills this field.
                var fakesDelegate2 = DisableReasonsGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelDisableReasons>(this, "DevExpress.ExpressApp.Model.IModelAction.get_DisableReasons");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        
        /// <summary>
        /// This GetNode overload takes an index and is served by GetNodeInt32; the string overload
        /// has its own field, so stubbing one never affects the other.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The delegate passed to the observer is bound to the int overload by the
                // delegate's signature, so overload resolution picks GetNode(int).
                var fakesDelegate = new FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, index);
            }

            // If GetNodeInt32 is set, it receives the index as given; the stub itself does no
            // range check.
            var fakesDelegate2 = GetNodeInt32;
            if (fakesDelegate2 != null)
            {
                return fakesDelegate2(index);
            }

            // Both GetNode overloads send the same name to the behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        
        /// <summary>
        /// This is the id overload of GetNode. It uses GetNodeString and shares nothing with the
        /// index overload.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The target type Func<string, IModelNode> selects the string overload when the
                // method group is converted.
                var fakesDelegate = new FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, id);
            }

            // The id is passed unchanged to the test's delegate; a null id reaches it as null.
            var fakesDelegate2 = GetNodeString;
            if (fakesDelegate2 != null)
            {
                return fakesDelegate2(id);
            }

            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }
        
        /// <summary>
        /// GetValue is generic in its return type, so its stubs live in the per-type map. A call
        /// for bool finds only a stub registered as Func&lt;string, bool&gt;.
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The self-bound delegate is built for this call's ValueType, so the observer sees
                // the closed generic method.
                var fakesDelegate = new FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, name);
            }

            FakesDelegates.Func<string, ValueType> fakesDelegate2;
            // If no stub matches this ValueType, the behavior supplies the result. For example, a
            // stub registered for string does not answer a bool call.
            if (___getValueOf1Strings.TryGetValue(out fakesDelegate2))
            {
                return fakesDelegate2(name);
            }

            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }
        
        /// <summary>Sets the stub of IModelNode.GetValue(String name)</summary>
        public void GetValueOf1String<ValueType>(FakesDelegates.Func<string, ValueType> stub)
        {
            // The field is reassigned to the map returned by Concat, adding a stub for this
            // ValueType alongside any registered earlier for other types.
            ___getValueOf1Strings = StubDelegateMap.Concat(___getValueOf1Strings, stub);
        }
        
        /// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        
        /// <summary>
        /// HasValue is non-generic and returns bool, so one Func&lt;string, bool&gt; field covers
        /// it.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer receives the name together with a delegate bound to this method.
                var fakesDelegate = new FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, name);
            }

            // When HasValueString is set, its answer for the name is returned directly.
            var fakesDelegate2 = HasValueString;
            if (fakesDelegate2 != null)
            {
                return fakesDelegate2(name);
            }

            // Without a delegate, the bool returned comes from the behavior.
            return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }
        
        /// <summary>Sets the stub of IModelAction.get_Id()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> IdGet;
        
        /// <summary>Sets the stub of IModelAction.set_Id(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> IdSetString;
        
        /// <summary>
        /// Id follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.Id
        {
            get
            {
                // The attach happens before the observer and the delegate check, so a first read
                // after a successful attach is served by the holder.
                this.AttachBackingFieldToId();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Id", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // IdGet is the holder's getter after an attach, or the test's own delegate.
                var fakesDelegate2 = IdGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_Id");
            }
            set
            {
                // Attaching on the write path means that writing an Id and then reading it returns
                // the same string whenever the behavior can seed a value.
                this.AttachBackingFieldToId();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Id", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // If neither the test nor the attach supplied IdSetString, the written Id is
                // passed to VoidResult and not kept.
                var fakesDelegate2 = IdSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_Id");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_ImageMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ImageMode> ImageModeGet;
        
        /// <summary>Sets the stub of IModelAction.set_ImageMode(ImageMode value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ImageMode> ImageModeSetImageMode;
        
        /// <summary>
        /// ImageMode follows the settable-property pattern with the ImageMode enum.
        /// </summary>
        global::DevExpress.ExpressApp.Actions.ImageMode global::DevExpress.ExpressApp.Model.IModelAction.ImageMode
        {
            get
            {
                // The attach acts only if the behavior can produce an ImageMode value and no
                // ImageMode delegate exists.
                this.AttachBackingFieldToImageMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ImageMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ImageMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ImageMode", true, typeof(global::DevExpress.ExpressApp.Actions.ImageMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This holds either the holder's getter or a test delegate; the behavior is used
                // only when both are absent.
                var fakesDelegate2 = ImageModeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Actions.ImageMode>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ImageMode");
            }
            set
            {
                // The write path also attaches first, so the value being written can be stored.
                this.AttachBackingFieldToImageMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ImageMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ImageMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ImageMode", false, typeof(global::DevExpress.ExpressApp.Actions.ImageMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When present, this delegate takes the enum value and the write stops here.
                var fakesDelegate2 = ImageModeSetImageMode;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_ImageMode");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_ImageName()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ImageNameGet;
        
        /// <summary>Sets the stub of IModelAction.set_ImageName(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ImageNameSetString;
        
        /// <summary>
        /// ImageName follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.ImageName
        {
            get
            {
                // As with the other settable properties, attaching first lets the same access use
                // the newly installed holder.
                this.AttachBackingFieldToImageName();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ImageName", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // The value returned here is the seeded or last written image name once a holder
                // exists.
                var fakesDelegate2 = ImageNameGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ImageName");
            }
            set
            {
                // The setter runs the same attach before observing the write.
                this.AttachBackingFieldToImageName();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ImageName", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // A null delegate here sends the write to VoidResult, and the name is not stored.
                var fakesDelegate2 = ImageNameSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_ImageName");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.get_Index()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
        
        /// <summary>Sets the stub of IModelNode.set_Index(Nullable`1 value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
        
        /// <summary>
        /// Index is a nullable int, so both the stubbed delegates and the holder pass null through
        /// as a normal value.
        /// </summary>
        System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // The attach seeds the holder with the behavior's Nullable<int>, which may be
                // null.
                this.AttachBackingFieldToIndex();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<System.Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<int>));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
                }

                // After an attach, this returns the stored index. For example, after writing 2 the
                // next read returns 2, and after writing null it returns null.
                var fakesDelegate2 = IndexGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // Writes go through the attach first, so on a fresh stub with a value-providing
                // behavior an Index of 5 is kept for later reads.
                this.AttachBackingFieldToIndex();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<System.Nullable<int>>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<int>));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, value);
                }

                // IndexSetNullableOfInt32 receives the value as written, including null.
                var fakesDelegate2 = IndexSetNullableOfInt32;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        
        /// <summary>
        /// NodeCount is read-only and has no backing field, so the count comes only from
        /// NodeCountGet or the behavior. It isn't derived from AddNode or Remove calls.
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer receives the NodeCount getter of IModelNode, bound with the
                    // true flag.
                    var fakesDelegate = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
                }

                // Tests that rely on a child count assign NodeCountGet; nothing in the stub keeps
                // a count of its own.
                var fakesDelegate2 = NodeCountGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_NullValuePrompt()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NullValuePromptGet;
        
        /// <summary>Sets the stub of IModelAction.set_NullValuePrompt(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> NullValuePromptSetString;
        
        /// <summary>
        /// NullValuePrompt follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.NullValuePrompt
        {
            get
            {
                // The attach precedes the delegate check so a holder installed now answers this
                // same read.
                this.AttachBackingFieldToNullValuePrompt();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "NullValuePrompt", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This is either the holder's getter or the test's own delegate.
                var fakesDelegate2 = NullValuePromptGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_NullValuePrompt");
            }
            set
            {
                // The setter attaches before observing and storing the value.
                this.AttachBackingFieldToNullValuePrompt();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "NullValuePrompt", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // If still null, the prompt text is passed to VoidResult and is not kept.
                var fakesDelegate2 = NullValuePromptSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_NullValuePrompt");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_PaintStyle()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle> PaintStyleGet;
        
        /// <summary>Sets the stub of IModelAction.set_PaintStyle(ActionItemPaintStyle value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle> PaintStyleSetActionItemPaintStyle;
        
        /// <summary>
        /// PaintStyle follows the settable-property pattern with the ActionItemPaintStyle enum.
        /// </summary>
        global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle global::DevExpress.ExpressApp.Model.IModelAction.PaintStyle
        {
            get
            {
                // The attach needs a value of ActionItemPaintStyle from the behavior and no
                // existing PaintStyle delegate.
                this.AttachBackingFieldToPaintStyle();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "PaintStyle", true, typeof(global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A configured or attached getter answers before the behavior does.
                var fakesDelegate2 = PaintStyleGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>(this, "DevExpress.ExpressApp.Model.IModelAction.get_PaintStyle");
            }
            set
            {
                // The write path attaches first, like every other settable member here.
                this.AttachBackingFieldToPaintStyle();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "PaintStyle", false, typeof(global::DevExpress.ExpressApp.Templates.ActionItemPaintStyle));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When set, this delegate takes the style value and the behavior is skipped.
                var fakesDelegate2 = PaintStyleSetActionItemPaintStyle;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_PaintStyle");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.get_Parent()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        
        /// <summary>
        /// Parent is read-only; without ParentGet, each read asks the behavior, and the stub keeps
        /// no link to any node it was added to.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer gets the Parent getter of IModelNode bound through the runtime.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
                }

                // Only a delegate assigned by the test can answer here.
                var fakesDelegate2 = ParentGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.Remove()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        
        /// <summary>
        /// Inside this method, Remove names the public delegate field, not the method. The method
        /// is an explicit interface implementation and therefore isn't in scope by its simple name,
        /// so the field and the method can share the name.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The cast reaches the interface method itself, which the observer receives as a
                // parameterless Action.
                var fakesDelegate = new FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
            }

            // This reads the public Remove field. When a test has assigned it, it runs in place of
            // the behavior.
            var fakesDelegate2 = Remove;
            if (fakesDelegate2 != null)
            {
                fakesDelegate2();
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }
        
        /// <summary>Sets the stub of IModelAction.get_QuickAccess()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> QuickAccessGet;
        
        /// <summary>Sets the stub of IModelAction.set_QuickAccess(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> QuickAccessSetBoolean;
        
        /// <summary>
        /// QuickAccess follows the settable-property pattern with a bool value.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelAction.QuickAccess
        {
            get
            {
                // The attach seeds a bool holder from the behavior when no QuickAccess delegate
                // exists yet.
                this.AttachBackingFieldToQuickAccess();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "QuickAccess", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // After an attach, this returns the stored flag, so writing false and then reading
                // gives false.
                var fakesDelegate2 = QuickAccessGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelAction.get_QuickAccess");
            }
            set
            {
                // Writes attach first, so the flag written is stored when a holder can be created.
                this.AttachBackingFieldToQuickAccess();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "QuickAccess", false, typeof(bool));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // A null delegate here sends the write to VoidResult, and the flag is not stored.
                var fakesDelegate2 = QuickAccessSetBoolean;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_QuickAccess");
            }
        }
        
        /// <summary>Sets the stub of IModelNode.get_Root()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        
        /// <summary>
        /// Root is read-only and answered only by RootGet or the behavior, with no stored value.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            get
            {
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer receives the Root getter of IModelNode.
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate);
                }

                // Only a delegate assigned by the test can answer here; nothing else fills
                // RootGet.
                var fakesDelegate2 = RootGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_SelectionDependencyType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.SelectionDependencyType> SelectionDependencyTypeGet;
        
        /// <summary>Sets the stub of IModelAction.set_SelectionDependencyType(SelectionDependencyType value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.SelectionDependencyType> SelectionDependencyTypeSetSelectionDependencyType;
        
        /// <summary>
        /// SelectionDependencyType follows the settable-property pattern with an enum value.
        /// </summary>
        global::DevExpress.ExpressApp.Actions.SelectionDependencyType global::DevExpress.ExpressApp.Model.IModelAction.SelectionDependencyType
        {
            get
            {
                // The attach acts only if the behavior yields a SelectionDependencyType and both
                // delegates are null.
                this.AttachBackingFieldToSelectionDependencyType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.SelectionDependencyType>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.SelectionDependencyType>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "SelectionDependencyType", true, typeof(global::DevExpress.ExpressApp.Actions.SelectionDependencyType));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // Once a holder exists, this returns the seeded or last written enum value.
                var fakesDelegate2 = SelectionDependencyTypeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Actions.SelectionDependencyType>(this, "DevExpress.ExpressApp.Model.IModelAction.get_SelectionDependencyType");
            }
            set
            {
                // The setter attaches first so the written value can be kept.
                this.AttachBackingFieldToSelectionDependencyType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.SelectionDependencyType>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.SelectionDependencyType>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "SelectionDependencyType", false, typeof(global::DevExpress.ExpressApp.Actions.SelectionDependencyType));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When set, this delegate takes the enum value and the write ends here.
                var fakesDelegate2 = SelectionDependencyTypeSetSelectionDependencyType;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_SelectionDependencyType");
            }
        }
        
        /// <summary>
        /// SetValue is generic in the value type, so, like GetValue, it is served from a per-type
        /// map. The stubs for SetValue and GetValue are separate maps, so a value written through a
        /// SetValue stub is not automatically returned by GetValue.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            var instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                // The observer receives a self-bound delegate for this ValueType plus both
                // arguments.
                var fakesDelegate = new FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
                instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fakesDelegate, name, value);
            }

            FakesDelegates.Action<string, ValueType> fakesDelegate2;
            // Only a stub registered as Action<string, ValueType> for this exact ValueType
            // matches; otherwise the write goes to VoidResult.
            if (___setValueOf1StringM0s.TryGetValue(out fakesDelegate2))
            {
                fakesDelegate2(name, value);
                // Returning here keeps the behavior from also seeing a write that the stub already
                // handled.
                return;
            }

            ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }
        
        /// <summary>Sets the stub of IModelNode.SetValue(String name, !!0 value)</summary>
        public void SetValueOf1StringM0<ValueType>(FakesDelegates.Action<string, ValueType> stub)
        {
            // Each registration adds an entry for its ValueType by reassigning the field to the
            // map Concat returns.
            ___setValueOf1StringM0s = StubDelegateMap.Concat(___setValueOf1StringM0s, stub);
        }
        
        /// <summary>Sets the stub of IModelAction.get_ShortCaption()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ShortCaptionGet;
        
        /// <summary>Sets the stub of IModelAction.set_ShortCaption(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ShortCaptionSetString;
        
        /// <summary>
        /// ShortCaption follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.ShortCaption
        {
            get
            {
                // The attach runs before the delegate check, so a holder installed now serves this
                // read.
                this.AttachBackingFieldToShortCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ShortCaption", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This is either the holder's getter or a test delegate.
                var fakesDelegate2 = ShortCaptionGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ShortCaption");
            }
            set
            {
                // The setter attaches before observing and storing the value.
                this.AttachBackingFieldToShortCaption();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ShortCaption", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // Without this delegate, the text goes to VoidResult and is not kept.
                var fakesDelegate2 = ShortCaptionSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_ShortCaption");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_Shortcut()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ShortcutGet;
        
        /// <summary>Sets the stub of IModelAction.set_Shortcut(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ShortcutSetString;
        
        /// <summary>
        /// Shortcut follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.Shortcut
        {
            get
            {
                // The attach is skipped once either Shortcut delegate is set, leaving the test's
                // wiring intact.
                this.AttachBackingFieldToShortcut();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Shortcut", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A stored or test-supplied shortcut string is returned here before the behavior
                // is tried.
                var fakesDelegate2 = ShortcutGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_Shortcut");
            }
            set
            {
                // The write path attaches first.
                this.AttachBackingFieldToShortcut();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "Shortcut", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When present, this delegate receives the string and the method returns.
                var fakesDelegate2 = ShortcutSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_Shortcut");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_ShowItemsOnClick()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ShowItemsOnClickGet;
        
        /// <summary>Sets the stub of IModelAction.set_ShowItemsOnClick(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ShowItemsOnClickSetBoolean;
        
        /// <summary>
        /// ShowItemsOnClick follows the settable-property pattern with a bool value.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelAction.ShowItemsOnClick
        {
            get
            {
                // A bool holder is attached here on first access when the behavior can seed it.
                this.AttachBackingFieldToShowItemsOnClick();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ShowItemsOnClick", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // With a holder attached, this returns the last written flag or the seed.
                var fakesDelegate2 = ShowItemsOnClickGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelAction.get_ShowItemsOnClick");
            }
            set
            {
                // Writes attach first so the flag can be stored.
                this.AttachBackingFieldToShowItemsOnClick();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "ShowItemsOnClick", false, typeof(bool));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // If still null, the write is passed to VoidResult.
                var fakesDelegate2 = ShowItemsOnClickSetBoolean;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_ShowItemsOnClick");
            }
        }
        
        /// <summary>Sets the stub of IModelActionFentania.get_ShowSuccessMessage()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ShowSuccessMessageGet;
        
        /// <summary>Sets the stub of IModelActionFentania.set_ShowSuccessMessage(Boolean value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> ShowSuccessMessageSetBoolean;
        
        /// <summary>
        /// ShowSuccessMessage is declared by IModelActionFentania itself rather than by an
        /// inherited interface. It still follows the settable-property pattern with a bool value.
        /// </summary>
        bool global::Fentania.Model.IModelActionFentania.ShowSuccessMessage
        {
            get
            {
                // This member belongs to IModelActionFentania, so the observer and binding use that
                // interface type.
                this.AttachBackingFieldToShowSuccessMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The binding names IModelActionFentania as the declaring type, so the
                    // observer sees this member under that interface.
                    var fakesDelegate = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelActionFentania), "ShowSuccessMessage", true, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelActionFentania), fakesDelegate);
                }

                // After an attach, this returns the stored flag; otherwise it is the test's
                // delegate or null.
                var fakesDelegate2 = ShowSuccessMessageGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                // Unlike the inherited members, the name passed to the behavior is rooted in
                // Fentania.Model.
                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, bool>(this, "Fentania.Model.IModelActionFentania.get_ShowSuccessMessage");
            }
            set
            {
                // The write path attaches first, so a written flag is kept when the behavior can
                // seed a holder.
                this.AttachBackingFieldToShowSuccessMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The false flag binds the setter, and the written bool is passed to the
                    // observer along with it.
                    var fakesDelegate = (FakesDelegates.Action<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelActionFentania), "ShowSuccessMessage", false, typeof(bool));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelActionFentania), fakesDelegate, value);
                }

                // When set, this delegate takes the flag and the behavior is skipped.
                var fakesDelegate2 = ShowSuccessMessageSetBoolean;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "Fentania.Model.IModelActionFentania.set_ShowSuccessMessage");
            }
        }
        
        /// <summary>Sets the stub of IModelActionFentania.get_SuccessMessage()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SuccessMessageGet;
        
        /// <summary>Sets the stub of IModelActionFentania.set_SuccessMessage(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SuccessMessageSetString;
        
        /// <summary>
        /// SuccessMessage is the second member declared by IModelActionFentania; it follows the
        /// settable-property pattern with a string value.
        /// </summary>
        string global::Fentania.Model.IModelActionFentania.SuccessMessage
        {
            get
            {
                // This member belongs to IModelActionFentania, so the observer and binding use that
                // interface type.
                this.AttachBackingFieldToSuccessMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The getter is bound against IModelActionFentania.
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelActionFentania), "SuccessMessage", true, typeof(string));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelActionFentania), fakesDelegate);
                }

                // With a holder attached, the message written earlier is returned here.
                var fakesDelegate2 = SuccessMessageGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "Fentania.Model.IModelActionFentania.get_SuccessMessage");
            }
            set
            {
                // Writes attach first, like the getter.
                this.AttachBackingFieldToSuccessMessage();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The observer receives the setter of IModelActionFentania.SuccessMessage
                    // together with the written message.
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelActionFentania), "SuccessMessage", false, typeof(string));
                    instanceObserver.Enter(typeof(global::Fentania.Model.IModelActionFentania), fakesDelegate, value);
                }

                // Without this delegate, the message goes to VoidResult and is not stored.
                var fakesDelegate2 = SuccessMessageSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "Fentania.Model.IModelActionFentania.set_SuccessMessage");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetObjectType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetObjectTypeGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetObjectType(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TargetObjectTypeSetString;
        
        /// <summary>
        /// TargetObjectType follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.TargetObjectType
        {
            get
            {
                // The attach runs before the delegate check, so a holder installed now answers
                // this read.
                this.AttachBackingFieldToTargetObjectType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectType", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This is either the holder's getter or a test delegate.
                var fakesDelegate2 = TargetObjectTypeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetObjectType");
            }
            set
            {
                // The setter attaches before observing and storing the value.
                this.AttachBackingFieldToTargetObjectType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectType", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // A null delegate here sends the string to VoidResult.
                var fakesDelegate2 = TargetObjectTypeSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetObjectType");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetObjectsCriteria()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetObjectsCriteriaGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetObjectsCriteria(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TargetObjectsCriteriaSetString;
        
        /// <summary>
        /// TargetObjectsCriteria follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.TargetObjectsCriteria
        {
            get
            {
                // The attach acts only while both criteria delegates are null.
                this.AttachBackingFieldToTargetObjectsCriteria();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectsCriteria", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // A stored or test-supplied criteria string is returned here before the behavior
                // is tried.
                var fakesDelegate2 = TargetObjectsCriteriaGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetObjectsCriteria");
            }
            set
            {
                // Writes attach first so the criteria text can be stored.
                this.AttachBackingFieldToTargetObjectsCriteria();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectsCriteria", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When set, this delegate takes the string and the write ends here.
                var fakesDelegate2 = TargetObjectsCriteriaSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetObjectsCriteria");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetObjectsCriteriaMode()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode> TargetObjectsCriteriaModeGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetObjectsCriteriaMode(TargetObjectsCriteriaMode value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode> TargetObjectsCriteriaModeSetTargetObjectsCriteriaMode;
        
        /// <summary>
        /// TargetObjectsCriteriaMode follows the settable-property pattern with an enum value.
        /// </summary>
        global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode global::DevExpress.ExpressApp.Model.IModelAction.TargetObjectsCriteriaMode
        {
            get
            {
                // A holder is attached only if the behavior yields a TargetObjectsCriteriaMode and
                // no delegate exists.
                this.AttachBackingFieldToTargetObjectsCriteriaMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectsCriteriaMode", true, typeof(global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // After an attach, this returns the seeded or last written mode.
                var fakesDelegate2 = TargetObjectsCriteriaModeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetObjectsCriteriaMode");
            }
            set
            {
                // The setter attaches first.
                this.AttachBackingFieldToTargetObjectsCriteriaMode();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetObjectsCriteriaMode", false, typeof(global::DevExpress.ExpressApp.Actions.TargetObjectsCriteriaMode));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // Without this delegate, the mode goes to VoidResult.
                var fakesDelegate2 = TargetObjectsCriteriaModeSetTargetObjectsCriteriaMode;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetObjectsCriteriaMode");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetViewId()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TargetViewIdGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetViewId(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TargetViewIdSetString;
        
        /// <summary>
        /// TargetViewId follows the Caption pattern with a string value.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelAction.TargetViewId
        {
            get
            {
                // The attach runs first so the holder, if any, serves this read.
                this.AttachBackingFieldToTargetViewId();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewId", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This is either the holder's getter or a test delegate.
                var fakesDelegate2 = TargetViewIdGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetViewId");
            }
            set
            {
                // Writes attach first so the view id can be stored.
                this.AttachBackingFieldToTargetViewId();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewId", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // If still null, the id is passed to VoidResult and not kept.
                var fakesDelegate2 = TargetViewIdSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetViewId");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetViewNesting()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting> TargetViewNestingGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetViewNesting(Nesting value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Nesting> TargetViewNestingSetNesting;
        
        /// <summary>
        /// TargetViewNesting follows the settable-property pattern with the Nesting enum.
        /// </summary>
        global::DevExpress.ExpressApp.Nesting global::DevExpress.ExpressApp.Model.IModelAction.TargetViewNesting
        {
            get
            {
                // The attach needs a Nesting value from the behavior and no existing delegate.
                this.AttachBackingFieldToTargetViewNesting();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.Nesting>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewNesting", true, typeof(global::DevExpress.ExpressApp.Nesting));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // With a holder, this returns the last written Nesting or the seed.
                var fakesDelegate2 = TargetViewNestingGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.Nesting>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetViewNesting");
            }
            set
            {
                // The setter attaches before observing.
                this.AttachBackingFieldToTargetViewNesting();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.Nesting>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.Nesting>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewNesting", false, typeof(global::DevExpress.ExpressApp.Nesting));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // When set, this delegate receives the value and the behavior is skipped.
                var fakesDelegate2 = TargetViewNestingSetNesting;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetViewNesting");
            }
        }
        
        /// <summary>Sets the stub of IModelAction.get_TargetViewType()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType> TargetViewTypeGet;
        
        /// <summary>Sets the stub of IModelAction.set_TargetViewType(ViewType value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.ViewType> TargetViewTypeSetViewType;
        
        /// <summary>
        /// TargetViewType follows the settable-property pattern with the ViewType enum.
        /// </summary>
        global::DevExpress.ExpressApp.ViewType global::DevExpress.ExpressApp.Model.IModelAction.TargetViewType
        {
            get
            {
                // A ViewType holder is attached here when both delegates are null and the behavior
                // can seed it.
                this.AttachBackingFieldToTargetViewType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::DevExpress.ExpressApp.ViewType>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewType", true, typeof(global::DevExpress.ExpressApp.ViewType));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate);
                }

                // This is either the holder's getter or a test delegate.
                var fakesDelegate2 = TargetViewTypeGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, global::DevExpress.ExpressApp.ViewType>(this, "DevExpress.ExpressApp.Model.IModelAction.get_TargetViewType");
            }
            set
            {
                // Writes attach first so the view type can be stored.
                this.AttachBackingFieldToTargetViewType();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<global::DevExpress.ExpressApp.ViewType>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<global::DevExpress.ExpressApp.ViewType>), this, typeof(global::DevExpress.ExpressApp.Model.IModelAction), "TargetViewType", false, typeof(global::DevExpress.ExpressApp.ViewType));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelAction), fakesDelegate, value);
                }

                // Without this delegate, the write goes to VoidResult.
                var fakesDelegate2 = TargetViewTypeSetViewType;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelAction.set_TargetViewType");
            }
        }
        
        /// <summary>Sets the stub of IModelToolTip.get_ToolTip()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToolTipGet;
        
        /// <summary>Sets the stub of IModelToolTip.set_ToolTip(String value)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ToolTipSetString;
        
        /// <summary>
        /// ToolTip is declared by IModelToolTip, so the binding, the observer and the behavior all
        /// use that interface's name. Otherwise it follows the Caption pattern.
        /// </summary>
        string global::DevExpress.ExpressApp.Model.IModelToolTip.ToolTip
        {
            get
            {
                // The attach runs first, so a holder installed now serves this read.
                this.AttachBackingFieldToToolTip();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    // The getter is bound against IModelToolTip rather than IModelAction.
                    var fakesDelegate = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelToolTip), "ToolTip", true, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelToolTip), fakesDelegate);
                }

                // A stored or test-supplied tooltip string is returned here before the behavior is
                // tried.
                var fakesDelegate2 = ToolTipGet;
                if (fakesDelegate2 != null)
                {
                    return fakesDelegate2();
                }

                return ((IStub)this).InstanceBehavior.Result<StubIModelActionFentania, string>(this, "DevExpress.ExpressApp.Model.IModelToolTip.get_ToolTip");
            }
            set
            {
                // The setter attaches before observing the write.
                this.AttachBackingFieldToToolTip();
                var instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    var fakesDelegate = (FakesDelegates.Action<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelToolTip), "ToolTip", false, typeof(string));
                    instanceObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelToolTip), fakesDelegate, value);
                }

                // When set, this delegate takes the tooltip text; otherwise the write goes to
                // VoidResult.
                var fakesDelegate2 = ToolTipSetString;
                if (fakesDelegate2 != null)
                {
                    fakesDelegate2(value);
                    return;
                }

                ((IStub)this).InstanceBehavior.VoidResult<StubIModelActionFentania>(this, "DevExpress.ExpressApp.Model.IModelToolTip.set_ToolTip");
            }
        }
    }
}
