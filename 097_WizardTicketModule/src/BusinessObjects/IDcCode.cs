/*
 * Contract for objects with a text Code that the undo controller checks and rewrites.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace Wizard_Ticket.Module.BusinessObjects
{
     public interface IDcCode
    {
        string Code { get; set; }
    }
} 
