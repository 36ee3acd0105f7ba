/*
 * A Microsoft Fakes stub of IModelApplicationFentania that lets a test stand in for the DevExpress
 * application model node. Each interface member is implemented explicitly and follows one order on
 * every call: report the call to InstanceObserver when one is set, run the matching public
 * delegate field if the test assigned one, and otherwise hand the call to InstanceBehavior under
 * the member's name. The read-write string properties and Index first call an
 * AttachBackingFieldTo… method, which can turn a value offered by the behavior into a getter and
 * setter that share one stored value. Generic methods keep their delegates in StubDelegateMap
 * fields, filled through AddNodeOf1, AddNodeOf1String, GetValueOf1String and SetValueOf1StringM0,
 * because a single typed field cannot hold one delegate per type argument. Tests should configure
 * fields and maps before the code under test touches the stub, since each call reads them at that
 * moment.
 */
namespace Fentania.Model.Fakes
{
	using Microsoft.QualityTools.Testing.Fakes.Stubs;
	using System;
	using System.Collections.Generic;
	
	
	/// <summary>Stub type of Fentania.Model.IModelApplicationFentania </summary>
	[Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelApplicationFentania))]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelApplicationFentania")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class StubIModelApplicationFentania : StubBase<global::Fentania.Model.IModelApplicationFentania>, global::Fentania.Model.IModelApplicationFentania {
		/// <summary>Sets the stub of IModelApplication.get_AboutInfoString()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> AboutInfoStringGet;
		
		/// <summary>Sets the stub of IModelApplication.set_AboutInfoString(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> AboutInfoStringSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.AboutInfoString
		/// </summary>
		public void AttachBackingFieldToAboutInfoString() {
			// Runs at the start of every get and set of AboutInfoString. A StubValueHolder is
			// created only when the test has set neither AboutInfoStringGet nor
			// AboutInfoStringSetString and the behavior hands back a value for this stub. The
			// holder's getter and setter are then installed into those two fields. Once installed,
			// both fields are non-null, so the condition fails on later calls and the holder is
			// never rebuilt or replaced.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			// The && chain short-circuits, so the behavior's TryGetValue is consulted only while
			// both delegate fields are still null. If a test sets just one of the two fields,
			// nothing is attached, and the other accessor falls through to InstanceBehavior on
			// every call.
			if (this.AboutInfoStringSetString == null && this.AboutInfoStringGet == null && behavior.TryGetValue(this, out value)) {
				// The holder starts with whatever the behavior produced, including null, because
				// TryGetValue's bool result decides whether to attach, not the value itself.
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				// Getter and setter both come from the same holder, so a value written through the
				// property setter is the one the next get returns.
				this.AboutInfoStringGet = valueHolder.GetGetter();
				this.AboutInfoStringSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelApplication.get_ActionDesign()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActionDesign> ActionDesignGet;
		
		/// <summary>Sets the stub of IModelNode.get_Application()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ApplicationGet;
		
		/// <summary>Sets the stub of IModelApplication.get_BOModel()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelBOModel> BOModelGet;
		
		/// <summary>
		/// Provides the implementation of IModelNode.AddNode(Type NodeType)
		/// </summary>
		NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>() {
			// The observer receives a delegate bound to this same explicit interface method, which
			// identifies the member being called. Observation happens before any stub code runs,
			// so the call is recorded even when the test's delegate or the behavior throws.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				// Casting this to IModelNode is what makes the explicit implementation reachable
				// as a method group; without the cast, the name would not resolve inside the
				// class.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> f;
			// The map is searched for a delegate whose type is Func<NodeType> for this call's type
			// argument. A delegate added for a different NodeType does not match, and the call
			// falls through to the behavior. The search finds nothing until AddNodeOf1 has been
			// called with the matching type.
			if (this.___addNodeOf1s.TryGetValue(out f)) {
				return f();
			}
			// With no matching delegate, InstanceBehavior chooses the NodeType result and is given
			// the interface member name. Both AddNode overloads pass this same name, so the name
			// alone does not tell the behavior which overload was hit.
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
		}
		
		/// <summary>The delegate map storage in which the AddNode`1() delegate has been stored.</summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1s;
		
		/// <summary>Adds a delegate to the AddNode`1() method.</summary>
		public void AddNodeOf1<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<NodeType> stub) {
			// Concat returns a map that holds the earlier delegates plus this one, and the result
			// is stored back into the field. For example, calling AddNodeOf1 with a
			// Func<IModelViews> and then with a Func<IModelOptions> leaves one delegate for each
			// of those type arguments.
			this.___addNodeOf1s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1s, stub);
		}
		
		/// <summary>
		/// Provides the implementation of IModelNode.AddNode(Type NodeType, String id)
		/// </summary>
		NodeType global::DevExpress.ExpressApp.Model.IModelNode.AddNode<NodeType>(string id) {
			// This follows the same dispatch as the parameterless overload, but the observer also
			// receives id. Lookups use the separate ___addNodeOf1Strings map, keyed by
			// Func<string, NodeType>, so delegates added through AddNodeOf1 are never used here.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).AddNode<NodeType>);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, id);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> f;
			if (this.___addNodeOf1Strings.TryGetValue(out f)) {
				// id is passed to the test's delegate exactly as received; this stub does no check
				// for null or empty ids.
				return f(id);
			}
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, NodeType>(this, "DevExpress.ExpressApp.Model.IModelNode.AddNode");
		}
		
		/// <summary>The delegate map storage in which the AddNode`1(string id) delegate has been stored.</summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___addNodeOf1Strings;
		
		/// <summary>Adds a delegate to the AddNode`1(string id) method.</summary>
		public void AddNodeOf1String<NodeType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, NodeType> stub) {
			// Adds only to the map for the id overload, leaving the parameterless AddNode's map
			// untouched.
			this.___addNodeOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___addNodeOf1Strings, stub);
		}
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.Company
		/// </summary>
		public void AttachBackingFieldToCompany() {
			// Applies the same attach rule as for AboutInfoString to CompanyGet and
			// CompanySetString. The holder is made only while both fields are null and the
			// behavior supplies a value.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			// If a test assigned CompanyGet alone, this test fails and Company writes go to the
			// behavior, with no holder to store them.
			if (this.CompanySetString == null && this.CompanyGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.CompanyGet = valueHolder.GetGetter();
				this.CompanySetString = valueHolder.GetSetter();
			}
		}

		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.Copyright
		/// </summary>
		public void AttachBackingFieldToCopyright() {
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.CopyrightSetString == null && this.CopyrightGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.CopyrightGet = valueHolder.GetGetter();
				this.CopyrightSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.Description
		/// </summary>
		public void AttachBackingFieldToDescription() {
			// Applies the same attach rule to the Description pair. After it runs once with a
			// value from the behavior, Description reads and writes go through one shared holder.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.DescriptionSetString == null && this.DescriptionGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.DescriptionGet = valueHolder.GetGetter();
				this.DescriptionSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>
		/// Provides the implementation of IModelNode.ClearValue(String name)
		/// </summary>
		void global::DevExpress.ExpressApp.Model.IModelNode.ClearValue(string name) {
			// Void members keep the same order: first the observer, then the test delegate, then
			// the behavior.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::DevExpress.ExpressApp.Model.IModelNode)this).ClearValue);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, name);
			}
			if (this.ClearValueString != null) {
				// The return after the delegate runs keeps the behavior from also being invoked
				// for a call the test already handled.
				this.ClearValueString(name);
				return;
			}
			// With no ClearValueString set, VoidResult lets the configured behavior act on the
			// call, since there is no result value to supply. name is not passed on here, so the
			// behavior learns only the member name.
			this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.ClearValue");
		}

		/// <summary>Sets the stub of IModelNode.ClearValue(String name)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ClearValueString;
		
		/// <summary>Sets the stub of IModelApplication.get_Company()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CompanyGet;
		
		/// <summary>Sets the stub of IModelApplication.set_Company(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CompanySetString;
		
		/// <summary>Sets the stub of IModelApplication.get_Copyright()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> CopyrightGet;
		
		/// <summary>Sets the stub of IModelApplication.set_Copyright(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> CopyrightSetString;
		
		/// <summary>Sets the stub of IModelApplication.get_Description()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DescriptionGet;
		
		/// <summary>Sets the stub of IModelApplication.set_Description(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DescriptionSetString;
		
		/// <summary>
		/// Provides the implementation of IModelNode.GetNode(Int32 index)
		/// </summary>
		global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(int index) {
			// index reaches the observer and the delegate unchanged. This stub does no range check
			// against NodeCount, so negative or too-large indexes are for the test's delegate to
			// handle.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, index);
			}
			// Each GetNode overload has its own field, GetNodeInt32 or GetNodeString. Setting one
			// leaves the other overload routed to the behavior.
			if (this.GetNodeInt32 != null) {
				return this.GetNodeInt32(index);
			}
			// The behavior receives the same member name from both GetNode overloads and is asked
			// for an IModelNode result.
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
		}

		/// <summary>
		/// Provides the implementation of IModelNode.GetNode(String id)
		/// </summary>
		global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.GetNode(string id) {
			// This is the string-keyed overload. Its observer call passes id as the only argument,
			// which lets an observer tell it apart from the int overload by the argument's type.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetNode);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, id);
			}
			if (this.GetNodeString != null) {
				return this.GetNodeString(id);
			}
			// Reached when GetNodeString is null. Whatever IModelNode the behavior returns,
			// including null, goes back to the caller unchecked.
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.GetNode");
		}

		/// <summary>Sets the stub of IModelNode.GetNode(Int32 index)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeInt32;
		
		/// <summary>Sets the stub of IModelNode.GetNode(String id)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.IModelNode> GetNodeString;
		
		/// <summary>
		/// Provides the implementation of IModelNode.GetValue(String name)
		/// </summary>
		ValueType global::DevExpress.ExpressApp.Model.IModelNode.GetValue<ValueType>(string name) {
			// The map lookup uses Func<string, ValueType>, so a test that needs both
			// GetValue<string> and GetValue<int> must add one delegate for each. A call whose type
			// argument has no delegate falls to the behavior, which is asked for a ValueType
			// result.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).GetValue<ValueType>);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, name);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> f;
			if (this.___getValueOf1Strings.TryGetValue(out f)) {
				// name is forwarded unchanged; the stub keeps no per-name values of its own, so
				// any name-to-value mapping lives in the test's delegate.
				return f(name);
			}
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, ValueType>(this, "DevExpress.ExpressApp.Model.IModelNode.GetValue");
		}
		
		/// <summary>The delegate map storage in which the GetValue`1(string name) delegate has been stored.</summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___getValueOf1Strings;
		
		/// <summary>Adds a delegate to the GetValue`1(string name) method.</summary>
		public void GetValueOf1String<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ValueType> stub) {
			// Each call adds one more delegate to the map rather than replacing the map, so
			// delegates for several value types can sit side by side.
			this.___getValueOf1Strings = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___getValueOf1Strings, stub);
		}
		
		/// <summary>
		/// Provides the implementation of IModelNode.HasValue(String name)
		/// </summary>
		bool global::DevExpress.ExpressApp.Model.IModelNode.HasValue(string name) {
			// HasValue is independent of GetValue and SetValue: the stub does not derive its
			// answer from values passed to SetValue.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(((global::DevExpress.ExpressApp.Model.IModelNode)this).HasValue);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, name);
			}
			// When HasValueString is set, its bool is returned as is; otherwise the behavior is
			// asked for a bool result.
			if (this.HasValueString != null) {
				return this.HasValueString(name);
			}
			return this.InstanceBehavior.Result<StubIModelApplicationFentania, bool>(this, "DevExpress.ExpressApp.Model.IModelNode.HasValue");
		}

		/// <summary>Sets the stub of IModelNode.HasValue(String name)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> HasValueString;
		
		/// <summary>Sets the stub of IModelApplication.get_ImageSources()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelImageSources> ImageSourcesGet;
		
		/// <summary>Sets the stub of IModelNode.get_Index()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> IndexGet;
		
		/// <summary>Sets the stub of IModelNode.set_Index(Nullable`1[System.Int32] value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> IndexSetNullableOfInt32;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelNode.Index
		/// </summary>
		public void AttachBackingFieldToIndex() {
			// This is the only non-string property with a backing-field attachment. Because the
			// holder is typed Nullable<int>, a null value from the behavior is stored and returned
			// as null rather than skipped, since only TryGetValue's result decides whether to
			// attach.
			IStubBehavior behavior = this.InstanceBehavior;
			System.Nullable<int> value;
			// As with the string properties, a holder is attached only while both IndexGet and
			// IndexSetNullableOfInt32 are null.
			if (this.IndexSetNullableOfInt32 == null && this.IndexGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<System.Nullable<int>> valueHolder = new StubValueHolder<System.Nullable<int>>(value);
				this.IndexGet = valueHolder.GetGetter();
				this.IndexSetNullableOfInt32 = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelApplication.get_Localization()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelLocalization> LocalizationGet;
		
		/// <summary>Sets the stub of IModelApplication.get_Logo()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> LogoGet;
		
		/// <summary>Sets the stub of IModelApplication.set_Logo(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> LogoSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.Logo
		/// </summary>
		public void AttachBackingFieldToLogo() {
			// Applies the same attach rule to the Logo pair. The holder is created on the first
			// Logo get or set if the behavior offers a value.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.LogoSetString == null && this.LogoGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.LogoGet = valueHolder.GetGetter();
				this.LogoSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelNode.get_NodeCount()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> NodeCountGet;
		
		/// <summary>Sets the stub of IModelApplication.get_Options()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelOptions> OptionsGet;
		
		/// <summary>Sets the stub of IModelNode.get_Parent()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> ParentGet;
		
		/// <summary>Sets the stub of IModelApplication.get_PreferredLanguage()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> PreferredLanguageGet;
		
		/// <summary>Sets the stub of IModelApplication.set_PreferredLanguage(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> PreferredLanguageSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.PreferredLanguage
		/// </summary>
		public void AttachBackingFieldToPreferredLanguage() {
			// Applies the same attach rule to the PreferredLanguage pair. Once the holder is
			// attached, a test cannot replace it through this method.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.PreferredLanguageSetString == null && this.PreferredLanguageGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.PreferredLanguageGet = valueHolder.GetGetter();
				this.PreferredLanguageSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelApplication.get_ProtectedContentText()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ProtectedContentTextGet;
		
		/// <summary>Sets the stub of IModelApplication.set_ProtectedContentText(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ProtectedContentTextSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.ProtectedContentText
		/// </summary>
		public void AttachBackingFieldToProtectedContentText() {
			// Applies the same attach rule to the ProtectedContentText pair. Both of that
			// property's accessors call it before they look at their delegates.
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.ProtectedContentTextSetString == null && this.ProtectedContentTextGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.ProtectedContentTextGet = valueHolder.GetGetter();
				this.ProtectedContentTextSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelNode.Remove()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Remove;
		
		/// <summary>
		/// Provides the implementation of IModelNode.Remove()
		/// </summary>
		void global::DevExpress.ExpressApp.Model.IModelNode.Remove() {
			// This Remove is an explicit interface implementation, so inside the class the name
			// Remove means the public delegate field. The null test and the call below therefore
			// run the test's delegate instead of calling this method again.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				// The cast to IModelNode reaches the interface method, so the observer gets a
				// delegate to the member and not to the field of the same name.
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(((global::DevExpress.ExpressApp.Model.IModelNode)this).Remove);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
			}
			if (this.Remove != null) {
				// Invokes the field set by the test; once it returns, the early return keeps the
				// behavior out of the call.
				this.Remove();
				return;
			}
			// Without a Remove delegate, the behavior decides what an unconfigured Remove does;
			// the stub itself changes nothing, since it keeps no parent or child lists.
			this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.Remove");
		}
		
		/// <summary>Sets the stub of IModelNode.get_Root()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> RootGet;
		
		/// <summary>Sets the stub of IModelApplication.get_SchemaModules()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelSchemaModules> SchemaModulesGet;
		
		/// <summary>
		/// Provides the implementation of IModelNode.SetValue(String name, ValueType value)
		/// </summary>
		void global::DevExpress.ExpressApp.Model.IModelNode.SetValue<ValueType>(string name, ValueType value) {
			// Both name and value reach the observer. The map is keyed by Action<string,
			// ValueType>, so a delegate must be added for the exact type argument of the call. For
			// example, SetValue<int?> is not served by a delegate added as Action<string, int>.
			global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
			if (observer != null) {
				global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> fh = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType>(((global::DevExpress.ExpressApp.Model.IModelNode)this).SetValue<ValueType>);
				observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, name, value);
			}
			global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> f;
			// A value passed here is not stored by the stub, so a later GetValue or HasValue sees
			// it only if the test's delegates share state themselves.
			if (this.___setValueOf1StringM0s.TryGetValue(out f)) {
				// Both arguments go to the delegate unchanged, and the return that follows keeps
				// the behavior from also seeing the call.
				f(name, value);
				return;
			}
			// Reached when no delegate matches this ValueType. The behavior receives only the
			// member name, not name or value.
			this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.SetValue");
		}
		
		/// <summary>The delegate map storage in which the SetValue`1(string name, ValueType value) delegate has been stored.</summary>
		private global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap ___setValueOf1StringM0s;
		
		/// <summary>Adds a delegate to the SetValue`1(string name, ValueType value) method.</summary>
		public void SetValueOf1StringM0<ValueType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, ValueType> stub) {
			// Concat keeps any delegates already added for other value types and stores the
			// enlarged map back into the field.
			this.___setValueOf1StringM0s = global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubDelegateMap.Concat(this.___setValueOf1StringM0s, stub);
		}
		
		/// <summary>Sets the stub of IModelApplication.get_Templates()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelTemplates> TemplatesGet;
		
		/// <summary>Sets the stub of IModelApplication.get_Title()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TitleGet;
		
		/// <summary>Sets the stub of IModelApplication.set_Title(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TitleSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.Title
		/// </summary>
		public void AttachBackingFieldToTitle() {
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.TitleSetString == null && this.TitleGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.TitleGet = valueHolder.GetGetter();
				this.TitleSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelApplication.get_VersionFormat()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> VersionFormatGet;
		
		/// <summary>Sets the stub of IModelApplication.set_VersionFormat(String value)</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> VersionFormatSetString;
		
		/// <summary>
		/// Attaches a backing field to stub property IModelApplication.VersionFormat
		/// </summary>
		public void AttachBackingFieldToVersionFormat() {
			IStubBehavior behavior = this.InstanceBehavior;
			string value;
			if (this.VersionFormatSetString == null && this.VersionFormatGet == null && behavior.TryGetValue(this, out value)) {
				StubValueHolder<string> valueHolder = new StubValueHolder<string>(value);
				this.VersionFormatGet = valueHolder.GetGetter();
				this.VersionFormatSetString = valueHolder.GetSetter();
			}
		}

		/// <summary>Sets the stub of IModelApplication.get_ViewItems()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems> ViewItemsGet;
		
		/// <summary>Sets the stub of IModelApplication.get_Views()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViews> ViewsGet;
		
		/// <summary>Sets the stub of IModelApplicationFentania.get_Fentania()</summary>
		public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelFentania> FentaniaGet;
		
		/// <summary>
		/// Initializes a new instance
		/// </summary>
		public StubIModelApplicationFentania() {
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.AboutInfoString</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.AboutInfoString {
			// Attachment runs before the observer, so even the first read can be answered by a
			// holder filled from the behavior's value.
			get {
				this.AttachBackingFieldToAboutInfoString();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					// BindProperty builds a delegate for this property's accessor; the true
					// argument selects the getter, and the observer receives it as the called
					// member.
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "AboutInfoString", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				// After attachment, AboutInfoStringGet is either the holder's getter or the test's
				// own delegate. The behavior is asked only when it is still null.
				if (this.AboutInfoStringGet != null) {
					return this.AboutInfoStringGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_AboutInfoString");
			}
			set {
				// The setter also attaches first, so a write made before any read still lands in
				// the holder and is returned by the next get.
				this.AttachBackingFieldToAboutInfoString();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					// false asks BindProperty for the setter, and value is then given to the
					// observer as the call's argument.
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "AboutInfoString", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.AboutInfoStringSetString != null) {
					this.AboutInfoStringSetString(value);
					return;
				}
				// On this path the stub itself keeps no copy of value, and a later get has no
				// stored value of its own to return.
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_AboutInfoString");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.ActionDesign</summary>
		global::DevExpress.ExpressApp.Model.IModelActionDesign global::DevExpress.ExpressApp.Model.IModelApplication.ActionDesign {
			// Sub-node properties such as ActionDesign are read-only here and have no
			// backing-field method. Each read goes to ActionDesignGet, then to the behavior, and
			// the stub keeps nothing between reads.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActionDesign> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActionDesign>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActionDesign>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "ActionDesign", true, typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.ActionDesignGet != null) {
					return this.ActionDesignGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelActionDesign>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_ActionDesign");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelNode.Application</summary>
		global::DevExpress.ExpressApp.Model.IModelApplication global::DevExpress.ExpressApp.Model.IModelNode.Application {
			// Application is declared on IModelNode, so both the observer and the behavior are
			// told IModelNode. Nothing links it to this stub, so a test that needs the node to
			// report itself as its own application must set ApplicationGet to return the stub.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Application", true, typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
				}
				if (this.ApplicationGet != null) {
					return this.ApplicationGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelApplication>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Application");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.BOModel</summary>
		global::DevExpress.ExpressApp.Model.IModelBOModel global::DevExpress.ExpressApp.Model.IModelApplication.BOModel {
			// BOModel follows the read-only pattern: the observer first, then BOModelGet, then the
			// behavior, with no caching between reads.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelBOModel> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelBOModel>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelBOModel>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "BOModel", true, typeof(global::DevExpress.ExpressApp.Model.IModelBOModel));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.BOModelGet != null) {
					return this.BOModelGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelBOModel>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_BOModel");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Company</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.Company {
			// Company reads attach a holder if possible, then notify the observer, then prefer
			// CompanyGet over the behavior.
			get {
				this.AttachBackingFieldToCompany();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Company", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.CompanyGet != null) {
					return this.CompanyGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Company");
			}
			// Company writes go to the holder's setter once it is attached; otherwise they go to
			// the test's CompanySetString, if set, or else to the behavior.
			set {
				this.AttachBackingFieldToCompany();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Company", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.CompanySetString != null) {
					this.CompanySetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_Company");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Copyright</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.Copyright {
			get {
				this.AttachBackingFieldToCopyright();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Copyright", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.CopyrightGet != null) {
					return this.CopyrightGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Copyright");
			}
			set {
				this.AttachBackingFieldToCopyright();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Copyright", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.CopyrightSetString != null) {
					this.CopyrightSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_Copyright");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Description</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.Description {
			// Description reads go through attachment first, so they return the holder's current
			// value once one exists.
			get {
				this.AttachBackingFieldToDescription();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Description", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.DescriptionGet != null) {
					return this.DescriptionGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Description");
			}
			// Description writes follow the same order as reads, attaching first so that the write
			// and any later read share one holder.
			set {
				this.AttachBackingFieldToDescription();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Description", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.DescriptionSetString != null) {
					this.DescriptionSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_Description");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.ImageSources</summary>
		global::DevExpress.ExpressApp.Model.IModelImageSources global::DevExpress.ExpressApp.Model.IModelApplication.ImageSources {
			// ImageSources has only a getter here, and its result comes from ImageSourcesGet or
			// the behavior on every read.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelImageSources> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelImageSources>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelImageSources>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "ImageSources", true, typeof(global::DevExpress.ExpressApp.Model.IModelImageSources));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.ImageSourcesGet != null) {
					return this.ImageSourcesGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelImageSources>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_ImageSources");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelNode.Index</summary>
		System.Nullable<int> global::DevExpress.ExpressApp.Model.IModelNode.Index {
			// Index is typed int?, and null from either the holder or IndexGet passes through
			// unchanged.
			get {
				this.AttachBackingFieldToIndex();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					// The observer is told the declaring type is IModelNode, not
					// IModelApplication, because Index belongs to the base node interface.
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", true, typeof(System.Nullable<int>));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
				}
				if (this.IndexGet != null) {
					return this.IndexGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, System.Nullable<int>>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Index");
			}
			set {
				// Writing Index first attaches the holder, so a test can set an index and read it
				// back without assigning any delegate, provided the behavior offers a value.
				this.AttachBackingFieldToIndex();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Nullable<int>>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Index", false, typeof(System.Nullable<int>));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh, value);
				}
				if (this.IndexSetNullableOfInt32 != null) {
					this.IndexSetNullableOfInt32(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelNode.set_Index");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Localization</summary>
		global::DevExpress.ExpressApp.Model.IModelLocalization global::DevExpress.ExpressApp.Model.IModelApplication.Localization {
			// Localization is read-only here. Each read is answered by LocalizationGet or the
			// behavior, with no caching between reads.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelLocalization> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelLocalization>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelLocalization>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Localization", true, typeof(global::DevExpress.ExpressApp.Model.IModelLocalization));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.LocalizationGet != null) {
					return this.LocalizationGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelLocalization>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Localization");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Logo</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.Logo {
			// Logo reads attach a holder when possible, then prefer LogoGet over the behavior.
			get {
				this.AttachBackingFieldToLogo();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Logo", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.LogoGet != null) {
					return this.LogoGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Logo");
			}
			// Logo writes follow the same attach-then-dispatch order as the other string
			// properties.
			set {
				this.AttachBackingFieldToLogo();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Logo", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.LogoSetString != null) {
					this.LogoSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_Logo");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelNode.NodeCount</summary>
		int global::DevExpress.ExpressApp.Model.IModelNode.NodeCount {
			// NodeCount is independent of GetNodeInt32 and AddNode. The stub does not count added
			// nodes, so a test must keep NodeCountGet consistent with its GetNode delegates
			// itself.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "NodeCount", true, typeof(int));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
				}
				if (this.NodeCountGet != null) {
					return this.NodeCountGet();
				}
				// With NodeCountGet unset, the behavior supplies the int, whether zero, another
				// value or an exception, depending on how it is configured.
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, int>(this, "DevExpress.ExpressApp.Model.IModelNode.get_NodeCount");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Options</summary>
		global::DevExpress.ExpressApp.Model.IModelOptions global::DevExpress.ExpressApp.Model.IModelApplication.Options {
			// Options follows the read-only sub-node pattern: observe, then OptionsGet, then the
			// behavior.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelOptions> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelOptions>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelOptions>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Options", true, typeof(global::DevExpress.ExpressApp.Model.IModelOptions));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.OptionsGet != null) {
					return this.OptionsGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelOptions>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Options");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelNode.Parent</summary>
		global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Parent {
			// Parent is separate from Root and Application; each has its own delegate, and none is
			// derived from another.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Parent", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
				}
				if (this.ParentGet != null) {
					return this.ParentGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Parent");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.PreferredLanguage</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.PreferredLanguage {
			// PreferredLanguage reads attach first, so a language set earlier through the holder
			// is returned here.
			get {
				this.AttachBackingFieldToPreferredLanguage();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "PreferredLanguage", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.PreferredLanguageGet != null) {
					return this.PreferredLanguageGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_PreferredLanguage");
			}
			// PreferredLanguage writes are not checked or normalised; any string, including null,
			// goes to the holder, the delegate or the behavior as given.
			set {
				this.AttachBackingFieldToPreferredLanguage();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "PreferredLanguage", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.PreferredLanguageSetString != null) {
					this.PreferredLanguageSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_PreferredLanguage");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.ProtectedContentText</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.ProtectedContentText {
			// ProtectedContentText reads follow the common order for read-write string properties.
			get {
				this.AttachBackingFieldToProtectedContentText();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "ProtectedContentText", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.ProtectedContentTextGet != null) {
					return this.ProtectedContentTextGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_ProtectedContentText");
			}
			// ProtectedContentText writes attach first, so they share the holder with reads once
			// it exists.
			set {
				this.AttachBackingFieldToProtectedContentText();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "ProtectedContentText", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.ProtectedContentTextSetString != null) {
					this.ProtectedContentTextSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_ProtectedContentText");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelNode.Root</summary>
		global::DevExpress.ExpressApp.Model.IModelNode global::DevExpress.ExpressApp.Model.IModelNode.Root {
			// Root does not walk the Parent chain; RootGet or the behavior answers directly.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelNode>), this, typeof(global::DevExpress.ExpressApp.Model.IModelNode), "Root", true, typeof(global::DevExpress.ExpressApp.Model.IModelNode));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelNode), fh);
				}
				if (this.RootGet != null) {
					return this.RootGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelNode>(this, "DevExpress.ExpressApp.Model.IModelNode.get_Root");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.SchemaModules</summary>
		global::DevExpress.ExpressApp.Model.IModelSchemaModules global::DevExpress.ExpressApp.Model.IModelApplication.SchemaModules {
			// SchemaModules is read-only here. Its result comes from SchemaModulesGet or, when
			// that is null, from the behavior.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelSchemaModules> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelSchemaModules>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelSchemaModules>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "SchemaModules", true, typeof(global::DevExpress.ExpressApp.Model.IModelSchemaModules));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.SchemaModulesGet != null) {
					return this.SchemaModulesGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelSchemaModules>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_SchemaModules");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Templates</summary>
		global::DevExpress.ExpressApp.Model.IModelTemplates global::DevExpress.ExpressApp.Model.IModelApplication.Templates {
			// Templates follows the read-only pattern, with no holder and no caching between
			// reads.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelTemplates> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelTemplates>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelTemplates>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Templates", true, typeof(global::DevExpress.ExpressApp.Model.IModelTemplates));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.TemplatesGet != null) {
					return this.TemplatesGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelTemplates>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Templates");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Title</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.Title {
			// Title reads attach a holder when possible, then prefer TitleGet over the behavior.
			get {
				this.AttachBackingFieldToTitle();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Title", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.TitleGet != null) {
					return this.TitleGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Title");
			}
			// Title writes use the same attach-then-dispatch order, so a write before the first
			// read is kept once a holder is attached.
			set {
				this.AttachBackingFieldToTitle();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Title", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.TitleSetString != null) {
					this.TitleSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_Title");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.VersionFormat</summary>
		string global::DevExpress.ExpressApp.Model.IModelApplication.VersionFormat {
			// VersionFormat reads pass the stored or delegated format string through unchanged;
			// the stub does not apply or check the format.
			get {
				this.AttachBackingFieldToVersionFormat();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "VersionFormat", true, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.VersionFormatGet != null) {
					return this.VersionFormatGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, string>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_VersionFormat");
			}
			// VersionFormat writes attach first, matching the other read-write string properties.
			set {
				this.AttachBackingFieldToVersionFormat();
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "VersionFormat", false, typeof(string));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh, value);
				}
				if (this.VersionFormatSetString != null) {
					this.VersionFormatSetString(value);
					return;
				}
				this.InstanceBehavior.VoidResult<StubIModelApplicationFentania>(this, "DevExpress.ExpressApp.Model.IModelApplication.set_VersionFormat");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.ViewItems</summary>
		global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems global::DevExpress.ExpressApp.Model.IModelApplication.ViewItems {
			// ViewItems returns a type from DevExpress.ExpressApp.Editors but is declared on
			// IModelApplication, which is the type both the observer and the behavior receive.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "ViewItems", true, typeof(global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.ViewItemsGet != null) {
					return this.ViewItemsGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Editors.IModelRegisteredViewItems>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_ViewItems");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplication.Views</summary>
		global::DevExpress.ExpressApp.Model.IModelViews global::DevExpress.ExpressApp.Model.IModelApplication.Views {
			// Views is the last inherited read-only member. With ViewsGet unset, code under test
			// that lists views gets whatever the behavior returns.
			get {
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViews> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViews>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViews>), this, typeof(global::DevExpress.ExpressApp.Model.IModelApplication), "Views", true, typeof(global::DevExpress.ExpressApp.Model.IModelViews));
					observer.Enter(typeof(global::DevExpress.ExpressApp.Model.IModelApplication), fh);
				}
				if (this.ViewsGet != null) {
					return this.ViewsGet();
				}
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::DevExpress.ExpressApp.Model.IModelViews>(this, "DevExpress.ExpressApp.Model.IModelApplication.get_Views");
			}
		}
		
		/// <summary>Gets or sets the stub of IModelApplicationFentania.Fentania</summary>
		global::Fentania.Model.IModelFentania global::Fentania.Model.IModelApplicationFentania.Fentania {
			get {
				// This member belongs to IModelApplicationFentania, so the observer is given that
				// interface type rather than IModelApplication.
				global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = this.InstanceObserver;
				if (observer != null) {
					global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelFentania> fh = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelFentania>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelFentania>), this, typeof(global::Fentania.Model.IModelApplicationFentania), "Fentania", true, typeof(global::Fentania.Model.IModelFentania));
					observer.Enter(typeof(global::Fentania.Model.IModelApplicationFentania), fh);
				}
				// This is the only member declared by IModelApplicationFentania itself. Setting
				// FentaniaGet is how a test hands the code under test its own IModelFentania node.
				if (this.FentaniaGet != null) {
					return this.FentaniaGet();
				}
				// The reported member name uses the Fentania interface, matching the type passed
				// to the observer.
				return this.InstanceBehavior.Result<StubIModelApplicationFentania, global::Fentania.Model.IModelFentania>(this, "Fentania.Model.IModelApplicationFentania.get_Fentania");
			}
		}
	}
}
