/*
 * Resolves a failure criterion's target type from the model class of its enclosing docflow
 * document, returning null if either is missing. It parses the stored expression text into a
 * CriteriaOperator on each read.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.Docflow.Model
{
	[DomainLogic(typeof(IModelDocflowFailureCriteria))]
	public class IModelDocflowFailureCriteriaLogic
	{
		public static ITypeInfo Get_ObjectType(IModelDocflowFailureCriteria instance)
		{
			var document = instance.GetDocflowDocument();
			if (document == null) return null;
			if (document.ModelClass == null) return null;
			return document.ModelClass.TypeInfo;
		}
		public static CriteriaOperator Get_Criteria(IModelDocflowFailureCriteria instance)
		{
			return CriteriaOperator.Parse(instance.CriteriaExpression);
		}
	}
}
