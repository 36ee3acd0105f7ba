/*
 * Domain logic that gives every dependent signature task the docflow reference filter executor
 * type.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.ToDoList;
using Fentania.DC;

namespace Fentania.Docflow.DC.Tasks {
	[DomainLogic(typeof(IDocflowDependentSignatureTask))]
	public class IDocflowDependentSignatureTaskLogic : DomainLogicBase<IDocflowDependentSignatureTask> {
		public IDocflowDependentSignatureTaskLogic(IDocflowDependentSignatureTask instance)
			: base(instance) {}

		public ExecutorType Get_ExecutorType() {
			return ExecutorType.DocflowReferenceFilter;
		}
	}
}
