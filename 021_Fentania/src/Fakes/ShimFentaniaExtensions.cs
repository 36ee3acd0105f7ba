using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using Fentania;
using Fentania.Base;
using Fentania.Helpers;
using Fentania.Utils;

namespace Fentania.Fakes
{
	/// <summary>Shim type for <see cref="T:Fentania.FentaniaExtensions" />.</summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaExtensions")]
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(FentaniaExtensions))]
	public sealed class ShimFentaniaExtensions : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
	{
		/// <summary>Private constructor.</summary>
		private ShimFentaniaExtensions() : base(typeof(FentaniaExtensions))
		{
		}

		/// <summary>Sets the shim behavior to delegate the call to the current implementation.</summary>
		public static void BehaveAsCurrent()
		{
			// Routes every method of FentaniaExtensions that has no delegate of its own to the real
			// implementation. Delegates set through the setters below still take precedence for
			// their own methods.
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
		}

		/// <summary>Sets the shim behavior to "do not implement". All shim methods with a return value will cause an exception.</summary>
		public static void BehaveAsNotImplemented()
		{
			// After this, any unshimmed method of FentaniaExtensions that returns a value throws
			// when called. Use it when a test must prove that only the methods it shims are
			// reached.
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
		}

		/// <summary>Allows setting a completely customized shim behavior (for example <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Fallthrough" />).</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
		{
			set
			{
				// Attaches the behavior to the whole FentaniaExtensions type rather than to one
				// method, so it covers every overload without its own delegate. Like all shims, it
				// only has effect inside an active ShimsContext, and the context's disposal undoes
				// it.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FentaniaExtensions), value);
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.ActiveScope(Fentania.Base.IActiveProvider,System.Boolean,System.String)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.IActiveProvider, bool, string, global::Fentania.Utils.ActiveScope> ActiveScopeIActiveProviderBooleanString
		{
			// The 24 is a BindingFlags value: Static (8) plus Public (16). It must agree with the
			// SetShimPublicStatic call below, which looks only among public static methods.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ActiveScope", 24)]
			set
			{
				// The method is found by name, then return type, then parameter types, in that
				// order. If any type in the list is reordered or changed, no overload matches and
				// no shim is set.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "ActiveScope", typeof(global::Fentania.Utils.ActiveScope), typeof(global::Fentania.Base.IActiveProvider), typeof(bool), typeof(string));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.EndListCriteriaOperator(DevExpress.Data.Filtering.GroupOperator)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.GroupOperator, global::DevExpress.Data.Filtering.GroupOperator> EndListCriteriaOperatorGroupOperator
		{
			// The 40 is Static (8) plus NonPublic (32). EndListCriteriaOperator is therefore
			// looked up among non-public statics, which is why this setter uses
			// SetShimNonPublicStatic rather than the public variant.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("EndListCriteriaOperator", 40)]
			set
			{
				// Return type and parameter type are both GroupOperator. The first typeof is the
				// return type, and only the second describes the argument.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaExtensions), "EndListCriteriaOperator", typeof(global::DevExpress.Data.Filtering.GroupOperator), typeof(global::DevExpress.Data.Filtering.GroupOperator));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.FillObjectByCriteria(DevExpress.Data.Filtering.CriteriaOperator,System.Object,DevExpress.ExpressApp.IObjectSpace,System.Collections.Generic.IList{System.String})" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.Data.Filtering.CriteriaOperator, object, global::DevExpress.ExpressApp.IObjectSpace, global::System.Collections.Generic.IList<string>> FillObjectByCriteriaCriteriaOperatorObjectIObjectSpaceIListOfString
		{
			// The target returns nothing, so the delegate is an Action. The return type passed
			// below is void.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FillObjectByCriteria", 24)]
			set
			{
				// typeof(void) stands in the return-type slot. Without it, the four types that
				// follow would be read with the first one taken as the return type, and the lookup
				// would fail.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "FillObjectByCriteria", typeof(void), typeof(global::DevExpress.Data.Filtering.CriteriaOperator), typeof(object), typeof(global::DevExpress.ExpressApp.IObjectSpace), typeof(global::System.Collections.Generic.IList<string>));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Helper``1(Fentania.Utils.IFentaniaHelperProvider{``0})" />.</summary>
		[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Helper", 24)]
		public static void HelperOf1IFentaniaHelperProviderOfM0<THelper>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.IFentaniaHelperProvider<THelper>, THelper> shim)
		{
			// The Type array closes the generic method over THelper. Each THelper used in a test
			// needs its own call, because a shim set for one type argument does not cover another.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(FentaniaExtensions), "Helper", new Type[] { typeof(THelper) }, typeof(THelper), typeof(global::Fentania.Utils.IFentaniaHelperProvider<THelper>));
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Helper``1(``0)" />.</summary>
		[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Helper", 24)]
		public static void HelperOf1M0<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, global::Fentania.Helpers.ObjectHelper<T>> shim) where T : class
		{
			// Both overloads are named Helper and are generic over one argument. They are told
			// apart only by the parameter list, IFentaniaHelperProvider<THelper> versus T. This one
			// also requires T to be a reference type, matching the class constraint of the target.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(FentaniaExtensions), "Helper", new Type[] { typeof(T) }, typeof(global::Fentania.Helpers.ObjectHelper<T>), typeof(T));
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.SetPropertyValue(System.String,System.Type)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Type, bool> SetPropertyValueStringType
		{
			// 40 again means Static plus NonPublic. It pairs with the SetShimNonPublicStatic call
			// below.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetPropertyValue", 40)]
			set
			{
				// The first typeof, bool, is the return type. The string and the Type are the
				// parameters, in declaration order.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaExtensions), "SetPropertyValue", typeof(bool), typeof(string), typeof(global::System.Type));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.ApplicationModelManager)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ApplicationModelManager, global::Fentania.Helpers.ApplicationModelManagerHelper> FentaniaApplicationModelManager
		{
			// All the properties from here on target overloads of one method name, Fentania, with
			// flags 24 (Public plus Static). Each property is bound to exactly one overload by its
			// single parameter type.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// The overload is chosen by its ApplicationModelManager parameter. The returned
				// helper type must match the target's return type exactly, or the lookup fails.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ApplicationModelManagerHelper), typeof(global::DevExpress.ExpressApp.ApplicationModelManager));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(System.ComponentModel.CategoryAttribute)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.ComponentModel.CategoryAttribute, global::Fentania.Helpers.CategoryAttributeHelper> FentaniaCategoryAttribute
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload whose only parameter is a CategoryAttribute.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.CategoryAttributeHelper), typeof(global::System.ComponentModel.CategoryAttribute));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Core.ControllersManager)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Core.ControllersManager, global::Fentania.Helpers.ControllersManagerHelper> FentaniaControllersManager
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ControllersManager.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ControllersManagerHelper), typeof(global::DevExpress.ExpressApp.Core.ControllersManager));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater, global::Fentania.Helpers.DatabaseSchemaUpdaterHelper> FentaniaDatabaseSchemaUpdater
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// DatabaseSchemaUpdater and DatabaseUpdater below are separate overloads. Shimming
				// one leaves the other running its real code.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper), typeof(global::DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Updating.DatabaseUpdater)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Updating.DatabaseUpdater, global::Fentania.Helpers.DatabaseUpdaterHelper> FentaniaDatabaseUpdater
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a DatabaseUpdater.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.DatabaseUpdaterHelper), typeof(global::DevExpress.ExpressApp.Updating.DatabaseUpdater));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Editors.DetailPropertyEditor)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.DetailPropertyEditor, global::Fentania.Helpers.DetailPropertyEditorHelper> FentaniaDetailPropertyEditor
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// DetailPropertyEditor and ListPropertyEditor further down each need their own
				// shim.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.DetailPropertyEditorHelper), typeof(global::DevExpress.ExpressApp.Editors.DetailPropertyEditor));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.FileModelStore)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.FileModelStore, global::Fentania.Helpers.FileModelStoreHelper> FentaniaFileModelStore
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// FileModelStore, ResourcesModelStore and StringModelStore are each matched by
				// their exact parameter type, so each needs its own shim.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.FileModelStoreHelper), typeof(global::DevExpress.ExpressApp.FileModelStore));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Frame)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::Fentania.Helpers.FrameHelper> FentaniaFrame
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a Frame.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.FrameHelper), typeof(global::DevExpress.ExpressApp.Frame));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.DC.IMemberInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.IMemberInfo, global::Fentania.Helpers.IMemberInfoHelper> FentaniaIMemberInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes an IMemberInfo. XPMemberInfo further down
				// is a separate overload.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.IMemberInfoHelper), typeof(global::DevExpress.ExpressApp.DC.IMemberInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.DC.ITypeInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo, global::Fentania.Helpers.ITypeInfoHelper> FentaniaITypeInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ITypeInfo here and TypeInfo further down are distinct overloads. A test shimming
				// one does not intercept calls that bind to the other.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ITypeInfoHelper), typeof(global::DevExpress.ExpressApp.DC.ITypeInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.DC.ITypesInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypesInfo, global::Fentania.Helpers.ITypesInfoHelper> FentaniaITypesInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ITypesInfo is a separate overload from ITypeInfo.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ITypesInfoHelper), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Layout.LayoutManager)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Layout.LayoutManager, global::Fentania.Helpers.LayoutManagerHelper> FentaniaLayoutManager
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a LayoutManager.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.LayoutManagerHelper), typeof(global::DevExpress.ExpressApp.Layout.LayoutManager));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Editors.ListEditor)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.ListEditor, global::Fentania.Helpers.ListEditorHelper> FentaniaListEditor
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ListEditor is a separate overload from ListPropertyEditor.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ListEditorHelper), typeof(global::DevExpress.ExpressApp.Editors.ListEditor));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Editors.ListPropertyEditor)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Editors.ListPropertyEditor, global::Fentania.Helpers.ListPropertyEditorHelper> FentaniaListPropertyEditor
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ListPropertyEditor.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ListPropertyEditorHelper), typeof(global::DevExpress.ExpressApp.Editors.ListPropertyEditor));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.DC.MemberPathInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.MemberPathInfo, global::Fentania.Helpers.MemberPathInfoHelper> FentaniaMemberPathInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a MemberPathInfo.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.MemberPathInfoHelper), typeof(global::DevExpress.ExpressApp.DC.MemberPathInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase, global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper> FentaniaModelApplicationCreatorInfoBase
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ModelApplicationCreatorInfoBase.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper), typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Model.NodeGenerators.ModelBOModelClassNodesGenerator)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.NodeGenerators.ModelBOModelClassNodesGenerator, global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper> FentaniaModelBOModelClassNodesGenerator
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ModelBOModelClassNodesGenerator and ModelNodesGeneratorBase are separate
				// overloads. Calls whose argument has the more specific static type bind to the
				// more specific overload, so shimming only the base overload does not catch them.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper), typeof(global::DevExpress.ExpressApp.Model.NodeGenerators.ModelBOModelClassNodesGenerator));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.ModelDifferenceDbStore)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModelDifferenceDbStore, global::Fentania.Helpers.ModelDifferenceDbStoreHelper> FentaniaModelDifferenceDbStore
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ModelDifferenceDbStore has its own overload, apart from the other model stores.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelDifferenceDbStoreHelper), typeof(global::DevExpress.ExpressApp.ModelDifferenceDbStore));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Model.Core.ModelNode)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelNode, global::Fentania.Helpers.ModelNodeHelper> FentaniaModelNode
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ModelNode and ModelNodeInfo are separate overloads.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelNodeHelper), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Model.Core.ModelNodeInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelNodeInfo, global::Fentania.Helpers.ModelNodeInfoHelper> FentaniaModelNodeInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ModelNodeInfo.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelNodeInfoHelper), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNodeInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Model.ModelNodesGeneratorBase)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.ModelNodesGeneratorBase, global::Fentania.Helpers.ModelNodesGeneratorBaseHelper> FentaniaModelNodesGeneratorBase
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ModelNodesGeneratorBase.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModelNodesGeneratorBaseHelper), typeof(global::DevExpress.ExpressApp.Model.ModelNodesGeneratorBase));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.ModuleBase)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ModuleBase, global::Fentania.Helpers.ModuleBaseHelper> FentaniaModuleBase
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ModuleBase.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModuleBaseHelper), typeof(global::DevExpress.ExpressApp.ModuleBase));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.Updating.ModuleUpdater)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Updating.ModuleUpdater, global::Fentania.Helpers.ModuleUpdaterHelper> FentaniaModuleUpdater
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ModuleUpdater.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ModuleUpdaterHelper), typeof(global::DevExpress.ExpressApp.Updating.ModuleUpdater));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController, global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper> FentaniaObjectMethodActionsViewController
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// ObjectMethodActionsViewController and ViewNavigationController each have their
				// own overload, separate from the ViewController one further down.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ObjectMethodActionsViewControllerHelper), typeof(global::DevExpress.ExpressApp.SystemModule.ObjectMethodActionsViewController));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.Xpo.Metadata.ReflectionDictionary)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.Metadata.ReflectionDictionary, global::Fentania.Helpers.ReflectionDictionaryHelper> FentaniaReflectionDictionary
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ReflectionDictionary.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), typeof(global::DevExpress.Xpo.Metadata.ReflectionDictionary));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.ResourcesModelStore)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ResourcesModelStore, global::Fentania.Helpers.ResourcesModelStoreHelper> FentaniaResourcesModelStore
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ResourcesModelStore.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ResourcesModelStoreHelper), typeof(global::DevExpress.ExpressApp.ResourcesModelStore));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.StringModelStore)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.StringModelStore, global::Fentania.Helpers.StringModelStoreHelper> FentaniaStringModelStore
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a StringModelStore.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.StringModelStoreHelper), typeof(global::DevExpress.ExpressApp.StringModelStore));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(System.Type)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::Fentania.Helpers.TypeHelper> FentaniaType
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the overload whose parameter is System.Type itself. It is unrelated to
				// the DC TypeInfo overload.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.TypeHelper), typeof(global::System.Type));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.DC.TypeInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.TypeInfo, global::Fentania.Helpers.TypeInfoHelper> FentaniaTypeInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a TypeInfo.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.TypeInfoHelper), typeof(global::DevExpress.ExpressApp.DC.TypeInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.View)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.View, global::Fentania.Helpers.ViewHelper> FentaniaView
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a View.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ViewHelper), typeof(global::DevExpress.ExpressApp.View));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.ViewController)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.ViewController, global::Fentania.Helpers.ViewControllerHelper> FentaniaViewController
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Calls whose argument is statically a controller subclass with its own overload
				// bind to that overload and bypass this shim.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ViewControllerHelper), typeof(global::DevExpress.ExpressApp.ViewController));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.SystemModule.ViewNavigationController)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.SystemModule.ViewNavigationController, global::Fentania.Helpers.ViewNavigationControllerHelper> FentaniaViewNavigationController
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes a ViewNavigationController.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.ViewNavigationControllerHelper), typeof(global::DevExpress.ExpressApp.SystemModule.ViewNavigationController));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.Xpo.Helpers.XPAssociationList)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.Helpers.XPAssociationList, global::Fentania.Helpers.XPAssociationListHelper> FentaniaXPAssociationList
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes an XPAssociationList.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.XPAssociationListHelper), typeof(global::DevExpress.Xpo.Helpers.XPAssociationList));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.Xpo.Metadata.XPMemberInfo)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.Metadata.XPMemberInfo, global::Fentania.Helpers.XPMemberInfoHelper> FentaniaXPMemberInfo
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes an XPMemberInfo.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.XPMemberInfoHelper), typeof(global::DevExpress.Xpo.Metadata.XPMemberInfo));
			}
		}

		/// <summary>Sets the shim implementation for <see cref="M:Fentania.FentaniaExtensions.Fentania(DevExpress.ExpressApp.XafApplication)" />.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication, global::Fentania.Helpers.XafApplicationHelper> FentaniaXafApplication
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania", 24)]
			set
			{
				// Selects the Fentania overload that takes an XafApplication.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaExtensions), "Fentania", typeof(global::Fentania.Helpers.XafApplicationHelper), typeof(global::DevExpress.ExpressApp.XafApplication));
			}
		}
	}
}
