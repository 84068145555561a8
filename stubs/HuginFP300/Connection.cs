// Stands in for the Hugin FP300 register SDK: the serial and TCP links to the register. Here the
// register lives in this process (CompactPrinter), so a link only checks its settings and is open or closed.
using System;
using System.Net;

namespace Hugin.POS.CompactPrinter.FP300
{
    public interface IConnection
    {
        bool IsOpen { get; }
        void Open();
        void Close();
    }

    public class SerialConnection : IConnection
    {
        public string PortName { get; private set; }
        public int BaudRate { get; private set; }
        public bool IsOpen { get; private set; }

        public SerialConnection(string portName, int baudRate)
        {
            PortName = portName;
            BaudRate = baudRate;
        }

        public void Open()
        {
            if (string.IsNullOrEmpty(PortName)) throw new ArgumentException("Seri port seçilmedi.");
            if (BaudRate <= 0) throw new ArgumentException("Geçersiz baud rate: " + BaudRate);
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }
    }

    public class TCPConnection : IConnection
    {
        public string IP { get; private set; }
        public int Port { get; private set; }
        public bool IsOpen { get; private set; }

        public TCPConnection(string ip, int port)
        {
            IP = ip;
            Port = port;
        }

        public void Open()
        {
            IPAddress address;
            if (!IPAddress.TryParse(IP, out address)) throw new ArgumentException("Geçersiz IP adresi: " + IP);
            if (Port <= 0 || Port > 65535) throw new ArgumentException("Geçersiz port: " + Port);
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }
    }
}
