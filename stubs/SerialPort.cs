// Stand-in for System.IO.Ports.SerialPort where Mono falls short: Mono never raises DataReceived, and cannot open a pseudo-terminal (it sets DTR, which a pty refuses); this port uses Mono's for a real device, reads and writes any other device (COMn in the working folder) as a plain file, and raises DataReceived.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;

namespace stubs
{
    public class SerialPort : System.IO.Ports.SerialPort
    {
        private Stream device;

        private List<byte> received = new List<byte>();

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public new bool IsOpen
        {
            get { return device != null; }
        }

        public new void Open()
        {
            try
            {
                base.Open();
                device = BaseStream;
            }
            catch (IOException)
            {
                device = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            Thread th = new Thread(Receive);
            th.IsBackground = true;
            th.Start(device);
        }

        private void Receive(object stream)
        {
            // the key Mono's SerialPort keeps its DataReceived handlers under
            object data_received = typeof(System.IO.Ports.SerialPort).GetField("data_received", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            byte[] buf = new byte[256];
            try
            {
                int n;
                while ((n = ((Stream)stream).Read(buf, 0, buf.Length)) > 0)
                {
                    lock (received)
                    {
                        for (int i = 0; i < n; i++) received.Add(buf[i]);
                    }
                    SerialDataReceivedEventHandler h = (SerialDataReceivedEventHandler)Events[data_received];
                    if (h != null) h(this, null);
                }
            }
            catch
            {
                // the port was closed
            }
        }

        public new int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        public new int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                count = System.Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, count);
                received.RemoveRange(0, count);
            }
            return count;
        }

        public new string ReadExisting()
        {
            byte[] data = new byte[BytesToRead];
            return Encoding.ASCII.GetString(data, 0, Read(data, 0, data.Length));
        }

        public new void DiscardInBuffer()
        {
            lock (received) received.Clear();
        }

        public new void Write(byte[] buffer, int offset, int count)
        {
            device.Write(buffer, offset, count);
            device.Flush();
        }

        public new void Close()
        {
            if (device != null) device.Dispose();
            device = null;
            if (base.IsOpen) base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }
    }
}
