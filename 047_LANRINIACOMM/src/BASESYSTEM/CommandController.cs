/*
 * Carries request and reply commands between clients through CommunicationController. A caller
 * builds a ChannelCommand with a fresh key, stores it in the outgoing list, publishes it, and
 * polls until RunCommand matches a reply by CommandKey and marks it completed. RunCommand queues
 * incoming requests, and the Worker loop takes them oldest key first, running each on its own
 * thread through Processor. Processor publishes a reply under the same key with source and target
 * swapped. Start must run before queued requests are served, and Stop clears the run flag and
 * aborts the threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LANRINIA.COMM.BUSINESS;
using LANRINIA.COMM.ENTITY;
using LANRINIA.COMM.SESSION;

namespace LANRINIA.COMM.BASESYSTEM
{
    public static class CommandController
    {
        #region properties

        public delegate object CommandEventDelegate(ChannelCommand Command_);

        /// <summary>
        /// Requests received from other clients that wait for Worker; every access locks this
        /// collection itself.
        /// </summary>
        private static System.Collections.ObjectModel.ObservableCollection<ChannelCommand> IncomingCommands = new System.Collections.ObjectModel.ObservableCollection<ChannelCommand>();
        /// <summary>
        /// Commands this process has sent, searched by RunCommand when a reply arrives; locking
        /// this collection also guards LastCommandKey.
        /// </summary>
        private static System.Collections.ObjectModel.ObservableCollection<ChannelCommand> OutgoingCommands = new System.Collections.ObjectModel.ObservableCollection<ChannelCommand>();

        /// <summary>
        /// Keys Worker has already dispatched, so a request queued again under a handled key is
        /// never picked a second time.
        /// </summary>
        private static List<long> CompletedCommands { get; set; } = new List<long>();

        private static long LastCommandKey { get; set; }

        /// <summary>A key of its own for each command of this process, still ordered by time: the ticks, or one past the last key.</summary>
        internal static long NewCommandKey()
        {
            // Example: two calls in the same tick 1000 get 1000 and 1001, and a third call still
            // at tick 1001 gets 1002.
            lock (OutgoingCommands) return LastCommandKey = Math.Max(DateTime.Now.Ticks, LastCommandKey + 1);
        }

        /// <summary>
        /// One thread per dispatched request; the count of live threads caps concurrency at
        /// MaxThreadCount, and Stop aborts any that are still running.
        /// </summary>
        private static List<Thread> ProcessorThreadList { get; set; } = new List<Thread>();

        private static Thread MainThread { get; set; }

        /// <summary>
        /// Set by Start and cleared by Stop; Worker's loop and its throttle wait both check it.
        /// </summary>
        private static bool IsRun { get; set; }

        #endregion
        #region void

        public static void Start()
        {
            IsRun = true;
            // Worker runs on a dedicated thread, so Start returns at once.
            MainThread = new Thread(() => Worker());

            MainThread.Start();
        }

        public static void Stop()
        {
            // Clearing the flag first lets Worker's loops end on their next check while the
            // threads are being aborted.
            IsRun = false;
            lock (ProcessorThreadList)
            foreach (var thread in ProcessorThreadList)
            {
                try
                {
                    // Errors from Abort are swallowed so that one failing thread does not keep the
                    // rest from being aborted.
                    if (thread?.IsAlive == true)
                        thread.Abort();
                }
                catch (Exception)
                {
                }
            }

            try
            {
                if (MainThread?.IsAlive == true)
                    MainThread.Abort();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region function

        /// <summary>
        /// Blocks the calling thread until a reply arrives or 150 polls of 200 ms (about 30 s)
        /// pass, then returns a task built from the outcome. ResultData is cast to T inside that
        /// task, so a reply of another type faults the task with InvalidCastException.
        /// </summary>
        public static Task<ObjectResult<T>> CommandCall<T>(string ClientKey_, CommandTypes CommandType_, object Data_ = null) where T : class
        {
            var newCommand_ = new ChannelCommand();
            newCommand_.CommandKey = NewCommandKey();
            newCommand_.CommandType = (int) CommandType_;
            newCommand_.TargetName = ClientKey_;
            newCommand_.SourceName = CommunicationController.ClientKey;
            newCommand_.Data = Data_;
            // The command is stored before it is published, so even a very fast reply finds it in
            // the list.
            lock (OutgoingCommands) OutgoingCommands.Add(newCommand_);
            CommunicationController.Publish(newCommand_);
           
            int i = 0;
            // RunCommand sets IsCompleted from another thread; a reply that lands after 1.1 s is
            // seen on the sixth check, with i at 6.
            while (newCommand_.IsCompleted == 0 && i < 150)
            {
                Task.Delay(200).Wait();
                i++;
            }

            // The timeout result is chosen by the poll count alone; its Code names the command
            // type and target client.
            if (i >= 150)
                return Task.Run(() => new ObjectResult<T>() {Success = false, Code = $"COMMANDTYPE=>{CommandType_}: CLIENTNAME=>{ClientKey_} :METHODNAME=>CommandController.Call", Message = "Request timeout!"});
            if (newCommand_.HasError == 1)
                return Task.Run(() => new ObjectResult<T>() {Success = false, Code = $"COMMANDTYPE=>{CommandType_}: {newCommand_.ErrorCode}", Message = newCommand_.ErrorMessage});
            else
                return Task.Run(() => new ObjectResult<T>() {Success = true, Data = (T) newCommand_.ResultData});
        }

        /// <summary>
        /// Works like CommandCall but adds a StatusKey and has no timeout: it polls every 2 s until
        /// a reply completes the command, however long the remote side takes.
        /// </summary>
        public static Task<ObjectResult<T>> LongCommandCall<T>(string ClientKey_, CommandTypes CommandType_, string StatusKey_, object Data_ = null) where T : class
        {
            var newCommand_ = new ChannelCommand();
            // On a web server, StatusUpdate commands that carry this key are passed by RunCommand
            // to WebServerController.CommandStatusSet.
            newCommand_.StatusKey = StatusKey_;
            newCommand_.CommandKey = NewCommandKey();
            newCommand_.CommandType = (int) CommandType_;
            newCommand_.TargetName = ClientKey_;
            newCommand_.SourceName = CommunicationController.ClientKey;
            newCommand_.Data = Data_;
            lock (OutgoingCommands) OutgoingCommands.Add(newCommand_);
            CommunicationController.Publish(newCommand_);
            
            while (newCommand_.IsCompleted == 0)
            {
                Task.Delay(2000).Wait();
            }

            if (newCommand_.HasError == 1)
                return Task.Run(() => new ObjectResult<T>() { Success = false, Code = $"COMMANDTYPE=>{CommandType_}: {newCommand_.ErrorCode}", Message = newCommand_.ErrorMessage });
            else
                return Task.Run(() => new ObjectResult<T>() { Success = true, Data = (T)newCommand_.ResultData });
        }

        /// <summary>
        /// Entry point for every received command, with three cases in order: a status update on a
        /// web server, a request queued for Worker, or else a reply for a waiting outgoing command.
        /// A reply whose key matches nothing is dropped.
        /// </summary>
        public static void RunCommand(ChannelCommand Command_)
        {
            // On other system types a StatusUpdate is not handled here and falls through to the
            // request and reply checks.
            if ((CommandTypes) Command_.CommandType == CommandTypes.StatusUpdate && CommunicationController.SystemType == SystemTypes.WebServer)
                WebServerController.CommandStatusSet(Command_.StatusKey, Command_.StatusValue);
            else if (Command_.IsRequest == 1)
                lock (IncomingCommands) IncomingCommands.Add(Command_);
            else
            {
                ChannelCommand finded_;
                lock (OutgoingCommands) finded_ = OutgoingCommands.Where(t => t.CommandKey == Command_.CommandKey).FirstOrDefault();
                if (finded_ != null)
                {
                    finded_.ResultData = Command_.Data;
                    finded_.HasError = Command_.HasError;
                    finded_.ErrorCode = Command_.ErrorCode;
                    finded_.ErrorMessage = Command_.ErrorMessage;
                    // IsCompleted is set last because the polling loops read the result and error
                    // fields as soon as they see 1.
                    finded_.IsCompleted = 1;
                }
            }

        }


        private static void Worker()
        {
            while (IsRun)
            {
                try
                {
                    ChannelCommand cc_;
                    // Example: with queued keys 7, 4 and 9, and 4 already in CompletedCommands,
                    // the pick is 7.
                    lock (IncomingCommands) cc_ = IncomingCommands.Where(t => !CompletedCommands.Any(k => t.CommandKey == k)).OrderBy(t => t.CommandKey).FirstOrDefault();
                    if (cc_ == null)
                    {
                        Task.Delay(500).Wait();
                        continue;
                    }

                    // With MaxThreadCount 4 and four live threads, the picked request stays queued
                    // until one of them ends; finished threads stay in the list but are not
                    // counted.
                    while (IsRun && ProcessorThreadList.FindAll(t => t.IsAlive).Count >= CommunicationController.MaxThreadCount)
                    {
                        Task.Delay(500).Wait();
                    }

                    // The key is recorded and the request dequeued before its thread starts, so
                    // the next pass cannot pick it again.
                    CompletedCommands.Add(cc_.CommandKey);
                    lock (IncomingCommands) IncomingCommands.Remove(cc_);
                    var th = new Thread(() =>

                                        {
                                            Processor(cc_);
                                        });
                    th.Start();
                    lock (ProcessorThreadList) ProcessorThreadList.Add(th);
                }
                catch (Exception e)
                {
                  
                }
            }
        }

        /// <summary>
        /// Runs one request through WindowsServiceController.RunCommand and publishes a reply for
        /// success or failure alike, so the sender's poll can end.
        /// </summary>
        private static void Processor(ChannelCommand Command_)
        {
            try
            {
                var s_ = Command_.SourceName;
                var t_ = Command_.TargetName;

                bool hasError_ = false;
                string error_c__ = string.Empty;
                string error_m__ = string.Empty;

                object resdata__ = null;

                try
                {
                    resdata__ = WindowsServiceController.RunCommand(Command_);
                }
                catch (Exception e)
                {
                    // On failure the reply holds null data, this client's key as the code, and the
                    // stack trace as the message.
                    hasError_ = true;
                    error_c__ = $"CLIENTNAME=>{CommunicationController.ClientKey}";
                    error_m__ = e.StackTrace;
                }

                //with thesse parameters, change command direction
                var command_ = new ChannelCommand
                               {
                                   CommandKey = Command_.CommandKey,
                                   CommandType = Command_.CommandType,
                                   IsRequest = 0, //because of response
                                   TargetName = s_,
                                   SourceName = t_,
                                   Data = resdata__,
                                   HasError = hasError_ ? 1 : 0,
                                   ErrorCode = error_c__,
                                   ErrorMessage = error_m__
                               };

                // Keeping CommandKey unchanged lets the sender's RunCommand match this reply to
                // its stored command.
                CommunicationController.Publish(command_);
            }
            catch (Exception e)
            {
                
            }
        }
        #endregion

        /// <summary>
        /// Extension method: the four listed types are Standart, and every other value, including
        /// any not named in the enum, is Long.
        /// </summary>
        public static CommandCategories CommandCategory(this CommandTypes CommandType_)
        {
            switch (CommandType_)
            {
                case CommandTypes.Get_Dir_List:
                case CommandTypes.Get_SQL_List:
                case CommandTypes.Do_SQL_Settings:
                case CommandTypes.StatusUpdate:
                    return CommandCategories.Standart;
                default:
                    return CommandCategories.Long;
            }
        }
    }
}
