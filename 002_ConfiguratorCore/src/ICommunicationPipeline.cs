/*
 * Defines the contract for sending protocol messages and managing a serial connection. It also
 * exposes connection state, available port names, traffic statistics, a message-activity callback
 * and the message log.
 */
using System;
using System.Collections.Generic;
using Configurator.Core.PortDrivers;
using Configurator.Core.Protocol;

namespace Configurator.Core
{
    public interface IProtocolMessageSender
    {
        void SendMessage(ProtocolMessage message);
    }

    public interface ICommunicationPipeline : IProtocolMessageSender
    {
        Action<MessageDirection> MessageActivity { set; }

        IEnumerable<string> PortNames { get; }
        
        bool Connected { get; }

        CommunicationStatistics Statistics { get; }

        void Connect(UartDriverConnectParameters parameters);
        void Disconnect();

        MessageEntry[] GetMessages();
    }
}
