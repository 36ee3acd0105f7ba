/*
 * Stands in for IModelCategoryLink in tests, together with the model-node, model-list and generic
 * list interfaces that this type brings along. Each interface member is implemented explicitly, so
 * callers reach it only through an interface, and tests configure it through public delegate
 * fields or generic registration methods. A call first reports itself to the instance observer
 * when one is present. It then runs the matching delegate, and otherwise hands the call to the
 * instance behavior under the member's interface-qualified name. Settable properties can lazily
 * gain a shared backing field so that a written value reads back, while the obsolete IModelList
 * mutators skip both observer and delegates.
 */
namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelCategoryLink</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelCategoryLink))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelCategoryLink")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class StubIModelCategoryLink : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelCategoryLink>, global::Fentania.Model.IModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelNode, global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>, global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>, global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>, global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds the delegates registered through AddNodeOf1String, keyed by their closed generic
        /// type. AddNode(string) looks here for the one whose NodeType matches the call, so several
        /// type arguments can each have their own stub at once.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
        /// <summary>
        /// Map filled by AddNodeOf1 and read by the parameterless AddNode. Like the other maps here
        /// it starts unset and grows only through its registration method.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
        /// <summary>
        /// Map filled by GetNodesOf1 and read by GetNodes. Lookups succeed only for a delegate
        /// whose enumerable element type matches the SpecificNodeType of the call.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getNodesOf1s;
        /// <summary>
        /// Map filled by GetValueOf1String and read by GetValue. Each ValueType a test wants
        /// answered needs its own registration.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
        /// <summary>
        /// Map filled by SetValueOf1StringM0 and read by SetValue. Without a matching entry a
        /// SetValue call goes to the instance behavior rather than being dropped silently by the
        /// stub itself.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;

        /// <summary>Initializes a new instance of type StubIModelCategoryLink</summary>
        public StubIModelCategoryLink()
        {
        }

        /// <summary>Stub delegate type for ActionContainersGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> ActionContainersGet;
        /// <summary>
        /// ActionContainers is read-only, so there is no setter delegate and no backing-field
        /// helper for it. A test supplies the sequence only through ActionContainersGet; otherwise
        /// the behavior decides.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> Fentania.Model.IModelCategoryLink.ActionContainers
        {
            get
            {
                // The observer is read again on every call, so one attached or removed partway
                // through a test takes effect at the next access.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> callback;
                // Observation is optional. With no observer, no handler delegate is built and the
                // call goes straight to dispatch.
                if (testStubObserver != null)
                {
                    // BindProperty yields a delegate bound to this stub's accessor so that the
                    // observer can record which member ran. Getters pass true here and setters
                    // pass false, which is how the two accessors of one property are told apart.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>>), this, typeof(global::Fentania.Model.IModelCategoryLink), "ActionContainers", true, typeof(global::System.Collections.Generic.IEnumerable<string>));
                    // The call is reported before any test delegate runs, so it is recorded even
                    // if that delegate then throws.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // Copying the field into a local before the null test means a reassignment on
                // another thread cannot null it between the check and the invocation.
                callback = this.ActionContainersGet;
                // The cast to object makes this a plain reference comparison with no operator
                // overloads involved.
                if ((object)callback != null)
                {
                    // A configured getter wins outright, and the behavior is not consulted.
                    return callback();
                }
                // Without a delegate, the instance behavior decides what comes back for the member
                // named by this string. The name carries the interface and accessor prefix, so it
                // stays distinct from same-named members on other interfaces.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::System.Collections.Generic.IEnumerable<string>>(this, "Fentania.Model.IModelCategoryLink.get_ActionContainers");
            }
        }

        /// <summary>Stub delegate type for AddIModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink> AddIModelCategoryLink;
        /// <summary>
        /// This obsolete IModelList overload has no delegate and no observer call.
        /// AddIModelCategoryLink does not reach it, since that field drives ICollection.Add further
        /// down, so a call here always defers to the instance behavior.
        /// </summary>
        [global::System.ObsoleteAttribute]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Add(global::Fentania.Model.IModelCategoryLink item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Add");
        }

        /// <summary>Stub method for AddNodeOf1</summary>
        public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub)
        {
            // Concat returns a map that includes this delegate, and the result is stored back into
            // the field. A test can therefore register stubs for several NodeType arguments one
            // after another, each found later by its own closed type.
            this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
        }
        /// <summary>
        /// Parameterless AddNode is generic, so it cannot use a single delegate field and instead
        /// reads from the map filled by AddNodeOf1.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> callback;
            if (testStubObserver != null)
            {
                // For methods, the observer's handler is a delegate made directly from the
                // interface method group, here closed over the current NodeType, rather than one
                // obtained through BindProperty.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // No arguments are passed along because this overload takes none. Only the
                // interface type and the handler identify the call.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
            }
            // TryGetValue succeeds only for a delegate usable as Func<NodeType> for this exact
            // call. For example, a stub added through AddNodeOf1<IModelNode> cannot answer
            // AddNode<IModelCategoryLink>(), and that call falls through to the behavior.
            if (this.___addNodeOf1s.TryGetValue(out callback))
            {
                // The registered factory's return value is passed back unchanged, so whatever node
                // it builds is what the caller receives.
                return callback();
            }
            // Shares its behavior name with the id overload below, so a behavior keyed on names
            // cannot tell the two AddNode overloads apart.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Stub method for AddNodeOf1String</summary>
        public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub)
        {
            // Registers a factory that receives the id, for AddNode<NodeType>(string). It is kept
            // apart from AddNodeOf1 because the two overloads have different delegate shapes.
            this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
        }
        /// <summary>
        /// The id overload follows the same path as the parameterless one but forwards id both to
        /// the observer and to the matching delegate.
        /// </summary>
        NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).AddNode<NodeType>);
                // The id is recorded with the call, so an observer can check which identifier a
                // caller asked for.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, id);
            }
            // The lookup is by Func<string, NodeType>, so a factory registered through AddNodeOf1
            // never answers here even for the same NodeType.
            if (this.___addNodeOf1Strings.TryGetValue(out callback))
            {
                // The caller's id goes into the factory untouched. Null or empty ids reach it as
                // they are, with no check in the stub.
                return callback(id);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
        }

        /// <summary>Stub delegate type for ApplicationGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
        /// <summary>
        /// Application is read-only on IModelNode here, and no backing-field helper exists for it.
        /// Tests that need it set ApplicationGet.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of IModelNode.Application, the declaring interface,
                    // rather than of IModelCategoryLink.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                    // Entered under IModelNode, so an observer sees it as a node member and not as
                    // a category-link member.
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
                }
                // Once ApplicationGet is set it takes over for every later read.
                callback = this.ApplicationGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Falls back to the behavior, which decides what an unconfigured Application read
                // yields.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.BeginGroup" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToBeginGroup()
        {
            // The instance behavior is asked for a starting value. The field is created only under
            // a behavior that can supply one, which TryGetValue reports by returning true.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            bool value;
            // The field is attached only when neither accessor delegate is set. A test that
            // assigned just BeginGroupGet keeps it, and writes then fall through to the behavior.
            // Once attached, both delegates are non-null, so later calls skip this block.
            if (this.BeginGroupSetBoolean == null && this.BeginGroupGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // The holder starts at the value the behavior supplied, for example false for a
                // bool if that is what the behavior yields.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                // Getter and setter come from the same holder, so a value written through the
                // interface is what the next read returns. For example, setting true and then
                // reading yields true.
                this.BeginGroupGet = backingField.GetGetter();
                this.BeginGroupSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for BeginGroupGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> BeginGroupGet;
        /// <summary>Stub delegate type for BeginGroupSetBoolean</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> BeginGroupSetBoolean;
        /// <summary>
        /// BeginGroup is the first of several properties where both accessors try the backing-field
        /// attach before any other work.
        /// </summary>
        bool global::Fentania.Model.IModelCategoryLink.BeginGroup
        {
            get
            {
                // Attaching on every access lets a stub whose behavior supplies values act like a
                // plain field without explicit setup. Doing it before the observer step means the
                // delegates already exist by dispatch time.
                this.AttachBackingFieldToBeginGroup();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback;
                if (testStubObserver != null)
                {
                    // Same binding as the setter below, except that the getter flag is true.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelCategoryLink), "BeginGroup", true, typeof(bool));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // If the attach step just ran, this is the holder's getter. Otherwise it is
                // whatever the test assigned, or null.
                callback = this.BeginGroupGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Reached only when no getter exists, meaning the test set none and the behavior
                // could not supply a starting value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "Fentania.Model.IModelCategoryLink.get_BeginGroup");
            }
            set
            {
                // A write also triggers the attach check, so the first access to BeginGroup can be
                // a set and it will still be stored.
                this.AttachBackingFieldToBeginGroup();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelCategoryLink), "BeginGroup", false, typeof(bool));
                    // The value being assigned is passed to the observer along with the handler,
                    // so recorded calls show what was written.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.BeginGroupSetBoolean;
                if ((object)callback != null)
                {
                    // With a backing field attached, this stores the value in the shared holder.
                    callback(value);
                    // Returning here keeps the behavior fallback below from also running for a
                    // handled write.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_BeginGroup");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.Caption" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToCaption()
        {
            // Caption repeats the BeginGroup pattern with a string value. Here the starting value
            // is whatever string the behavior supplies, possibly null.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string value;
            // The field is attached only if the test has set neither CaptionGet nor
            // CaptionSetString. Setting either one opts this property out of the automatic field.
            if (this.CaptionSetString == null && this.CaptionGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // One holder serves both accessors, so a caption set to "A" reads back as "A"
                // until it is written again.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.CaptionGet = backingField.GetGetter();
                this.CaptionSetString = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for CaptionGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CaptionGet;
        /// <summary>Stub delegate type for CaptionSetString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CaptionSetString;
        /// <summary>
        /// Caption's accessors mirror BeginGroup's, with string in place of bool throughout.
        /// </summary>
        string global::Fentania.Model.IModelCategoryLink.Caption
        {
            get
            {
                // The lazy attach runs before observing, so after the first access the property is
                // backed by the holder for the rest of the stub's life unless a test replaces the
                // delegates.
                this.AttachBackingFieldToCaption();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "Caption", true, typeof(string));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // A test may replace CaptionGet at any time, and the new delegate is used from the
                // next read, even after a field was attached.
                callback = this.CaptionGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Behavior name for the getter. The setter uses the matching set_ name, so the two
                // can be told apart in the behavior.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, string>(this, "Fentania.Model.IModelCategoryLink.get_Caption");
            }
            set
            {
                // The write path runs the same attach check as the read path, so the order of
                // first access does not matter.
                this.AttachBackingFieldToCaption();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "Caption", false, typeof(string));
                    // The new caption string goes to the observer before it is stored.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.CaptionSetString;
                if ((object)callback != null)
                {
                    // Null is passed through to the delegate without a check.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_Caption");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.Category" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToCategory()
        {
            // Category follows the same lazy-field scheme as Caption, with its own independent
            // holder, so writing Category never changes Caption.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string value;
            // Both Category delegates must be unset for the field to be created.
            if (this.CategorySetString == null && this.CategoryGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // A fresh holder per property keeps each string separate, even though Caption and
                // Category share the same value type.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.CategoryGet = backingField.GetGetter();
                this.CategorySetString = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for CategoryGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CategoryGet;
        /// <summary>Stub delegate type for CategorySetString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CategorySetString;
        /// <summary>
        /// Category accessors go through attach, observe, delegate and behavior fallback in that
        /// order.
        /// </summary>
        string global::Fentania.Model.IModelCategoryLink.Category
        {
            get
            {
                // Attaching first means that, under a value-supplying behavior, the observer step
                // below already sees a stub backed by a field.
                this.AttachBackingFieldToCategory();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "Category", true, typeof(string));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // After attachment this reads the holder. A test that set CategoryGet directly
                // gets its own value instead.
                callback = this.CategoryGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Fallback for a read with no getter available at all.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, string>(this, "Fentania.Model.IModelCategoryLink.get_Category");
            }
            set
            {
                // The setter also starts with the attach check, so a first write is stored rather
                // than sent to the behavior.
                this.AttachBackingFieldToCategory();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "Category", false, typeof(string));
                    // Records the written category with the call.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.CategorySetString;
                if ((object)callback != null)
                {
                    // Stores or forwards the value, depending on which delegate is installed.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_Category");
            }
        }

        /// <summary>Stub delegate type for Clear</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear;
        /// <summary>
        /// ICollection.Clear is the only Clear wired to the public Clear delegate. The obsolete
        /// IModelList.Clear below ignores that field.
        /// </summary>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Clear()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback;
            if (testStubObserver != null)
            {
                // Handler built from the ICollection view of this object, so the observer logs it
                // under the generic collection interface.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)(this)).Clear);
                testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
            }
            // Clearing here empties nothing in the stub itself, which holds no items. Any effect
            // on Count or the enumerator has to come from delegates the test wires together.
            callback = this.Clear;
            if ((object)callback != null)
            {
                callback();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Clear");
        }

        /// <summary>
        /// The obsolete IModelList.Clear goes straight to the behavior, with no observer record and
        /// no delegate, so setting Clear has no effect on calls made through IModelList.
        /// </summary>
        [global::System.ObsoleteAttribute]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Clear()
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Clear");
        }

        /// <summary>Stub delegate type for ClearNodes</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ClearNodes;
        /// <summary>
        /// ClearNodes sits on IModelList but is not obsolete here, so unlike the neighbouring
        /// obsolete members it takes the full observer-then-delegate path.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.ClearNodes()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>)(this)).ClearNodes);
                // Recorded under IModelList of IModelCategoryLink, the interface that declares
                // ClearNodes.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
            }
            // Only the ClearNodes field drives this method. It is separate from the Clear field,
            // so the two kinds of clearing can be stubbed differently.
            callback = this.ClearNodes;
            if ((object)callback != null)
            {
                callback();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.ClearNodes");
        }

        /// <summary>Stub delegate type for ClearValueString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
        /// <summary>
        /// ClearValue takes an attribute name and has no generic part, so a plain
        /// Action&lt;string&gt; field is enough here, unlike GetValue and SetValue.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).ClearValue);
                // The name is forwarded to the observer so that a test can check which value was
                // cleared.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, name);
            }
            // Clearing through the stub does not affect HasValue or GetValue; each answers from
            // its own delegate or from the behavior.
            callback = this.ClearValueString;
            if ((object)callback != null)
            {
                // The name arrives as given, with null and empty strings passed through unchecked.
                callback(name);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
        }

        /// <summary>Stub delegate type for ContainsIModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> ContainsIModelCategoryLink;
        /// <summary>
        /// Contains has no stored list behind it. Its answer comes entirely from
        /// ContainsIModelCategoryLink or from the behavior.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Contains(global::Fentania.Model.IModelCategoryLink item)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> callback;
            if (testStubObserver != null)
            {
                // The handler delegate wraps this same explicit method through the ICollection
                // view.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)(this)).Contains);
                testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, item);
            }
            // A test that wants Contains to agree with its Add stub has to make both delegates
            // share the same collection.
            callback = this.ContainsIModelCategoryLink;
            if ((object)callback != null)
            {
                // The delegate's bool is returned as is, with no cross-check against Count or the
                // enumerator.
                return callback(item);
            }
            // Without a delegate, the result comes from the behavior and not from any items added
            // earlier.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Contains");
        }

        /// <summary>Stub delegate type for CopyToIModelCategoryLinkArrayInt32</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int> CopyToIModelCategoryLinkArrayInt32;
        /// <summary>
        /// CopyTo forwards array and arrayIndex unchanged. No bounds or null checks happen here, so
        /// any such validation is up to the delegate.
        /// </summary>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.CopyTo(global::Fentania.Model.IModelCategoryLink[] array, int arrayIndex)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink[], int>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)(this)).CopyTo);
                // Both arguments are reported in declaration order: array first, then arrayIndex.
                testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, array, arrayIndex);
            }
            // The field name lists the parameter types to tell it apart from other CopyTo-like
            // members.
            callback = this.CopyToIModelCategoryLinkArrayInt32;
            if ((object)callback != null)
            {
                // The delegate fills the caller's array itself, because the stub has no elements
                // to copy.
                callback(array, arrayIndex);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.CopyTo");
        }

        /// <summary>Stub delegate type for CountGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet;
        /// <summary>
        /// Count is independent of Add, Remove and the enumerator. For example, after three Add
        /// calls it still returns whatever CountGet or the behavior gives.
        /// </summary>
        int global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Count
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of ICollection.Count. ICollection also declares
                    // IsReadOnly, bound the same way further down.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), "Count", true, typeof(int));
                    testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
                }
                // A Count getter assigned by the test is read fresh on each access, so changing it
                // between reads changes the answer.
                callback = this.CountGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Fallback count from the behavior. It need not match NodeCount, which has its own
                // delegate and behavior name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, int>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.get_Count");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.EmptyItemsBehavior" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToEmptyItemsBehavior()
        {
            // The helper for EmptyItemsBehavior works like the others but holds a value of the
            // DevExpress enum type.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior value;
            // Both the getter and the setter delegate for this enum property must be null before
            // the field is created.
            if (this.EmptyItemsBehaviorSetEmptyItemsBehavior == null && this.EmptyItemsBehaviorGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // Typed holder for the enum value, seeded with whatever the behavior supplied.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>(value);
                // The getter and setter share the holder, so an enum value written is the one read
                // back.
                this.EmptyItemsBehaviorGet = backingField.GetGetter();
                this.EmptyItemsBehaviorSetEmptyItemsBehavior = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for EmptyItemsBehaviorGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> EmptyItemsBehaviorGet;
        /// <summary>Stub delegate type for EmptyItemsBehaviorSetEmptyItemsBehavior</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> EmptyItemsBehaviorSetEmptyItemsBehavior;
        /// <summary>
        /// The enum-valued property follows the same attach, observe, delegate and behavior order
        /// as the string and bool properties above.
        /// </summary>
        global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior global::Fentania.Model.IModelCategoryLink.EmptyItemsBehavior
        {
            get
            {
                // Lazy attach, done before anything else on reads.
                this.AttachBackingFieldToEmptyItemsBehavior();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> callback;
                if (testStubObserver != null)
                {
                    // The bound getter carries the enum type as the property type, so the observer
                    // gets the exact member signature.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>), this, typeof(global::Fentania.Model.IModelCategoryLink), "EmptyItemsBehavior", true, typeof(global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // Reads from the holder once one is attached.
                callback = this.EmptyItemsBehaviorGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Reached only when no value could be supplied and no getter was set.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>(this, "Fentania.Model.IModelCategoryLink.get_EmptyItemsBehavior");
            }
            set
            {
                // Lazy attach, done before anything else on writes too.
                this.AttachBackingFieldToEmptyItemsBehavior();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior>), this, typeof(global::Fentania.Model.IModelCategoryLink), "EmptyItemsBehavior", false, typeof(global::DevExpress.ExpressApp.Actions.EmptyItemsBehavior));
                    // The assigned enum value is reported with the call.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.EmptyItemsBehaviorSetEmptyItemsBehavior;
                if ((object)callback != null)
                {
                    // Hands the enum value to the installed setter, which is the holder's when it
                    // was attached automatically.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_EmptyItemsBehavior");
            }
        }

        /// <summary>Stub delegate type for GetEnumerator</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>> GetEnumerator;
        /// <summary>
        /// This is the generic GetEnumerator, which foreach over IEnumerable of IModelCategoryLink
        /// uses. It reads GetEnumerator, while the non-generic version at the end reads
        /// GetEnumerator01, so a test must set both if code enumerates both ways.
        /// </summary>
        global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink> global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>.GetEnumerator()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>> callback;
            if (testStubObserver != null)
            {
                // Built from the generic IEnumerable view so that the observer logs it under the
                // typed interface.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>>(((global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>)(this)).GetEnumerator);
                testStubObserver.Enter(typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
            }
            // The field shares its name with the method but is a public delegate field, and it is
            // reachable only on the stub's own type.
            callback = this.GetEnumerator;
            if ((object)callback != null)
            {
                // Returns the enumerator the test built. The stub adds no items of its own.
                return callback();
            }
            // Without a delegate, the behavior decides what enumerator, if any, a foreach
            // receives.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::System.Collections.Generic.IEnumerator<global::Fentania.Model.IModelCategoryLink>>(this, "System.Collections.Generic.IEnumerable`1<Fentania.Model.IModelCategoryLink>.GetEnumerator");
        }

        /// <summary>Stub method for GetNodesOf1</summary>
        public void GetNodesOf1<SpecificNodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> stub) where SpecificNodeType : global::Fentania.Model.IModelCategoryLink
        {
            // Registers a stub for GetNodes of SpecificNodeType. The constraint restricts type
            // arguments to IModelCategoryLink or types derived from it, the same as the interface
            // method.
            this.___getNodesOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getNodesOf1s, stub);
        }
        /// <summary>
        /// GetNodes filters by node type in the real model list. Here the result is simply whatever
        /// was registered for that type argument.
        /// </summary>
        System.Collections.Generic.IEnumerable<SpecificNodeType> global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.GetNodes<SpecificNodeType>()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> callback;
            if (testStubObserver != null)
            {
                // The handler is closed over the current SpecificNodeType, so observer records
                // show which type was requested.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<SpecificNodeType>>(((global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>)(this)).GetNodes<SpecificNodeType>);
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
            }
            // Only a delegate registered for this exact element type answers. For example, one
            // registered for IModelCategoryLink itself does not answer a call for a derived type,
            // and that call falls through to the behavior.
            if (this.___getNodesOf1s.TryGetValue(out callback))
            {
                // The registered sequence is returned lazily or eagerly, however the test built
                // it.
                return callback();
            }
            // Fallback for type arguments with no registered delegate.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::System.Collections.Generic.IEnumerable<SpecificNodeType>>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.GetNodes");
        }

        /// <summary>Stub delegate type for GetNodeInt32</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
        /// <summary>
        /// GetNode by int and GetNode by string are separate overloads. They use separate fields,
        /// GetNodeInt32 and GetNodeString, so stubbing one leaves the other going to the behavior.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                // The index is reported as given. Negative or out-of-range values reach the
                // observer and delegate unchecked.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, index);
            }
            // Reads only the int overload's delegate.
            callback = this.GetNodeInt32;
            if ((object)callback != null)
            {
                // The returned node need not relate to ItemGetInt32 or to Count. The test decides
                // what each answers.
                return callback(index);
            }
            // Both GetNode overloads share this behavior name, so name-based behavior treats them
            // alike.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Stub delegate type for GetNodeString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
        /// <summary>
        /// String overload of GetNode, resolved through GetNodeString.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetNode);
                // The id goes to the observer so lookups by id can be checked.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, id);
            }
            // Independent of the IModelList string indexer, which uses ItemGetString.
            callback = this.GetNodeString;
            if ((object)callback != null)
            {
                // A null or unknown id is passed to the delegate, which decides what comes back.
                return callback(id);
            }
            // Without a delegate, lookups by id fall to the behavior under the shared GetNode
            // name.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
        }

        /// <summary>Stub method for GetValueOf1String</summary>
        public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub)
        {
            // Registers a reader for GetValue of ValueType. Each value type a test needs, for
            // example bool and string, takes its own call here.
            this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
        }
        /// <summary>
        /// GetValue is generic in its result, so it reads from the map filled by GetValueOf1String,
        /// not from a single field.
        /// </summary>
        ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> callback;
            if (testStubObserver != null)
            {
                // The handler is closed over this call's ValueType, so a GetValue of int and a
                // GetValue of string are logged as different delegates.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).GetValue<ValueType>);
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, name);
            }
            // Lookup by Func<string, ValueType>. A reader registered for string does not answer a
            // GetValue of int, which falls to the behavior.
            if (this.___getValueOf1Strings.TryGetValue(out callback))
            {
                // The registered reader gets the attribute name and produces the value, so it can
                // answer different names differently.
                return callback(name);
            }
            // Fallback when no reader matches this ValueType.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
        }

        /// <summary>Stub delegate type for HasValueString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
        /// <summary>
        /// HasValue is answered separately from GetValue, SetValue and ClearValue. A SetValue call
        /// does not make it return true unless the test's delegates share state.
        /// </summary>
        bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).HasValue);
                // Reports the queried name with the call.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, name);
            }
            callback = this.HasValueString;
            if ((object)callback != null)
            {
                // The delegate's answer is returned unchanged.
                return callback(name);
            }
            // Behavior fallback for an unconfigured HasValue.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.ImageName" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToImageName()
        {
            // ImageName gets its own string holder, separate from Caption and Category.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            string value;
            // Assigning ImageNameGet or ImageNameSetString beforehand prevents the automatic field
            // for ImageName.
            if (this.ImageNameSetString == null && this.ImageNameGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // The holder starts from the behavior's value for a string.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.ImageNameGet = backingField.GetGetter();
                this.ImageNameSetString = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for ImageNameGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ImageNameGet;
        /// <summary>Stub delegate type for ImageNameSetString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ImageNameSetString;
        /// <summary>
        /// The same lazy-field property shape, this time for the image name.
        /// </summary>
        string global::Fentania.Model.IModelCategoryLink.ImageName
        {
            get
            {
                // The attach check comes first on reads.
                this.AttachBackingFieldToImageName();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "ImageName", true, typeof(string));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // This is the holder's getter after attachment, otherwise the test's own getter or
                // null.
                callback = this.ImageNameGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Reached when nothing can supply an image name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, string>(this, "Fentania.Model.IModelCategoryLink.get_ImageName");
            }
            set
            {
                // The attach check also comes first on writes.
                this.AttachBackingFieldToImageName();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelCategoryLink), "ImageName", false, typeof(string));
                    // The written image name is reported with the call.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.ImageNameSetString;
                if ((object)callback != null)
                {
                    // The value goes unchanged into the holder or the test's setter.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_ImageName");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::DevExpress.ExpressApp.Model.IModelNode.Index" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToIndex()
        {
            // Index is declared on IModelNode and has type Nullable<int>. Its holder can therefore
            // carry null as well as a number.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            global::System.Nullable<int> value;
            // As with the other properties, the field is attached only when both Index delegates
            // are unset and the behavior can supply a starting value.
            if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // The holder type is Nullable<int>, so writing null and then reading returns null
                // rather than 0.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::System.Nullable<int>>(value);
                this.IndexGet = backingField.GetGetter();
                this.IndexSetNullableOfInt32 = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for IndexGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> IndexGet;
        /// <summary>Stub delegate type for IndexSetNullableOfInt32</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> IndexSetNullableOfInt32;
        /// <summary>
        /// The one property of IModelNode here that has a setter, and therefore the only one with a
        /// backing-field helper.
        /// </summary>
        global::System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index
        {
            get
            {
                // Lazy attach before the read, as for the category-link properties.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(global::System.Nullable<int>));
                    // Recorded under IModelNode, which declares Index.
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
                }
                // After attachment this yields the stored Index, for example 2 after a write of 2.
                callback = this.IndexGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Behavior fallback when no getter can be installed.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
            }
            set
            {
                // Lazy attach before the write.
                this.AttachBackingFieldToIndex();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(global::System.Nullable<int>));
                    // The new index, possibly null, is reported with the call.
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, value);
                }
                callback = this.IndexSetNullableOfInt32;
                if ((object)callback != null)
                {
                    // Stores or forwards the nullable index unchanged.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
            }
        }

        /// <summary>Stub delegate type for IndexOfIModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int> IndexOfIModelCategoryLink;
        /// <summary>
        /// IndexOf is answered only by IndexOfIModelCategoryLink or by the behavior, not by
        /// searching stored items.
        /// </summary>
        int global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.IndexOf(global::Fentania.Model.IModelCategoryLink item)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, int>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)(this)).IndexOf);
                // The searched-for item is recorded with the call.
                testStubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, item);
            }
            // To keep IndexOf consistent with the int indexer, a test has to back both with the
            // same data.
            callback = this.IndexOfIModelCategoryLink;
            if ((object)callback != null)
            {
                // Whatever int the delegate returns, including -1, goes back to the caller
                // unchanged.
                return callback(item);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, int>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.IndexOf");
        }

        /// <summary>Stub delegate type for InsertInt32IModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> InsertInt32IModelCategoryLink;
        /// <summary>
        /// The obsolete IModelList.Insert does not read InsertInt32IModelCategoryLink and records
        /// nothing. It always goes to the behavior.
        /// </summary>
        [global::System.ObsoleteAttribute]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Insert(int index, global::Fentania.Model.IModelCategoryLink item)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Insert");
        }

        /// <summary>
        /// IList.Insert is the overload that uses InsertInt32IModelCategoryLink, with the usual
        /// observer-then-delegate path.
        /// </summary>
        void global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.Insert(int index, global::Fentania.Model.IModelCategoryLink item)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)(this)).Insert);
                // Index and item are reported in parameter order.
                testStubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, index, item);
            }
            // The field is shared in name with the obsolete overload above but is read only here.
            callback = this.InsertInt32IModelCategoryLink;
            if ((object)callback != null)
            {
                // Index and item are passed to the delegate without a range check.
                callback(index, item);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.Insert");
        }

        /// <summary>Stub delegate type for IsReadOnlyGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlyGet;
        /// <summary>
        /// IsReadOnly has only a getter delegate. Nothing in the stub stops Add or Insert when it
        /// returns true.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.IsReadOnly
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of ICollection.IsReadOnly.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), "IsReadOnly", true, typeof(bool));
                    testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler);
                }
                // Read on each access, so a test can flip the answer between calls.
                callback = this.IsReadOnlyGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Fallback when no IsReadOnlyGet is set.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.get_IsReadOnly");
            }
        }

        /// <summary>
        /// Attaches delegates to emulate <see cref="global::Fentania.Model.IModelCategoryLink.IsSubMenu" /> property with a
        /// simple backing field.
        /// </summary>
        public void AttachBackingFieldToIsSubMenu()
        {
            // IsSubMenu gets the same lazy bool field as BeginGroup, with its own holder.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior testStubBehavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior;
            bool value;
            // Both IsSubMenu delegates must be unset, and the behavior must supply a value, before
            // the field is created.
            if (this.IsSubMenuSetBoolean == null && this.IsSubMenuGet == null
                && testStubBehavior.TryGetValue(this, out value))
            {
                // A separate holder keeps IsSubMenu independent of BeginGroup, even though both
                // are bool.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> backingField = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                this.IsSubMenuGet = backingField.GetGetter();
                this.IsSubMenuSetBoolean = backingField.GetSetter();
            }
        }

        /// <summary>Stub delegate type for IsSubMenuGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsSubMenuGet;
        /// <summary>Stub delegate type for IsSubMenuSetBoolean</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsSubMenuSetBoolean;
        /// <summary>
        /// Bool property following the shared attach, observe, delegate and behavior order.
        /// </summary>
        bool global::Fentania.Model.IModelCategoryLink.IsSubMenu
        {
            get
            {
                // The attach check comes first on reads.
                this.AttachBackingFieldToIsSubMenu();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelCategoryLink), "IsSubMenu", true, typeof(bool));
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler);
                }
                // This is the holder getter after attachment.
                callback = this.IsSubMenuGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Reached when neither a getter nor a seeded field exists.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "Fentania.Model.IModelCategoryLink.get_IsSubMenu");
            }
            set
            {
                // The attach check comes first on writes.
                this.AttachBackingFieldToIsSubMenu();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> callback;
                if (testStubObserver != null)
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelCategoryLink), "IsSubMenu", false, typeof(bool));
                    // The written flag is reported with the call.
                    testStubObserver.Enter(typeof(global::Fentania.Model.IModelCategoryLink), testStubObserverHandler, value);
                }
                callback = this.IsSubMenuSetBoolean;
                if ((object)callback != null)
                {
                    // Stores or forwards the flag.
                    callback(value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "Fentania.Model.IModelCategoryLink.set_IsSubMenu");
            }
        }

        /// <summary>Stub delegate type for ItemGetString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink> ItemGetString;
        /// <summary>
        /// The string indexer comes from IModelList and is read-only. It is separate from
        /// GetNode(string), and only ItemGetString answers it.
        /// </summary>
        global::Fentania.Model.IModelCategoryLink global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.this[string id]
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink> callback;
                if (testStubObserver != null)
                {
                    // BindIndexer takes the key type as an extra argument, string here, so that
                    // this indexer is told apart from the int indexer of IList.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), "Item", true, typeof(global::Fentania.Model.IModelCategoryLink), typeof(string));
                    // The id key is reported with the call.
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, id);
                }
                // Setting only GetNodeString does not answer this indexer. The two lookups are
                // wired separately.
                callback = this.ItemGetString;
                if ((object)callback != null)
                {
                    // The id goes to the delegate unchanged.
                    return callback(id);
                }
                // The behavior name uses get_Item on IModelList, which differs from the IList
                // indexer's name by its interface prefix.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::Fentania.Model.IModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.get_Item");
            }
        }

        /// <summary>Stub delegate type for ItemGetInt32</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink> ItemGetInt32;
        /// <summary>Stub delegate type for ItemSetInt32IModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> ItemSetInt32IModelCategoryLink;
        /// <summary>
        /// The int indexer of IList has both accessors but no backing-field helper, so a write is
        /// not read back unless the test's two delegates share storage.
        /// </summary>
        global::Fentania.Model.IModelCategoryLink global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.this[int index]
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink> callback;
                if (testStubObserver != null)
                {
                    // Bound through BindIndexer with int as the key type and the getter flag set.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), "Item", true, typeof(global::Fentania.Model.IModelCategoryLink), typeof(int));
                    // The index is reported for reads.
                    testStubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, index);
                }
                // Only this field answers reads by position. GetNode(int) has its own field.
                callback = this.ItemGetInt32;
                if ((object)callback != null)
                {
                    // An out-of-range index reaches the delegate unchecked.
                    return callback(index);
                }
                // Fallback for unconfigured reads by position.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::Fentania.Model.IModelCategoryLink>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.get_Item");
            }
            set
            {
                // Unlike the property setters, this setter runs no attach step, since indexers get
                // no automatic field.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> callback;
                if (testStubObserver != null)
                {
                    // Same binding as the getter except the flag is false, which marks it as the
                    // setter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindIndexer(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::Fentania.Model.IModelCategoryLink>), this, typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), "Item", false, typeof(global::Fentania.Model.IModelCategoryLink), typeof(int));
                    // Both the index and the assigned value are reported, in that order.
                    testStubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, index, value);
                }
                // This delegate receives index then value, matching the order used for the
                // observer.
                callback = this.ItemSetInt32IModelCategoryLink;
                if ((object)callback != null)
                {
                    // The value is forwarded for the test to store, if it chooses to.
                    callback(index, value);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.set_Item");
            }
        }

        /// <summary>Stub delegate type for NodeCountGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
        /// <summary>
        /// NodeCount is a read-only IModelNode member, kept apart from ICollection.Count. The two
        /// can return different numbers.
        /// </summary>
        int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of IModelNode.NodeCount.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
                }
                // Read on each access.
                callback = this.NodeCountGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Behavior fallback, under a name distinct from Count's.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
            }
        }

        /// <summary>Stub delegate type for ParentGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
        /// <summary>
        /// Parent has only a getter here. A test builds a node tree by giving each stub a ParentGet
        /// that returns the node it wants above it.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of IModelNode.Parent.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
                }
                // Without ParentGet, the parent comes from the behavior rather than being computed
                // from anything.
                callback = this.ParentGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Fallback for an unconfigured Parent.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
            }
        }

        /// <summary>Stub delegate type for RootGet</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
        /// <summary>
        /// Root is read-only and independent of Parent. Walking ParentGet up a chain does not make
        /// Root agree unless RootGet is set to match.
        /// </summary>
        global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> callback;
                if (testStubObserver != null)
                {
                    // Bound as the getter of IModelNode.Root.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> testStubObserverHandler = 
                        (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(
typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
                    testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
                }
                // Read on each access.
                callback = this.RootGet;
                if ((object)callback != null)
                {
                    return callback();
                }
                // Fallback for an unconfigured Root.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
            }
        }

        /// <summary>Stub method for SetValueOf1StringM0</summary>
        public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub)
        {
            // Registers a writer for SetValue of ValueType. A separate call is needed for each
            // value type the code under test writes.
            this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
        }
        /// <summary>
        /// SetValue is generic in its value, so it reads from the map filled by SetValueOf1StringM0
        /// rather than from one field.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> callback;
            if (testStubObserver != null)
            {
                // Closed over this call's ValueType so that observer records keep the value type.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).SetValue<ValueType>);
                // Both the name and the value are reported, in parameter order.
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler, name, value);
            }
            // Only a writer registered for this exact ValueType is used. A write with any other
            // type goes to the behavior.
            if (this.___setValueOf1StringM0s.TryGetValue(out callback))
            {
                // The writer receives the attribute name and value and decides whether to store
                // them. Nothing here links the write to GetValue or HasValue.
                callback(name, value);
                // Returning here keeps the behavior from also handling a write the writer already
                // took.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
        }

        /// <summary>
        /// ICollection.Add is the overload wired to AddIModelCategoryLink. The obsolete
        /// IModelList.Add near the top never reads it.
        /// </summary>
        void global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Add(global::Fentania.Model.IModelCategoryLink item)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink> callback;
            if (testStubObserver != null)
            {
                // Built from the ICollection view, so it is logged under ICollection and not under
                // IModelList.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelCategoryLink>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)(this)).Add);
                testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, item);
            }
            // Adding stores nothing in the stub. Count, Contains and the enumerators see the item
            // only if the test's delegates share a collection.
            callback = this.AddIModelCategoryLink;
            if ((object)callback != null)
            {
                // The item, including null, goes to the delegate unchanged.
                callback(item);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Add");
        }

        /// <summary>Stub delegate type for RemoveIModelCategoryLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> RemoveIModelCategoryLink;
        /// <summary>
        /// ICollection.Remove of an item uses RemoveIModelCategoryLink. The public field named
        /// Remove belongs to IModelNode.Remove further down instead.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>.Remove(global::Fentania.Model.IModelCategoryLink item)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> callback;
            if (testStubObserver != null)
            {
                // Logged under ICollection with the item being removed.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, bool>(((global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>)(this)).Remove);
                testStubObserver.Enter(typeof(global::System.Collections.Generic.ICollection<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, item);
            }
            // The delegate alone decides the bool that reports whether anything was removed.
            callback = this.RemoveIModelCategoryLink;
            if ((object)callback != null)
            {
                // Returned unchanged. For example, a delegate returning false reports that nothing
                // was removed even though the stub holds nothing anyway.
                return callback(item);
            }
            // Fallback when RemoveIModelCategoryLink is unset.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "System.Collections.Generic.ICollection`1<Fentania.Model.IModelCategoryLink>.Remove");
        }

        /// <summary>
        /// The obsolete IModelList.Remove has no delegate or observer call. Its bool comes only
        /// from the behavior.
        /// </summary>
        [global::System.ObsoleteAttribute]
        bool global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.Remove(global::Fentania.Model.IModelCategoryLink item)
        {
            // Keyed under the IModelList name, so the behavior can answer it differently from
            // ICollection.Remove.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, bool>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.Remove");
        }

        /// <summary>Stub delegate type for Remove</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
        /// <summary>
        /// IModelNode.Remove takes no item and is driven by the field named Remove. Assigning that
        /// field does not affect removing items through ICollection.
        /// </summary>
        void global::DevExpress.ExpressApp.Model.IModelNode.Remove()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action callback;
            if (testStubObserver != null)
            {
                // Built from the IModelNode view so the call is recorded under IModelNode.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)(this)).Remove);
                testStubObserver.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), testStubObserverHandler);
            }
            // Reads the parameterless Remove delegate.
            callback = this.Remove;
            if ((object)callback != null)
            {
                // Nothing is detached by the stub itself. Any effect on Parent or the list is up
                // to the delegate.
                callback();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
        }

        /// <summary>Stub delegate type for RemoveAtInt32</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> RemoveAtInt32;
        /// <summary>
        /// IList.RemoveAt is the one wired to RemoveAtInt32. The obsolete IModelList.RemoveAt below
        /// does not read it.
        /// </summary>
        void global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>.RemoveAt(int index)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> callback;
            if (testStubObserver != null)
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int>(((global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>)(this)).RemoveAt);
                // The index is reported unchecked.
                testStubObserver.Enter(typeof(global::System.Collections.Generic.IList<global::Fentania.Model.IModelCategoryLink>), testStubObserverHandler, index);
            }
            // The field is read only by this IList overload.
            callback = this.RemoveAtInt32;
            if ((object)callback != null)
            {
                // The delegate gets the raw index. Negative values are passed through.
                callback(index);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "System.Collections.Generic.IList`1<Fentania.Model.IModelCategoryLink>.RemoveAt");
        }

        /// <summary>
        /// The obsolete IModelList.RemoveAt always defers to the behavior, with no delegate and no
        /// observer record.
        /// </summary>
        [global::System.ObsoleteAttribute]
        void global::DevExpress.ExpressApp.Model.IModelList<global::Fentania.Model.IModelCategoryLink>.RemoveAt(int index)
        {
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<global::Fentania.Model.Fakes.StubIModelCategoryLink>(this, "DevExpress.ExpressApp.Model.IModelList`1<Fentania.Model.IModelCategoryLink>.RemoveAt");
        }

        /// <summary>Stub delegate type for GetEnumerator01</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> GetEnumerator01;
        /// <summary>
        /// The non-generic GetEnumerator reads GetEnumerator01 and does not fall back to the
        /// generic GetEnumerator field. Code that enumerates through IEnumerable gets the
        /// behavior's result unless GetEnumerator01 is set.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver testStubObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> callback;
            if (testStubObserver != null)
            {
                // Built from the non-generic IEnumerable view, which is how the observer
                // distinguishes it from the typed enumerator.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> testStubObserverHandler = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator>(((global::System.Collections.IEnumerable)(this)).GetEnumerator);
                testStubObserver.Enter(typeof(global::System.Collections.IEnumerable), testStubObserverHandler);
            }
            // The name ending in 01 keeps this field apart from the field for the generic method.
            callback = this.GetEnumerator01;
            if ((object)callback != null)
            {
                // Returns whatever enumerator the test supplied. It may be the same object that
                // the generic delegate returns.
                return callback();
            }
            // Fallback under the non-generic interface's name when GetEnumerator01 is unset.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelCategoryLink, global::System.Collections.IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
    }
}
