/*
 * Supplies a conditional signature's Condition and ShowForm from its model node, cast to the
 * conditional signature task model. With no model, Condition is an empty string and ShowForm is
 * true.
 */
using System.Xml.Serialization;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.Core;

using Fentania.Base;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using DevExpress.ExpressApp;

using Fentania.Docflow.DC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC.Tasks;


namespace Fentania.Docflow.DC.Signatures
{
    [DomainLogic(typeof(IDocflowConditionalSignature))]
    public class IDocflowConditionalSignatureLogic : Fentania.DC.DomainLogicBase<IDocflowConditionalSignature>  
	{
		public IDocflowConditionalSignatureLogic(IDocflowConditionalSignature instance) : base(instance)
		{
		}

		public string Get_Condition()
		{
			if(Instance.Model == null)
				return string.Empty;
			
			// An explicit cast, so a model node of another type throws InvalidCastException.
			return ((Fentania.Docflow.Model.IModelDocflowConditionalSignatureTask)Instance.Model).Condition;
		}

		public bool Get_ShowForm()
		{
			return Instance.Model == null || ((Fentania.Docflow.Model.IModelDocflowConditionalSignatureTask)Instance.Model).ShowForm;
		}
    }
}
