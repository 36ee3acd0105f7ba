/*
 * Workflow connector kinds, numbered 0 to 3 in declared order.
 */
namespace Lanvafen.FlowChart.Workflow
{
	public enum ConnectorKind
	{
		Uncondition,
		Condition,
		Otherwise,
		Exception
	}
}
