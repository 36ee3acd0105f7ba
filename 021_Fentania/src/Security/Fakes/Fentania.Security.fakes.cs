/*
 * Lets tests replace members of AdditionalLogonParametersToCustomMembersDictionary with delegates
 * through the Fakes shim runtime, either for the one object a shim wraps or for every object of
 * the type. Each write-only property hands its delegate to ShimRuntime along with a target type,
 * an instance (or null), a member name, a return type and the parameter types, and that last pair
 * is what picks one overload among members sharing a name. Properties of the nested AllInstances
 * class pass null as the instance so the detour applies to any receiver. The Bind overloads route
 * one interface's members to another object, and Behavior, BehaveAsCurrent and
 * BehaveAsNotImplemented decide what members without a delegate do. These setters take effect only
 * while a ShimsContext is active, and warning 1591 about public members lacking XML documentation
 * is switched off for the whole file.
 */
#pragma warning disable 1591

namespace Fentania.Security.Fakes {
    /// <summary>Shim type of Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von AdditionalLogonParametersToCustomMembersDictionary")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimAdditionalLogonParametersToCustomMembersDictionary : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary> {
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="T:Fentania.Security.Fakes.ShimAdditionalLogonParametersToCustomMembersDictionary" />-Klasse. Diese verwendet den standardmäßigen, nicht festgelegten Shim-Typ.</summary>
        public ShimAdditionalLogonParametersToCustomMembersDictionary() {
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="T:Fentania.Security.Fakes.ShimAdditionalLogonParametersToCustomMembersDictionary" />-Klasse. Diese bindet den Shim an ein Fake, so dass der Shim bereits aktiviert ist.</summary>
        /// <param name="instance">Instanz, auf die der <see cref="T:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary" />-Shim festgelegt werden soll.</param>
        public ShimAdditionalLogonParametersToCustomMembersDictionary(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary instance) : 
                base(instance) {
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Add(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.KeyValuePair<string, string>> AddKeyValuePairOfStringString {
            // The method name given to the attribute must stay equal to the name string passed to
            // SetShimPublicInstance below, because both refer to the same member of the dictionary
            // type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
            set {
                // The test supplies an Action<KeyValuePair<string,string>> with no receiver, and
                // Uncurrify adapts it to a delegate that takes the dictionary first, the shape the
                // runtime stores. Passing base.Instance limits the detour to the object this shim
                // wraps. The Type array holds one KeyValuePair<string,string>, and that alone
                // selects the one-argument Add over Add(string, string).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Add", typeof(void), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Add(System.String,System.String)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> AddStringString {
            // Shares the member name Add with the property above, so only the parameter types
            // passed below keep the two overloads apart.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
            set {
                // Example: once this is set, Add("a", "b") on the wrapped instance runs the test
                // delegate with "a" and "b", while Add(new KeyValuePair<string,string>("a", "b"))
                // still follows the other Add entry or the current Behavior. The void return type
                // and the two string types identify the member, so they must match its real
                // signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Add", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
            }
        }
        
        /// <summary>Legt fest, dass für alle Instanzen von AdditionalLogonParametersToCustomMembersDictionary die ursprünglichen Methoden aufgerufen werden.</summary>
        public static void BehaveAsCurrent() {
            // With CurrentProxy every member that has no delegate runs its own code, so a test can
            // detour a single member, for example ContainsKey, and keep the rest of the dictionary
            // real.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Legt fest, dass für alle Instanzen von AdditionalLogonParametersToCustomMembersDictionary nicht festgelegte Methoden als nicht implementiert gelten.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented a call to any member that has no delegate fails instead of
            // running the real code, which makes calls the test did not plan for show up at once.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Gibt das aktuelle Shim-Verhalten für die festgelegten Instanzen an, die auf <see cref="T:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary" /> verweisen.</summary>
        /// <param name="value">Legt das Shim-Verhalten fest.</param>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: there is no getter, so the behavior in force cannot be read back through
            // this class, and each call to BehaveAsCurrent or BehaveAsNotImplemented simply sets
            // it again.
            set {
                // AttachToType registers the behavior against the dictionary type itself rather
                // than against the instance this shim wraps, which is why the property and both
                // helper methods are static.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), value);
            }
        }
        
        /// <summary>Bindet den Shim an die Quelle.</summary>
        /// <returns>Die aktuelle Shim-Instanz.</returns>
        /// <param name="target">Wert, an den gebunden wird.</param>
        /// <exception cref="T:System.ArgumentNullException">Das definierte target ist null.</exception>
        public ShimAdditionalLogonParametersToCustomMembersDictionary Bind(global::System.Collections.IEnumerable target) {
            // The null check runs before the runtime is called, so a missing target fails here
            // with the parameter name "target" instead of somewhere inside ShimRuntime.Bind.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // The third type argument, the non-generic IEnumerable, names the interface whose
            // members on the wrapped instance are routed to target, so enumeration through that
            // interface reaches target's implementation.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, ShimAdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.IEnumerable>(this, target);
            // Returning the shim itself lets a test chain several Bind calls, one per interface,
            // on a single shim object.
            return this;
        }
        
        /// <summary>Bindet den Shim an die Quelle.</summary>
        /// <returns>Die aktuelle Shim-Instanz.</returns>
        /// <param name="target">Wert, an den gebunden wird.</param>
        /// <exception cref="T:System.ArgumentNullException">Das definierte target ist null.</exception>
        public ShimAdditionalLogonParametersToCustomMembersDictionary Bind(global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string,string>> target) {
            // Same guard as in the other Bind overloads; each overload keeps its own check so the
            // exception always names target.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // Here the interface is ICollection<KeyValuePair<string,string>>, whose members
            // include Count, IsReadOnly, Add, Clear, Contains, CopyTo and Remove in their pair
            // form, so those calls on the wrapped instance go to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, ShimAdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>>(this, target);
            return this;
        }
        
        /// <summary>Bindet den Shim an die Quelle.</summary>
        /// <returns>Die aktuelle Shim-Instanz.</returns>
        /// <param name="target">Wert, an den gebunden wird.</param>
        /// <exception cref="T:System.ArgumentNullException">Das definierte target ist null.</exception>
        public ShimAdditionalLogonParametersToCustomMembersDictionary Bind(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,string>> target) {
            // A null target is rejected before anything is registered, leaving earlier bindings
            // and shims unchanged.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // IEnumerable<KeyValuePair<string,string>> covers the generic GetEnumerator only; the
            // non-generic one needs the IEnumerable overload above.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, ShimAdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>(this, target);
            return this;
        }
        
        /// <summary>Bindet den Shim an die Quelle.</summary>
        /// <returns>Die aktuelle Shim-Instanz.</returns>
        /// <param name="target">Wert, an den gebunden wird.</param>
        /// <exception cref="T:System.ArgumentNullException">Das definierte target ist null.</exception>
        public ShimAdditionalLogonParametersToCustomMembersDictionary Bind(global::System.Collections.Generic.IDictionary<string,string> target) {
            // As with every Bind overload, null is refused up front rather than passed to the
            // runtime.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // IDictionary<string,string> brings the keyed members: ContainsKey, TryGetValue, the
            // indexer, Keys, Values, Add(string, string) and Remove(string). Example: binding to a
            // Dictionary<string,string> holding key "x" with value "1" makes ContainsKey("x")
            // through that interface answer from that dictionary.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, ShimAdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.IDictionary<string, string>>(this, target);
            // Returned for chaining, for example binding IDictionary<string,string> and then
            // IEnumerable in one expression.
            return this;
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Clear" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear {
            // The attribute name and the name string below both read Clear and must change
            // together.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clear", 20)]
            set {
                // An empty Type array selects the parameterless Clear, and the delegate is a plain
                // Action because Clear takes nothing and returns void; Uncurrify still adds the
                // receiver parameter the runtime expects.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Clear", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.#ctor(System.Collections.Generic.IDictionary{System.String,System.Object})" /> ausgeführt wird.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.IDictionary<string, object>> ConstructorIDictionaryOfStringObject {
            // Unlike the other entries of the outer class this property is static, because a
            // constructor runs before any instance exists that a shim could wrap.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The instance argument is null and value goes in without Uncurrify, since the
                // Action already takes the object under construction first and the
                // IDictionary<string, object> argument second. With it set, constructing the
                // dictionary with some d runs the delegate in place of the real constructor body,
                // so any state that body would set up stays at its defaults unless the delegate
                // sets it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), ".ctor", typeof(void), new global::System.Type[] { typeof(global::System.Collections.Generic.IDictionary<string, object>) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.ContainsKey(System.String)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> ContainsKeyString {
            // The Func<string, bool> receives the key passed to ContainsKey and its result becomes
            // the call's return value.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ContainsKey", 20)]
            set {
                // One string parameter and a bool return type identify ContainsKey; no other
                // member in this file shares that name.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "ContainsKey", typeof(bool), new global::System.Type[] { typeof(string) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Contains(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.KeyValuePair<string, string>, bool> ContainsKeyValuePairOfStringString {
            // The property name begins with ContainsKey, yet the member string is Contains, so
            // this entry detours the pair lookup and not ContainsKey(string).
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Contains", 20)]
            set {
                // The single KeyValuePair<string,string> parameter and bool return match Contains
                // as the collection-of-pairs member.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Contains", typeof(bool), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.CopyTo(System.Collections.Generic.KeyValuePair{System.String,System.String}[],System.Int32)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.KeyValuePair<string, string>[], int> CopyToKeyValuePairOfStringStringArrayInt32 {
            // The delegate receives the destination array and the start index in the same order as
            // the real CopyTo.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CopyTo", 20)]
            set {
                // MakeArrayType builds the KeyValuePair<string,string>[] type for the first
                // parameter, followed by int for the index; a plain KeyValuePair type there would
                // not describe this signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>[], int>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "CopyTo", typeof(void), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>).MakeArrayType(), typeof(int) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Count" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet {
            // Properties are detoured through their accessor methods, so Count appears under the
            // name get_Count.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
            set {
                // An empty Type array and int return type describe the getter; the delegate has no
                // arguments of its own once Uncurrify adds the receiver.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, int>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "get_Count", typeof(int), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.GetEnumerator" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>>> GetEnumerator {
            // Covers the public generic GetEnumerator only, so a foreach over the object as
            // IEnumerable<KeyValuePair<string,string>> uses it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetEnumerator", 20)]
            set {
                // A loop over the object typed as the non-generic IEnumerable calls the explicit
                // member handled further below instead, so detouring enumeration fully may need
                // both entries.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>>>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>>), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.IsReadOnly" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlyGet {
            // Read-only state is reached through the get_IsReadOnly accessor, shimmed like Count.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsReadOnly", 20)]
            set {
                // No parameters and a bool return; the delegate's result is what IsReadOnly
                // reports on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "get_IsReadOnly", typeof(bool), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Item(System.String)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> ItemGetString {
            // get_Item with one string parameter is the indexer getter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
            set {
                // The Func<string, string> receives the key and its return value is what reading
                // dict[key] yields, for example "v" for dict["k"] if the delegate returns "v".
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "get_Item", typeof(string), new global::System.Type[] { typeof(string) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Item(System.String)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> ItemSetStringString {
            // The indexer setter is a separate accessor from the getter, so reads and writes can
            // be detoured independently.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
            set {
                // set_Item takes the key first and the value second, so assigning dict["k"] = "v"
                // calls the Action<string, string> with "k" then "v".
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "set_Item", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Keys" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<string>> KeysGet {
            // Keys is shimmed through get_Keys and must return an ICollection<string>.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Keys", 20)]
            set {
                // The return type passed here is ICollection<string>, matching the real property
                // type exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.ICollection<string>>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "get_Keys", typeof(global::System.Collections.Generic.ICollection<string>), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Remove(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.KeyValuePair<string, string>, bool> RemoveKeyValuePairOfStringString {
            // Remove has two overloads; this one takes the pair and reports through its bool
            // whether it was removed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
            set {
                // The single KeyValuePair<string,string> parameter selects the pair form, leaving
                // Remove(string) untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Remove", typeof(bool), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Remove(System.String)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> RemoveString {
            // The same member name Remove as above; the delegate here receives only the key.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
            set {
                // One string parameter selects Remove(string); setting this alone leaves removal
                // by pair running real code or the current Behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "Remove", typeof(bool), new global::System.Type[] { typeof(string) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.System#Collections#IEnumerable#GetEnumerator" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator {
            // The member is an explicit interface implementation, so its name is the full
            // interface-qualified form and it is not public on the class.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("System.Collections.IEnumerable.GetEnumerator", 36)]
            set {
                // SetShimNonPublicInstance is used instead of the public variant because of that
                // visibility; the name string must stay spelled exactly as
                // System.Collections.IEnumerable.GetEnumerator or the member cannot be identified.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.IEnumerator>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "System.Collections.IEnumerable.GetEnumerator", typeof(global::System.Collections.IEnumerator), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.TryGetValue(System.String,System.String@)" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<string, string, bool> TryGetValueStringStringOut {
            // OutFunc carries the out parameter: the delegate receives the key, must assign the
            // out string as C# requires for any out parameter, and returns whether a value was
            // found.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TryGetValue", 20)]
            set {
                // MakeByRefType turns the second parameter into string passed by reference, which
                // is how the out string of TryGetValue appears in the signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string, bool>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "TryGetValue", typeof(bool), new global::System.Type[] { typeof(string), typeof(string).MakeByRefType() });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Values" /> ausgeführt wird.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<string>> ValuesGet {
            // Values is read through get_Values and must return an ICollection<string>.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Values", 20)]
            set {
                // Same shape as the Keys entry: no parameters and ICollection<string> as the
                // return type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.ICollection<string>>(value))), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(base.Instance)), "get_Values", typeof(global::System.Collections.Generic.ICollection<string>), new global::System.Type[0]);
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.&lt;CopyTo&gt;b__2(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.KeyValuePair<string, string>, global::System.Collections.Generic.KeyValuePair<string, object>> _CopyTob__2KeyValuePairOfStringString {
            // Static and non-public, so this entry lives on the outer class as a static property
            // and not on any instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<CopyTo>b__2", 40)]
            set {
                // SetShimNonPublicStatic takes no instance argument; the delegate, mapping a
                // KeyValuePair<string,string> to a KeyValuePair<string,object>, replaces
                // <CopyTo>b__2 for every caller for as long as the shim context lasts.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), "<CopyTo>b__2", typeof(global::System.Collections.Generic.KeyValuePair<string, object>), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
            }
        }

        /// <summary>Gibt eine Methode an, die anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.&lt;get_Values&gt;b__0(System.Object)" /> ausgeführt wird.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string> _get_Valuesb__0Object {
            // Another static non-public member, taking an object and returning a string.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_Values>b__0", 40)]
            set {
                // As with <CopyTo>b__2, the delegate is registered without Uncurrify because a
                // static member has no receiver to add.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), "<get_Values>b__0", typeof(string), new global::System.Type[] { typeof(object) });
            }
        }
        
        /// <summary>Definiert Shims für alle Instanzmember.</summary>
        public static class AllInstances {
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Add(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>> AddKeyValuePairOfStringString {
                // Each AllInstances delegate takes the dictionary as its first parameter, so the
                // test sees which object received the call.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
                set {
                    // Null as the instance makes the detour apply to every object of the type, and
                    // value is passed unchanged because it already has the receiver-first shape.
                    // If a shim bound to one instance also sets Add, the runtime decides which
                    // delegate runs for that instance; nothing in this file sets an order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Add", typeof(void), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Add(System.String,System.String)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string> AddStringString {
                // The two string parameters after the receiver select Add(string, string) for all
                // instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
                set {
                    // Apart from the null instance and the missing Uncurrify, this registers the
                    // same member, return type and parameter types as the per-instance
                    // AddStringString.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Add", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Clear" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary> Clear {
                // The Action receives only the receiver, since Clear has no arguments.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Clear", 20)]
                set {
                    // Registered for every instance; a test that wants to clear one specific
                    // object only should use the instance property instead.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Clear", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.ContainsKey(System.String)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, bool> ContainsKeyString {
                // The delegate receives the receiver and the key and returns the bool that
                // ContainsKey reports.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ContainsKey", 20)]
                set {
                    // Null instance plus the string parameter type route ContainsKey on any
                    // dictionary of this type to the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "ContainsKey", typeof(bool), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Contains(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>, bool> ContainsKeyValuePairOfStringString {
                // As on the outer class, the property name starts with ContainsKey but the member
                // string is Contains, the pair lookup.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Contains", 20)]
                set {
                    // The KeyValuePair<string,string> parameter keeps this apart from
                    // ContainsKey(string).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Contains", typeof(bool), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.CopyTo(System.Collections.Generic.KeyValuePair{System.String,System.String}[],System.Int32)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>[], int> CopyToKeyValuePairOfStringStringArrayInt32 {
                // The delegate receives the receiver, the destination array and the start index.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CopyTo", 20)]
                set {
                    // MakeArrayType again describes the array parameter, so the parameter types
                    // read KeyValuePair<string,string>[] then int.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "CopyTo", typeof(void), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>).MakeArrayType(), typeof(int) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Count" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, int> CountGet {
                // The getter of Count for every instance; the Func returns the count for whichever
                // receiver it is given.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Count", 20)]
                set {
                    // get_Count with no parameters and an int return, the same identity as the
                    // per-instance entry.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "get_Count", typeof(int), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.GetEnumerator" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>>> GetEnumerator {
                // Only the generic enumerator of every instance is detoured here; the non-generic
                // one has its own entry below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetEnumerator", 20)]
                set {
                    // The return type passed is IEnumerator<KeyValuePair<string,string>>, which
                    // must match the delegate's result type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>>), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.IsReadOnly" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, bool> IsReadOnlyGet {
                // The Func receives the receiver and returns what IsReadOnly reports for it.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsReadOnly", 20)]
                set {
                    // Registered with null so each dictionary of this type answers through the
                    // delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "get_IsReadOnly", typeof(bool), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle des Getters von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Item(System.String)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string> ItemGetString {
                // The Func receives the receiver and the key and returns the value read through
                // the indexer.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Item", 20)]
                set {
                    // get_Item with one string parameter identifies the indexer getter for all
                    // instances.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "get_Item", typeof(string), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle des Setters von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Item(System.String)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string> ItemSetStringString {
                // The Action receives the receiver, then the key, then the assigned value,
                // matching the order of set_Item.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Item", 20)]
                set {
                    // The void return type and two string parameters identify the indexer setter.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "set_Item", typeof(void), new global::System.Type[] { typeof(string), typeof(string) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Keys" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.ICollection<string>> KeysGet {
                // The Func receives the receiver and must return an ICollection<string> for Keys.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Keys", 20)]
                set {
                    // Same identity as the per-instance KeysGet, but with null so it covers every
                    // object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "get_Keys", typeof(global::System.Collections.Generic.ICollection<string>), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Remove(System.Collections.Generic.KeyValuePair{System.String,System.String})" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.KeyValuePair<string, string>, bool> RemoveKeyValuePairOfStringString {
                // The pair form of Remove for all instances; its bool result becomes the return of
                // Remove.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
                set {
                    // The KeyValuePair<string,string> parameter type is what separates it from the
                    // Remove(string) entry below.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Remove", typeof(bool), new global::System.Type[] { typeof(global::System.Collections.Generic.KeyValuePair<string, string>) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Remove(System.String)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, bool> RemoveString {
                // The key form of Remove for all instances; the delegate receives the receiver and
                // the key.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
                set {
                    // One string parameter selects Remove(string) while leaving the pair form
                    // alone.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "Remove", typeof(bool), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.System#Collections#IEnumerable#GetEnumerator" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator {
                // The explicit IEnumerable.GetEnumerator of every instance; its name must stay in
                // interface-qualified form.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("System.Collections.IEnumerable.GetEnumerator", 36)]
                set {
                    // Non-public registration with a null instance, needed because the member is
                    // not public on the class.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "System.Collections.IEnumerable.GetEnumerator", typeof(global::System.Collections.IEnumerator), new global::System.Type[0]);
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="M:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.TryGetValue(System.String,System.String@)" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, string, string, bool> TryGetValueStringStringOut {
                // The OutFunc receives the receiver, the key and the out string, which it must
                // assign before returning the bool.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("TryGetValue", 20)]
                set {
                    // MakeByRefType marks the second parameter as a reference to string, matching
                    // TryGetValue(string, out string).
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "TryGetValue", typeof(bool), new global::System.Type[] { typeof(string), typeof(string).MakeByRefType() });
                }
            }
            
            /// <summary>Gibt eine Methode an, die für alle Instanzen anstelle von <see cref="P:Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary.Values" /> ausgeführt wird.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary, global::System.Collections.Generic.ICollection<string>> ValuesGet {
                // The Func receives the receiver and must return an ICollection<string> for
                // Values.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Values", 20)]
                set {
                    // Null instance and no parameters apply this getter detour to every object of
                    // the type while the context lasts.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Security.AdditionalLogonParametersToCustomMembersDictionary), ((object)(null)), "get_Values", typeof(global::System.Collections.Generic.ICollection<string>), new global::System.Type[0]);
                }
            }
        }
    }
}
