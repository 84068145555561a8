/*
 * Hands each incoming request to the handler that host code has attached for its command type, and
 * lets a long task report progress. Processor calls RunCommand on a processor thread, and the
 * handler's return value becomes the reply's Data. UpdateStatus publishes a status command to the
 * web server's key. There CommandController.RunCommand passes it to
 * WebServerController.CommandStatusSet without queuing it.
 */
using System;
using LANRINIA.COMM.BASESYSTEM;
using LANRINIA.COMM.ENTITY;
using LANRINIA.COMM.SESSION;
using static LANRINIA.COMM.BASESYSTEM.CommandController;

namespace LANRINIA.COMM.BUSINESS
{
    public static class WindowsServiceController
    {
        public static event CommandController.CommandEventDelegate SQLSettingsRunEvent;
        public static event CommandController.CommandEventDelegate SQLListRunEvent;
        public static event CommandController.CommandEventDelegate SQLBackupRunEvent;
        public static event CommandController.CommandEventDelegate SQLRestoreRunEvent;

        public static event CommandController.CommandEventDelegate DirListRunEvent;
        public static event CommandController.CommandEventDelegate DirBackupRunEvent;
        public static event CommandController.CommandEventDelegate DirRestoreRunEvent;
        
        public static event CommandController.CommandEventDelegate GoogleUploadRunEvent;
        public static event CommandController.CommandEventDelegate GoogleDownloadRunEvent;
       

        /// <summary>
        /// With no handler attached the ?. call gives null, which goes back as a reply with no
        /// error; StatusUpdate and unknown values also return null. If several handlers are
        /// attached, the value of the last one is returned.
        /// </summary>
        public static object RunCommand(ChannelCommand Command_)
        {
            switch ((CommandTypes) Command_.CommandType)
            {
                case CommandTypes.Get_Dir_List:
                    return DirListRunEvent?.Invoke(Command_);
                case CommandTypes.Get_SQL_List:
                    return SQLListRunEvent?.Invoke(Command_);
                case CommandTypes.Do_SQL_Settings:
                    return SQLSettingsRunEvent?.Invoke(Command_);
                case CommandTypes.Do_SQL_Backup:
                    return SQLBackupRunEvent?.Invoke(Command_);
                case CommandTypes.Do_SQL_Restore:
                    return SQLRestoreRunEvent?.Invoke(Command_);
                case CommandTypes.Do_Dir_Backup:
                    return DirBackupRunEvent?.Invoke(Command_);
                case CommandTypes.Do_Dir_Restore:
                    return DirRestoreRunEvent?.Invoke(Command_);
                case CommandTypes.StartGoogleUpload:
                    return GoogleUploadRunEvent?.Invoke(Command_);
                case CommandTypes.StartGoogleDownload:
                    return GoogleDownloadRunEvent?.Invoke(Command_);
            }

            return null;
        }


        /// <summary>
        /// Fire and forget: the command is not added to OutgoingCommands and nothing waits for a
        /// reply. IsRequest is not set here, because the web server checks the type before it
        /// checks IsRequest.
        /// </summary>
        public static void UpdateStatus(string StatusKey_, string StatusValue_)
        {
            CommunicationController.Publish(new ChannelCommand()
                                                {
                                                    CommandKey = NewCommandKey(),
                                                    CommandType = (int) CommandTypes.StatusUpdate,
                                                    TargetName = CommunicationController.ServerKey,
                                                    StatusKey = StatusKey_,
                                                    StatusValue = StatusValue_
                                                }
                                           );
        }

    }
}
