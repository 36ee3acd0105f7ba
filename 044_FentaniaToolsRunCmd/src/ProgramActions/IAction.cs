/*
 * Contract for one console action, performed by a single Run call.
 */
namespace Fentania.Tools.RunCmd.ProgramActions {
    public interface IAction {
        void Run();
    }
}
