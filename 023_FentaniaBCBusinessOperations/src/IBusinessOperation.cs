/*
 * Contract for a business operation: its identity, its Application Model node, execution and
 * rollback, and property access by name with an optional index array. It also raises events around
 * execution and rollback, for canceled runs and for exception handling. Executing and RollingBack
 * take CancelEventArgs, which gives handlers a Cancel flag.
 */
using System;
using System.ComponentModel;
using Fentania.BC.BusinessOperations.Model;
using DevExpress.ExpressApp.Actions;

namespace Fentania.BC.BusinessOperations {
	public interface IBusinessOperation {
		string Id { get; }
		string Name { get; }
		IModelBusinessOperation Model { get; }
		bool IsReversible { get; }
		void Execute();
		void Rollback();
		object GetPropertyValue(string name, object[] index = null);
        void SetPropertyValue(string name, object value, object[] index = null);
		event EventHandler<CancelEventArgs> Executing;
		event EventHandler Executed;
		event EventHandler<CancelEventArgs> RollingBack;
		event EventHandler RolledBack;
		event EventHandler<RunCanceledEventArgs> RunCanceled;
		event EventHandler<HandleExceptionEventArgs> HandleException;
	}
}
