// Stand-in for the monitoring software (监控软件): takes the station's connection to send it field values, and connects to the station to receive its field changes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace stubs
{
    public class JianKong : IDisposable
    {
        private TcpListener listener;

        private Socket station;

        private Socket monitor;

        /// <summary>
        /// The "code:value," messages received from the station, in order.
        /// </summary>
        public List<string> Received = new List<string>();

        /// <summary>
        /// Waits on the port the station's jkPort names.
        /// </summary>
        public JianKong(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                station = listener.AcceptSocket();
            }
            catch (Exception)
            {
            }
        }

        public bool StationConnected
        {
            get { return station != null; }
        }

        /// <summary>
        /// Connects to the station's setPort and keeps what it sends.
        /// </summary>
        public void Connect(string host, int port)
        {
            monitor = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            monitor.Connect(host, port);
            new Thread(Receive) { IsBackground = true }.Start();
        }

        private void Receive()
        {
            byte[] data = new byte[1024];
            int length;
            try
            {
                while ((length = monitor.Receive(data)) > 0)
                {
                    lock (Received)
                    {
                        Received.Add(Encoding.UTF8.GetString(data, 0, length));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends "code:value," pairs to the station.
        /// </summary>
        public void Send(string msg)
        {
            station.Send(Encoding.UTF8.GetBytes(msg));
        }

        public void Dispose()
        {
            listener.Stop();
            if (station != null) station.Close();
            if (monitor != null) monitor.Close();
        }
    }
}
