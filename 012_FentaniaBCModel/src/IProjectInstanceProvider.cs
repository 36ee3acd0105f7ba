/*
 * Exposes a Project that other code can read or replace.
 */
namespace Fentania.BC.Model
{
    public interface IProjectInstanceProvider
    {
        Project ProjectInstance { get; set; }
    }
}
