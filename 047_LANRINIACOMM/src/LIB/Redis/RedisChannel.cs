/*
 * Connects to one Redis server and subscribes to one literal channel, passing each message it
 * receives, as a string, to the callback given at construction. Commands are published as JSON
 * over the same connection. Start must run before SendData, which uses the connection that Start
 * opens. Stop closes that connection and clears it, so a later Start opens a fresh one. The
 * constructor's channel name is the one listened on and also the default target for sending.
 */
using System;
using Newtonsoft.Json;
using StackExchange.Redis;
using LANRINIA.COMM.ENTITY;

namespace LANRINIA.COMM.LIB.Redis
{
    public class RedisChannel
    {
        private readonly ConfigurationOptions Options;
        private readonly string ChannelName;
        private readonly Action<string> DataReceived;
        private ConnectionMultiplexer Connection;

        public RedisChannel(string Server_, int Port_, string Password_, string ClientKey_, string ChannelName_, Action<string> DataReceived_)
        {
            Options = new ConfigurationOptions { ClientName = ClientKey_, Password = string.IsNullOrEmpty(Password_) ? null : Password_ };
            Options.EndPoints.Add(Server_, Port_);
            ChannelName = ChannelName_;
            DataReceived = DataReceived_;
        }

        public void Start()
        {
            Connection = ConnectionMultiplexer.Connect(Options);
            Connection.GetSubscriber().Subscribe(Literal(ChannelName), (channel, message) => DataReceived((string) message));
        }

        public void Stop()
        {
            Connection?.Close();
            Connection = null;
        }

        public void SendData(ChannelCommand Command_)
        {
            SendData(ChannelName, Command_);
        }

        public void SendData(string ChannelName_, ChannelCommand Command_)
        {
            Connection.GetSubscriber().Publish(Literal(ChannelName_), JsonConvert.SerializeObject(Command_));
        }

        private static StackExchange.Redis.RedisChannel Literal(string ChannelName_)
        {
            // Literal mode makes characters such as * in the name match only themselves instead of
            // acting as a pattern.
            return new StackExchange.Redis.RedisChannel(ChannelName_, StackExchange.Redis.RedisChannel.PatternMode.Literal);
        }
    }
}
