/*
 * A command message carried on a channel: a key and type, target and source names, a payload and
 * its result, integer flags for request, completion and error, error details and a status pair.
 * RedisChannel publishes the whole object as JSON.
 */
namespace LANRINIA.COMM.ENTITY
{
    public class ChannelCommand
    {
        public long CommandKey { get; set; }

        public int CommandType { get; set; }

        public string TargetName { get; set; }

        public string SourceName { get; set; }

        public object Data { get; set; }

        public object ResultData { get; set; }

        // A new command is a request; answers set 0 (CommandController.Processor).
        public int IsRequest { get; set; } = 1;

        public int IsCompleted { get; set; }

        public int HasError { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string StatusKey { get; set; }

        public string StatusValue { get; set; }
    }
}
