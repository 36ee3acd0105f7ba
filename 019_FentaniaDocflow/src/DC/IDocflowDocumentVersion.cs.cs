/*
 * Describes a named, dated version of a docflow document that is linked to its document, with the
 * version content held in Data.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Fentania.BC.ToDoList.DC;
using Fentania.Base;

namespace Fentania.Docflow.DC
{
    [DomainComponent, XafDefaultProperty("Name"), DeferredDeletion(false), XafDisplayName("DocflowDocumentVersion")]
    public interface IDocflowDocumentVersion
    {
        string Name { get; set; }
        DateTime Date { get; set; }
        IDocflowSupport Document { get; set; }
        /// <summary>
        /// An unlimited field size lets Data hold text longer than the default column length.
        /// </summary>
        [FieldSize(FieldSizeAttribute.Unlimited)]
        string Data { get; set; }
    }
}
