/*
 * Domain logic for contracts that supplies their display format: a key-member format when there is
 * no instance, and the Name property otherwise.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.ConditionalAppearance;
using Fentania.DC;

namespace Fentania.BC.CD.Relation
{
    [DomainLogic(typeof(Contract))]
    public class ContractLogic : DomainLogicBase<Contract>
    {
        public ContractLogic(Contract instance) : base(instance) { }

        /// <summary>
        /// Without an instance the format names the type's key member, so a key member named ID
        /// yields "{0:ID}"; the doubled braces in the pattern produce literal braces.
        /// </summary>
        public string Get_AsStringFormat()
        {
            if (Instance == null)
                return string.Format("{{0:{0}}}", TypeInfo.KeyMember.Name);
            else
                return "{0:Name}";
        }
    }
}
