/*
 * Test stub for IWeakReferenceHelper from Microsoft Fakes, in which GetCriteriaEqualsTo, GetValue
 * and SetValue are implemented explicitly, so callers reach them only through the interface. Each
 * call first reports itself to the instance observer if one is set. It then runs the matching
 * public delegate field, or hands off to InstanceBehavior when that field is null. Tests set these
 * fields before making calls. Unlike the helper stubs built on FentaniaHelperBase, this class has
 * no CallBase path, because an interface has no base implementation to fall back on.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes;
using DevExpress.Data.Filtering;

namespace Fentania.Helpers.Fakes
{
	/// <summary>
	/// Stub type of Fentania.Helpers.IWeakReferenceHelper
	/// </summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(IWeakReferenceHelper))]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IWeakReferenceHelper")]
	public class StubIWeakReferenceHelper : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<IWeakReferenceHelper>, IWeakReferenceHelper
	{
		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.GetCriteriaEqualsTo(Object target, String pathToMemberOwner)
		/// </summary>
		public FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToObjectString;

		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.GetValue(Object obj)
		/// </summary>
		public FakesDelegates.Func<object, object> GetValueObject;

		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.SetValue(Object obj, Object value)
		/// </summary>
		public FakesDelegates.Action<object, object> SetValueObjectObject;

		/// <summary>
		/// Initializes a new instance of the <see cref="StubIWeakReferenceHelper" /> class.
		/// </summary>
		public StubIWeakReferenceHelper()
		{
		}
		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.GetCriteriaEqualsTo(Object target, String pathToMemberOwner)
		/// </summary>
		global::DevExpress.Data.Filtering.CriteriaOperator global::Fentania.Helpers.IWeakReferenceHelper.GetCriteriaEqualsTo(object target, string pathToMemberOwner)
		{
			// InstanceObserver is inherited from StubBase, and the observer is notified before any
			// configured delegate runs, so the call is recorded even if that delegate throws.
			var observer_GetCriteriaEqualsTo = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_GetCriteriaEqualsTo != null)
			{
				// The callback wraps the interface method itself, so the observer can identify the
				// call, and the call's arguments are passed along with it.
				var callback_GetCriteriaEqualsTo = new FakesDelegates.Func<object, string, global::DevExpress.Data.Filtering.CriteriaOperator>(((global::Fentania.Helpers.IWeakReferenceHelper)this).GetCriteriaEqualsTo);
				observer_GetCriteriaEqualsTo.Enter(typeof(global::Fentania.Helpers.IWeakReferenceHelper), callback_GetCriteriaEqualsTo, target, pathToMemberOwner);
			}
			// Copying the field into a local once keeps the null check and the invocation on the
			// same delegate, even if a test reassigns the field in between.
			var fallback_GetCriteriaEqualsTo = this.GetCriteriaEqualsToObjectString;
			if (fallback_GetCriteriaEqualsTo != null)
			{
				return fallback_GetCriteriaEqualsTo(target, pathToMemberOwner);
			}
			else
			{
				// With no delegate set, InstanceBehavior supplies the result, keyed by the
				// explicit member name; whether that is a default value or an exception depends on
				// the behavior in effect.
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIWeakReferenceHelper, global::DevExpress.Data.Filtering.CriteriaOperator>(this, "Fentania.Helpers.IWeakReferenceHelper.GetCriteriaEqualsTo");
			}
		}
		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.GetValue(Object obj)
		/// </summary>
		object global::Fentania.Helpers.IWeakReferenceHelper.GetValue(object obj)
		{
			var observer_GetValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_GetValue != null)
			{
				var callback_GetValue = new FakesDelegates.Func<object, object>(((global::Fentania.Helpers.IWeakReferenceHelper)this).GetValue);
				observer_GetValue.Enter(typeof(global::Fentania.Helpers.IWeakReferenceHelper), callback_GetValue, obj);
			}
			// GetValue follows the same order: observer first, then the GetValueObject delegate,
			// then InstanceBehavior.
			var fallback_GetValue = this.GetValueObject;
			if (fallback_GetValue != null)
			{
				return fallback_GetValue(obj);
			}
			else
			{
				return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIWeakReferenceHelper, object>(this, "Fentania.Helpers.IWeakReferenceHelper.GetValue");
			}
		}
		/// <summary>
		/// Sets the stub of IWeakReferenceHelper.SetValue(Object obj, Object value)
		/// </summary>
		void global::Fentania.Helpers.IWeakReferenceHelper.SetValue(object obj, object value)
		{
			var observer_SetValue = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
			if (observer_SetValue != null)
			{
				var callback_SetValue = new FakesDelegates.Action<object, object>(((global::Fentania.Helpers.IWeakReferenceHelper)this).SetValue);
				observer_SetValue.Enter(typeof(global::Fentania.Helpers.IWeakReferenceHelper), callback_SetValue, obj, value);
			}
			// SetValue follows the same order, but with no delegate set it calls VoidResult
			// instead, since there is no value to return.
			var fallback_SetValue = this.SetValueObjectObject;
			if (fallback_SetValue != null)
			{
				fallback_SetValue(obj, value);
			}
			else
			{
				((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIWeakReferenceHelper>(this, "Fentania.Helpers.IWeakReferenceHelper.SetValue");
			}
		}
	}
}
