/*
 * Marks entities that are deleted by a flag; the controller restores them by clearing it.
 */
namespace Wizard_Ticket.Module.BusinessObjects
{
     public interface IDcSoftDelete
    {
        bool IsDeleted { get; set; }
    }
} 
