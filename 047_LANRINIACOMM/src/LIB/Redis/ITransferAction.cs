/*
 * Pairs a command key with a callback that takes result data as a string.
 */
namespace LANRINIA.COMM.LIB.Redis
{
    public interface ITransferAction
    {
        void RunResult(string data);

        string CommandKey { get; set; }
    }
}
