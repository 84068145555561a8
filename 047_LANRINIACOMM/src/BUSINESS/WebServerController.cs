namespace LANRINIA.COMM.BUSINESS
{
    public static class WebServerController
    {
        public delegate void CommandStatusDelegate(string StatusKey_, string StatusValue_);

        // Attached by the web server that shows the status of long commands.
        public static event CommandStatusDelegate CommandStatusSetEvent;

        public static void CommandStatusSet(string StatusKey_, string StatusValue_)
        {
            CommandStatusSetEvent?.Invoke(StatusKey_, StatusValue_);
        }
    }
}
