/*
 * Transition condition categories; implicit values 0 to 3 follow declared order.
 */
namespace Lanvafen.FlowChart.Workflow
{
	public enum ConditionTypes
	{
		CONDITION,
		OTHERWISE,
		EXCEPTION,
		DEFAULTEXCEPTION
	}
}
