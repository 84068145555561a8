/*
 * Holds this process's identity and its Redis channel, and passes received messages on to
 * CommandController. Start loads the license file on the web server, starts CommandController,
 * stores the settings and then opens the channel, whose received strings go to Interpreter.
 * Interpreter deserialises each message and passes on only those addressed to ClientKey. Publish
 * sends through the same channel, so Start must run before either is used.
 */
using System;
using Newtonsoft.Json;
using LANRINIA.COMM.ENTITY;
using LANRINIA.COMM.LIB.Redis;
using LANRINIA.COMM.SESSION;

namespace LANRINIA.COMM.BASESYSTEM
{
    public static class CommunicationController
    {
        #region properties

        public static RedisChannel Redis { get; set; }

        public const string ServerKey = "SFICOMM-WEBSERVER";

        public static string ClientKey { get; set; }

        public static SystemTypes SystemType { get; set; }

        public static int MaxThreadCount { set; get; }

        #endregion
        #region void

        public static void Start(SystemTypes SystemType_, string ClientKeyForServices_, string Server_, int Port_, string Password_, int MaxThreadCountForServices_ = 1, string LicenceFilePath_ = "")
        {
            if (SystemType_ == SystemTypes.WebServer)
            {
                LicenseController.Start(LicenceFilePath_);
                // The web server always uses ServerKey, whatever key is passed in.
                ClientKeyForServices_ = ServerKey;
            }

            CommandController.Start();

            MaxThreadCount = MaxThreadCountForServices_;
            SystemType = SystemType_;
            ClientKey = ClientKeyForServices_;
            // Each received string is handed to Interpreter.
            Redis = new RedisChannel(Server_, Port_, Password_, ClientKeyForServices_, "SFICOMMPUBLICCHANNEL", (channelData) => Interpreter(channelData));
            Redis.Start();
        }

        public static void Stop()
        {
            Redis.Stop();

            CommandController.Stop();
        }

        /// <summary>
        /// Messages for other clients are ignored; bad JSON or a missing TargetName lands in the
        /// catch and the message is dropped.
        /// </summary>
        public static void Interpreter(string channelData)
        {
            try
            {
                var command_ = JsonConvert.DeserializeObject<ChannelCommand>(channelData);

                // string.Equals is ordinal, so keys must match in case.
                if (command_.TargetName.Equals(ClientKey))
                    CommandController.RunCommand(command_);
            }
            catch (Exception e)
            {
            }
        }

        #endregion

        #region function

        public static void Publish(ChannelCommand Command_)
        {
            Redis.SendData(Command_);
        }

        public static void Publish(string ChannelName_, ChannelCommand Command_)
        {
            Redis.SendData(ChannelName_, Command_);
        }
        #endregion

    }
}
