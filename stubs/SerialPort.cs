// Stand-in for System.dll's System.IO.Ports.SerialPort, which under Mono throws
// NotImplementedException on ReceivedBytesThreshold and never raises DataReceived. It has the
// same name, so Form1, UartBoot and their designer code use it unchanged (warning CS0436), and
// only the members they use. It opens PortName as a file (a serial tty or a pseudo-terminal),
// sets the line with stty, reads on a background thread into its own buffer and raises
// DataReceived on that thread whenever at least ReceivedBytesThreshold bytes wait. Like the real
// class, it refuses to read or discard while the port is closed.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private readonly List<byte> inBuffer = new List<byte>();
        private FileStream reader;
        private FileStream writer;
        private Thread readThread;
        private volatile bool isOpen;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; } = StopBits.One;
        public int DataBits { get; set; } = 8;
        public int ReadTimeout { get; set; } = -1;
        public int ReceivedBytesThreshold { get; set; } = 1;
        public bool IsOpen { get { return isOpen; } }

        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            return new[] { "ttyS*", "ttyUSB*", "ttyACM*" }.SelectMany(p => Directory.GetFiles("/dev", p)).OrderBy(p => p).ToArray();
        }

        public void Open()
        {
            if (isOpen) throw new InvalidOperationException("The port is already open.");
            // Raw bytes at the chosen rate; a read returns after 0.1 s even when nothing came, so
            // Close can stop the read thread.
            using (Process stty = Process.Start(new ProcessStartInfo("stty", "-F " + PortName + " " + BaudRate + " cs" + DataBits
                + (StopBits == StopBits.Two ? " cstopb" : " -cstopb") + (Parity == Parity.None ? " -parenb" : " parenb")
                + (Parity == Parity.Odd ? " parodd" : " -parodd") + " raw -echo min 0 time 1") { UseShellExecute = false }))
                stty.WaitForExit();
            reader = new FileStream(PortName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            writer = new FileStream(PortName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            lock (inBuffer) inBuffer.Clear();
            isOpen = true;
            readThread = new Thread(ReadLoop) { IsBackground = true };
            readThread.Start();
        }

        public void Close()
        {
            if (!isOpen) return;
            isOpen = false;
            if (Thread.CurrentThread != readThread) readThread.Join(1000);
            reader.Dispose();
            writer.Dispose();
        }

        public int BytesToRead
        {
            get
            {
                if (!isOpen) throw new InvalidOperationException("The port is closed.");
                lock (inBuffer) return inBuffer.Count;
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            if (!isOpen) throw new InvalidOperationException("The port is closed.");
            lock (inBuffer)
            {
                int n = Math.Min(count, inBuffer.Count);
                inBuffer.CopyTo(0, buffer, offset, n);
                inBuffer.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!isOpen) throw new InvalidOperationException("The port is closed.");
            writer.Write(buffer, offset, count);
            writer.Flush();
        }

        public void DiscardInBuffer()
        {
            if (!isOpen) throw new InvalidOperationException("The port is closed.");
            lock (inBuffer) inBuffer.Clear();
        }

        private void ReadLoop()
        {
            byte[] chunk = new byte[4096];
            while (isOpen)
            {
                int n;
                try { n = reader.Read(chunk, 0, chunk.Length); }
                catch (IOException) { Thread.Sleep(100); continue; }
                catch (ObjectDisposedException) { return; }
                if (n == 0) continue;
                int waiting;
                lock (inBuffer)
                {
                    inBuffer.AddRange(chunk.Take(n));
                    waiting = inBuffer.Count;
                }
                if (waiting >= ReceivedBytesThreshold && DataReceived != null)
                    // System.dll gives SerialDataReceivedEventArgs no public constructor; the
                    // handlers here do not read it.
                    DataReceived(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
