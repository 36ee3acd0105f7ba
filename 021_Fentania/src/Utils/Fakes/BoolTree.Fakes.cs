namespace Fentania.Utils.Fakes
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using global::System.Collections.Generic;
	using global::DevExpress.ExpressApp.Utils;
	using global::DevExpress.ExpressApp;

	/// <summary>Shims type <see cref="global::Fentania.Utils.BoolTree" />.</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.Diagnostics.DebuggerDisplay("Shim von BoolTree")]
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(BoolTree))]
	public class ShimBoolTree : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<BoolTree>
	{
		/// <summary>Initializes a new instance of the <see cref="ShimBoolTree"/> class.</summary>
		public ShimBoolTree()
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ShimBoolTree"/> class.</summary>
		/// <param name="instance">The instance that will be used when the shim methods are called.</param>
		public ShimBoolTree(BoolTree instance)
			: base(instance)
		{
		}



				/// <summary>Sets the shim behavior.</summary>
				/// <value>The shim behavior.</value>
				public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
				{
					// Attaching a behavior affects every BoolTree member that has no explicit
					// shim, across all instances, not just the one this shim wraps. That is why
					// this setter is static and passes only the type.
					set
					{
						// The behavior is keyed by typeof(BoolTree). Setting it again replaces the
						// previous behavior for the type rather than stacking a second one.
						global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(BoolTree), value);
					}
				}

				/// <summary>Sets the current proxy behavior. Shim methods call the default implementation.</summary>
				public static void BehaveAsCurrent()
				{
					// With CurrentProxy, any member left unshimmed runs the real BoolTree code. A
					// test can then override a single method, such as ResultValue, and keep the
					// rest of the tree's logic intact.
					global::Fentania.Utils.Fakes.ShimBoolTree.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
				}

				/// <summary>Sets the not-implemented behavior for all shim methods.</summary>
				public static void BehaveAsNotImplemented()
				{
					// With NotImplemented, any member left unshimmed throws when called. A test
					// relying on this must shim every member the code under test touches,
					// including constructors and operators.
					global::Fentania.Utils.Fakes.ShimBoolTree.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
				}

				/// <summary>Binds this type to the specified <paramref name="target" />.</summary>
				/// <param name="target">An instance of <see cref="global::DevExpress.ExpressApp.ISupportUpdate" />.</param>
				public global::Fentania.Utils.Fakes.ShimBoolTree Bind( global::DevExpress.ExpressApp.ISupportUpdate target)
				{
					// A null target is rejected before reaching the runtime. Binding to nothing
					// would leave the ISupportUpdate members with no delegate to route to.
					if (target == null)
						throw new ArgumentNullException("target");
					// This routes every ISupportUpdate member of the wrapped instance to the
					// matching member of target. The three type arguments must stay in this order:
					// the shimmed type, this shim type, then the interface being bound.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<BoolTree, global::Fentania.Utils.Fakes.ShimBoolTree, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
					// The method returns this so that Bind can be chained with further property
					// assignments in one expression.
					return this;
				}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.BeginUpdate()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.BeginUpdate()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action BeginUpdate
		{
			// The number is a System.Reflection.BindingFlags mask: 20 = Public (16) + Instance
			// (4). It must agree with the SetShimPublicInstance call below, or the runtime will
			// not find BeginUpdate.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BeginUpdate", 20)]
			set
			{
				// Uncurrify turns the parameterless Action into one that also takes the BoolTree.
				// Passing base.Instance limits the detour to that one object; a different BoolTree
				// still runs its own BeginUpdate.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree>(value), typeof(BoolTree), (object)base.Instance, "BeginUpdate", typeof(void), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.BoolTree_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.BoolTree_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> BoolTree_ResultValueChangedObjectBoolValueChangedEventArgs
		{
			// Here 36 = NonPublic (32) + Instance (4). BoolTree_ResultValueChanged is not public,
			// so this shim pairs with SetShimNonPublicInstance rather than the public variant.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BoolTree_ResultValueChanged", 36)]
			set
			{
				// The parameter type array (object, BoolValueChangedEventArgs) together with
				// typeof(void) is what pins down the exact method. If either list drifts from the
				// real signature, the shim silently attaches to nothing.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, object, global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>(value), typeof(BoolTree), (object)base.Instance, "BoolTree_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(object), 	typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::System.EventArgs>> ChangedAddEventHandlerOfEventArgs
		{
			// Event subscription is shimmed through its accessor method add_Changed. The delegate
			// therefore receives the handler being added, not the event arguments.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("add_Changed", 20)]
			set
			{
				// Only subscribing is replaced here. Raising Changed and unsubscribing still
				// follow whatever is set for them, so a test that swallows handlers here should
				// also shim remove_Changed to stay consistent.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, global::System.EventHandler<global::System.EventArgs>>(value), typeof(BoolTree), (object)base.Instance, "add_Changed", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<System.EventArgs>)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::System.EventArgs>> ChangedRemoveEventHandlerOfEventArgs
		{
			// The remove accessor is a separate method from add_Changed. Shimming one leaves the
			// other running its normal code.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("remove_Changed", 20)]
			set
			{
				// The handler type listed here, EventHandler<EventArgs>, must match the event's
				// declared delegate type exactly. If it does not, no remove_Changed overload is
				// found.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, global::System.EventHandler<global::System.EventArgs>>(value), typeof(BoolTree), (object)base.Instance, "remove_Changed", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<System.EventArgs>)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Clear()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Clear()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Clear
		{
			// The 20 again means Public + Instance. Clear takes no arguments, so an empty type
			// array identifies it.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clear", 20)]
			set
			{
				// An empty Type array means the parameterless Clear. It would not match an
				// overload that takes arguments.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree>(value), typeof(BoolTree), (object)base.Instance, "Clear", typeof(void), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor()" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<BoolTree> Constructor
		{
			// Constructor shims are static because they apply before any particular instance
			// exists. The delegate receives the freshly allocated BoolTree as its first argument.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
			set
			{
				// The instance argument is null, so this affects every construction through the
				// parameterless constructor. No Uncurrify is needed because the delegate already
				// takes the BoolTree explicitly.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, ".ctor", typeof(void), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(DevExpress.ExpressApp.Utils.BoolList)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(DevExpress.ExpressApp.Utils.BoolList)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<BoolTree, global::DevExpress.ExpressApp.Utils.BoolList> ConstructorBoolList
		{
			// All four constructors share the name .ctor. Only the parameter type array passed
			// below tells this overload, the one taking a BoolList, apart from the others.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
			set
			{
				// Matching is on the single BoolList parameter. Calls to the other BoolTree
				// constructors are unaffected by this shim.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, ".ctor", typeof(void), new global::System.Type[]{	typeof(DevExpress.ExpressApp.Utils.BoolList)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(System.Boolean)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(System.Boolean)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<BoolTree, bool> ConstructorBoolean
		{
			// This property shims only the constructor taking a single bool. The constructor
			// taking a bool and an operator type is shimmed separately by the next property.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
			set
			{
				// A one-element array holding typeof(bool) selects this overload. The two-argument
				// constructor with the same leading bool is not matched.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, ".ctor", typeof(void), new global::System.Type[]{	typeof(bool)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(System.Boolean,DevExpress.ExpressApp.Utils.BoolListOperatorType)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.#ctor(System.Boolean,DevExpress.ExpressApp.Utils.BoolListOperatorType)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<BoolTree, bool, global::DevExpress.ExpressApp.Utils.BoolListOperatorType> ConstructorBooleanBoolListOperatorType
		{
			// This overload takes a bool and a BoolListOperatorType. The delegate's parameter
			// order must follow the constructor's: the instance first, then the bool, then the
			// operator type.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
			set
			{
				// Parameter order matters. Swapping the two types in this array would look for a
				// constructor that does not exist.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, ".ctor", typeof(void), new global::System.Type[]{	typeof(bool), 	typeof(DevExpress.ExpressApp.Utils.BoolListOperatorType)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Count" /> property.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Count" /> property.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountGet
		{
			// Property reads are shimmed through their getter, get_Count. Only reading Count is
			// affected, and the return type is given as typeof(int).
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Count", 20)]
			set
			{
				// Both the return type typeof(int) and the empty parameter list must match the
				// getter, or the shim does not attach.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, int>(value), typeof(BoolTree), (object)base.Instance, "get_Count", typeof(int), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.EndUpdate()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.EndUpdate()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action EndUpdate
		{
			// EndUpdate is shimmed separately from BeginUpdate. A test that replaces only one of
			// them leaves the pair out of step for that instance.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("EndUpdate", 20)]
			set
			{
				// Scoped to base.Instance, like BeginUpdate. Other trees keep their real
				// EndUpdate.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree>(value), typeof(BoolTree), (object)base.Instance, "EndUpdate", typeof(void), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.op_Equality(Fentania.Utils.BoolTree,System.Boolean)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.op_Equality(Fentania.Utils.BoolTree,System.Boolean)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<BoolTree, bool, bool> EqualityOpBoolTreeBoolean
		{
			// Here 24 = Public (16) + Static (8). Operators are static methods, so this shim is
			// type-wide and has no per-instance form.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Equality", 24)]
			set
			{
				// Only the overload taking (BoolTree, bool) is matched. A comparison between two
				// BoolTree values, if one exists, would not be redirected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(BoolTree), "op_Equality", typeof(bool), new global::System.Type[]{	typeof(BoolTree), 	typeof(bool)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Equals(System.Object)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Equals(System.Object)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject
		{
			// Equals is shimmed for this instance only. Collections that call Equals on the
			// wrapped tree will see the replacement.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Equals", 20)]
			set
			{
				// Matching is on a single object parameter and a bool return. An Equals overload
				// with a different parameter type would not be affected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, object, bool>(value), typeof(BoolTree), (object)base.Instance, "Equals", typeof(bool), new global::System.Type[]{	typeof(object)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.GetHashCode()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.GetHashCode()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode
		{
			// This property's name matches the object method GetHashCode. Inside this class it
			// hides the inherited method, so calling GetHashCode() on the shim object itself does
			// not compile against this member.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetHashCode", 20)]
			set
			{
				// If EqualsObject is shimmed, the hash shim should agree with it. Otherwise
				// hash-based collections may treat equal trees as different.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, int>(value), typeof(BoolTree), (object)base.Instance, "GetHashCode", typeof(int), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.GetKeys()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.GetKeys()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<string>> GetKeys
		{
			// The return type passed below must be exactly IEnumerable<string>. A narrower or
			// different collection type would not match the signature.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetKeys", 20)]
			set
			{
				// Whatever sequence the delegate returns is handed back to callers unchanged.
				// Returning null therefore reaches them as null.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, global::System.Collections.Generic.IEnumerable<string>>(value), typeof(BoolTree), (object)base.Instance, "GetKeys", typeof(System.Collections.Generic.IEnumerable<string>), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.op_Implicit(Fentania.Utils.BoolTree)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.op_Implicit(Fentania.Utils.BoolTree)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<BoolTree, bool> ImplicitOpBoolTreeBoolean
		{
			// op_Implicit shims the conversion from BoolTree to bool. Every place that uses a tree
			// directly in a boolean context goes through it, for all instances.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
			set
			{
				// The return type typeof(bool) is part of the match. A conversion operator to
				// another type would not be affected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(BoolTree), "op_Implicit", typeof(bool), new global::System.Type[]{	typeof(BoolTree)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.op_Inequality(Fentania.Utils.BoolTree,System.Boolean)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.op_Inequality(Fentania.Utils.BoolTree,System.Boolean)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<BoolTree, bool, bool> InequalityOpBoolTreeBoolean
		{
			// Inequality is a separate operator method from equality. Shimming only op_Equality
			// leaves != using the real logic, so the two can disagree.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Inequality", 24)]
			set
			{
				// The static shim is keyed on (BoolTree, bool), the same shape as the equality
				// operator.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(BoolTree), "op_Inequality", typeof(bool), new global::System.Type[]{	typeof(BoolTree), 	typeof(bool)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Item(System.String)" /> property.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Item(System.String)" /> property.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> ItemGetString
		{
			// This is the getter of the string indexer. Setting values by key goes through
			// SetItemValue, not an indexer setter, so it is unaffected.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
			set
			{
				// The key is passed through to the delegate as given. Handling null or unknown
				// keys is left to the delegate.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string, bool>(value), typeof(BoolTree), (object)base.Instance, "get_Item", typeof(bool), new global::System.Type[]{	typeof(string)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.op_LogicalNot(Fentania.Utils.BoolTree)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.op_LogicalNot(Fentania.Utils.BoolTree)" /> method.</value>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<BoolTree, bool> LogicalNotOpBoolTree
		{
			// This is the op_LogicalNot operator. It is static and type-wide, and it returns bool
			// rather than another BoolTree.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_LogicalNot", 24)]
			set
			{
				// Matched on a single BoolTree parameter returning bool.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((global::System.Delegate)value, typeof(BoolTree), "op_LogicalNot", typeof(bool), new global::System.Type[]{	typeof(BoolTree)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.OnResultValueChanged(System.Boolean,System.Boolean)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.OnResultValueChanged(System.Boolean,System.Boolean)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool, bool> OnResultValueChangedBooleanBoolean
		{
			// Here 36 = NonPublic + Instance. OnResultValueChanged receives two bools, presumably
			// the old and new results, though only their types are fixed here.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("OnResultValueChanged", 36)]
			set
			{
				// Replacing this non-public method can stop the instance from raising its change
				// notifications. Whether it does depends on the delegate supplied.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, bool, bool>(value), typeof(BoolTree), (object)base.Instance, "OnResultValueChanged", typeof(void), new global::System.Type[]{	typeof(bool), 	typeof(bool)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.RemoveItem(System.String)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.RemoveItem(System.String)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RemoveItemString
		{
			// RemoveItem takes a key string. This shim only affects calls on the wrapped instance.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("RemoveItem", 20)]
			set
			{
				// Matched on (string) with a void return type.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string>(value), typeof(BoolTree), (object)base.Instance, "RemoveItem", typeof(void), new global::System.Type[]{	typeof(string)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>> ResultValueChangedAddEventHandlerOfBoolValueChangedEventArgs
		{
			// Subscribing to ResultValueChanged goes through add_ResultValueChanged. The delegate
			// receives the handler, not the event's arguments.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("add_ResultValueChanged", 20)]
			set
			{
				// The handler type is EventHandler<BoolValueChangedEventArgs>. It differs from
				// Changed's EventHandler<EventArgs>, so the two events' shims cannot be swapped.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>>(value), typeof(BoolTree), (object)base.Instance, "add_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>> ResultValueChangedRemoveEventHandlerOfBoolValueChangedEventArgs
		{
			// As with Changed, removing a handler is a separate accessor and needs its own shim.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("remove_ResultValueChanged", 20)]
			set
			{
				// The type list must match the add accessor's, or subscriptions and
				// unsubscriptions end up routed inconsistently.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>>(value), typeof(BoolTree), (object)base.Instance, "remove_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValue" /> property.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValue" /> property.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ResultValueGet
		{
			// ResultValue is the computed boolean of the tree. Shimming its getter does not change
			// what op_Implicit or the operators return unless they read this getter.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ResultValue", 20)]
			set
			{
				// The getter takes no parameters and returns bool.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, bool>(value), typeof(BoolTree), (object)base.Instance, "get_ResultValue", typeof(bool), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,DevExpress.ExpressApp.Utils.BoolList)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,DevExpress.ExpressApp.Utils.BoolList)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Utils.BoolList, BoolTree> SetItemValueStringBoolList
		{
			// SetItemValue has three overloads sharing this name. The BoolList parameter type is
			// what selects this one.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
			set
			{
				// The delegate must return a BoolTree, matching the real method's return type.
				// Returning null passes null back to the caller.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string, global::DevExpress.ExpressApp.Utils.BoolList, BoolTree>(value), typeof(BoolTree), (object)base.Instance, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(DevExpress.ExpressApp.Utils.BoolList)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,Fentania.Utils.BoolTree)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,Fentania.Utils.BoolTree)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, BoolTree, BoolTree> SetItemValueStringBoolTree
		{
			// This overload accepts a nested BoolTree as the value. It is distinct from the
			// BoolList and bool overloads.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
			set
			{
				// The parameter types are (string, BoolTree).
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string, BoolTree, BoolTree>(value), typeof(BoolTree), (object)base.Instance, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(BoolTree)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,System.Boolean)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,System.Boolean)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool, BoolTree> SetItemValueStringBoolean
		{
			// This overload takes a plain bool value, which is likely the most common way tests
			// set a key.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
			set
			{
				// The parameter types are (string, bool). The other two SetItemValue overloads are
				// unaffected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string, bool, BoolTree>(value), typeof(BoolTree), (object)base.Instance, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(bool)});
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ToString()" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ToString()" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString
		{
			// This covers only the parameterless ToString. The two-string overload is non-public
			// and is shimmed separately.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
			set
			{
				// The empty parameter array separates this ToString from the (string, string)
				// overload.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string>(value), typeof(BoolTree), (object)base.Instance, "ToString", typeof(string), new global::System.Type[0]);
			}
		}

		/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ToString(System.String,System.String)" /> method.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ToString(System.String,System.String)" /> method.</value>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string> ToStringStringString
		{
			// Here 36 = NonPublic + Instance. This ToString overload takes two strings and is not
			// public.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 36)]
			set
			{
				// Shimming this overload alone does not change the public ToString(). That method
				// keeps its own behavior unless it is shimmed too.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<BoolTree, string, string, string>(value), typeof(BoolTree), (object)base.Instance, "ToString", typeof(string), new global::System.Type[]{	typeof(string), 	typeof(string)});
			}
		}

		/// <summary>Defines shims for all instances of <see cref="global::Fentania.Utils.BoolTree" />.</summary>
		public static class AllInstances
		{
			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.BeginUpdate()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.BeginUpdate()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree> BeginUpdate
			{
				// Shims in AllInstances pass a null instance. They apply to every BoolTree, and
				// the delegate receives the affected tree as its first argument.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BeginUpdate", 20)]
				set
				{
					// No Uncurrify is used because the delegate already takes the BoolTree
					// explicitly.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "BeginUpdate", typeof(void), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.BoolTree_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.BoolTree_ResultValueChanged(System.Object,DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, object, global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs> BoolTree_ResultValueChangedObjectBoolValueChangedEventArgs
			{
				// This shims the non-public handler for every instance. The delegate receives the
				// tree, then the sender, then the event arguments.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("BoolTree_ResultValueChanged", 36)]
				set
				{
					// Type-wide, with the same parameter matching as the per-instance shim.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "BoolTree_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(object), 	typeof(DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, global::System.EventHandler<global::System.EventArgs>> ChangedAddEventHandlerOfEventArgs
			{
				// This replaces subscription to Changed on every tree, including trees created
				// later during the test.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("add_Changed", 20)]
				set
				{
					// The null instance makes the shim apply to the whole type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "add_Changed", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<System.EventArgs>)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Changed" /> event.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, global::System.EventHandler<global::System.EventArgs>> ChangedRemoveEventHandlerOfEventArgs
			{
				// This replaces removal for every tree. It should be paired with the add shim when
				// handlers are being tracked.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("remove_Changed", 20)]
				set
				{
					// The null instance makes the shim apply to the whole type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "remove_Changed", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<System.EventArgs>)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Clear()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Clear()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree> Clear
			{
				// This affects Clear on every BoolTree instance.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Clear", 20)]
				set
				{
					// Type-wide. The empty parameter list selects the parameterless Clear.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "Clear", typeof(void), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Count" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Count" /> property.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, int> CountGet
			{
				// The delegate receives the tree whose Count is being read. This lets one delegate
				// return different counts for different trees.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Count", 20)]
				set
				{
					// The null instance makes the shim type-wide, matched on an int return type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "get_Count", typeof(int), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.EndUpdate()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.EndUpdate()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree> EndUpdate
			{
				// Type-wide. Keep it paired with BeginUpdate so that update brackets stay
				// balanced.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("EndUpdate", 20)]
				set
				{
					// The null instance makes the shim apply to every tree.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "EndUpdate", typeof(void), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Equals(System.Object)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Equals(System.Object)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, object, bool> EqualsObject
			{
				// The delegate receives the tree, then the object it is being compared with.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Equals", 20)]
				set
				{
					// Type-wide, matched on a single object parameter.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "Equals", typeof(bool), new global::System.Type[]{	typeof(object)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.GetHashCode()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.GetHashCode()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, int> GetHashCode01
			{
				// The suffix 01 keeps this name distinct from the GetHashCode method inherited
				// from object.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetHashCode", 20)]
				set
				{
					// Type-wide, with no parameters and an int return type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "GetHashCode", typeof(int), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.GetKeys()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.GetKeys()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, global::System.Collections.Generic.IEnumerable<string>> GetKeys
			{
				// Type-wide. The sequence the delegate returns is passed back as given.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetKeys", 20)]
				set
				{
					// The return type must be exactly IEnumerable<string>.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "GetKeys", typeof(System.Collections.Generic.IEnumerable<string>), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.Item(System.String)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.Item(System.String)" /> property.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string, bool> ItemGetString
			{
				// The delegate receives the tree and then the key.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
				set
				{
					// Type-wide, matched on a single string parameter returning bool.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "get_Item", typeof(bool), new global::System.Type[]{	typeof(string)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.OnResultValueChanged(System.Boolean,System.Boolean)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.OnResultValueChanged(System.Boolean,System.Boolean)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, bool, bool> OnResultValueChangedBooleanBoolean
			{
				// Type-wide replacement of the non-public notification method. This can suppress
				// result notifications on all trees.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("OnResultValueChanged", 36)]
				set
				{
					// This pairs with NonPublic + Instance, 36.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "OnResultValueChanged", typeof(void), new global::System.Type[]{	typeof(bool), 	typeof(bool)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.RemoveItem(System.String)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.RemoveItem(System.String)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, string> RemoveItemString
			{
				// Type-wide. The delegate receives the tree, then the key being removed.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("RemoveItem", 20)]
				set
				{
					// Matched on (string) with a void return type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "RemoveItem", typeof(void), new global::System.Type[]{	typeof(string)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>> ResultValueChangedAddEventHandlerOfBoolValueChangedEventArgs
			{
				// Type-wide subscription shim for ResultValueChanged.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("add_ResultValueChanged", 20)]
				set
				{
					// The handler type is EventHandler<BoolValueChangedEventArgs>.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "add_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValueChanged" /> event.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.BoolTree, global::System.EventHandler<global::DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>> ResultValueChangedRemoveEventHandlerOfBoolValueChangedEventArgs
			{
				// Type-wide removal shim. Pair it with the add shim.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("remove_ResultValueChanged", 20)]
				set
				{
					// The null instance makes the shim apply to the whole type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "remove_ResultValueChanged", typeof(void), new global::System.Type[]{	typeof(System.EventHandler<DevExpress.ExpressApp.Utils.BoolValueChangedEventArgs>)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValue" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ResultValue" /> property.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, bool> ResultValueGet
			{
				// Shims the computed result for every tree. The delegate can decide per tree from
				// its first argument.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ResultValue", 20)]
				set
				{
					// Type-wide, with no parameters and a bool return.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "get_ResultValue", typeof(bool), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,DevExpress.ExpressApp.Utils.BoolList)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,DevExpress.ExpressApp.Utils.BoolList)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string, global::DevExpress.ExpressApp.Utils.BoolList, global::Fentania.Utils.BoolTree> SetItemValueStringBoolList
			{
				// The BoolList overload, applied to all instances.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
				set
				{
					// The parameter types are (string, BoolList).
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(DevExpress.ExpressApp.Utils.BoolList)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,Fentania.Utils.BoolTree)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,Fentania.Utils.BoolTree)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string, global::Fentania.Utils.BoolTree, global::Fentania.Utils.BoolTree> SetItemValueStringBoolTree
			{
				// The nested BoolTree overload, applied to all instances. The delegate receives
				// the owner tree first, then the key, then the child tree.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
				set
				{
					// The parameter types are (string, BoolTree).
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(BoolTree)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,System.Boolean)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.SetItemValue(System.String,System.Boolean)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string, bool, global::Fentania.Utils.BoolTree> SetItemValueStringBoolean
			{
				// The bool overload, applied to all instances.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("SetItemValue", 20)]
				set
				{
					// The parameter types are (string, bool).
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "SetItemValue", typeof(BoolTree), new global::System.Type[]{	typeof(string), 	typeof(bool)});
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ToString()" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ToString()" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string> ToString01
			{
				// The suffix 01 keeps this name distinct from the inherited object ToString
				// method.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 20)]
				set
				{
					// Type-wide, covering only the parameterless ToString.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "ToString", typeof(string), new global::System.Type[0]);
				}
			}

			/// <summary>Gets or sets the shim for the <see cref="global::Fentania.Utils.BoolTree.ToString(System.String,System.String)" /> of all instances of the type.</summary>
		/// <value>The shim for the <see cref="global::Fentania.Utils.BoolTree.ToString(System.String,System.String)" /> method.</value>
	public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.BoolTree, string, string, string> ToStringStringString
			{
				// This covers the non-public two-string overload for all instances, flag 36.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ToString", 36)]
				set
				{
					// The null instance makes the shim type-wide, matched on (string, string)
					// returning string.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((global::System.Delegate)value, typeof(BoolTree), null, "ToString", typeof(string), new global::System.Type[]{	typeof(string), 	typeof(string)});
				}
			}
		}
	}
}
