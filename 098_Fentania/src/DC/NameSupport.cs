/*
 * Non-persistent domain component giving INameSupport a required Name of at most 300 characters.
 * Name serves as the hierarchy node name and posts immediately on edit.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.DC
{
    [DomainComponent, NonPersistentDc]
    public interface NameSupport : Fentania.Base.INameSupport
    {
        [HierarchyNodeNameProperty]
        [FieldSize(300)]
        [ImmediatePostData]
        [RuleRequiredField]
        [ModelDefault("RowCount", "0")]
        string Name { get; set; }
    }
}
