using System;
using System.IO.Ports;
using System.Threading;

namespace SOLVOTEC
{
    /// <summary>
    /// The serial port of frmMain. A reader thread, started by Open and ended by Close, raises
    /// DataReceived whenever bytes arrive (Mono never raises SerialPort.DataReceived). While a
    /// handler runs, BytesToRead and Read serve the block that was taken from the port, so the
    /// count a handler reads first still holds when it reads the bytes.
    /// </summary>
    public class SafeSerialPort : SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        private byte[] rcvBlock = new byte[0];
        private int rcvPos;
        private Thread reader;
        private readonly object deliver = new object();

        public new void Open()
        {
            base.Open();
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public new void Close()
        {
            reader = null;
            base.Close();
        }

        public new int BytesToRead
        {
            get { return rcvBlock.Length - rcvPos; }
        }

        public new int Read(byte[] buffer, int offset, int count)
        {
            if (count > BytesToRead)
                throw new ArgumentException("count");
            Array.Copy(rcvBlock, rcvPos, buffer, offset, count);
            rcvPos += count;
            return count;
        }

        private void ReadLoop()
        {
            Thread self = Thread.CurrentThread;
            while (reader == self)
            {
                try
                {
                    int n = base.BytesToRead;
                    if (n == 0)
                    {
                        Thread.Sleep(5);
                        continue;
                    }
                    byte[] block = new byte[n];
                    n = base.Read(block, 0, n);
                    Array.Resize(ref block, n);
                    // A reader that Close has replaced delivers nothing more.
                    lock (deliver)
                    {
                        if (reader != self)
                            return;
                        rcvBlock = block;
                        rcvPos = 0;
                        if (DataReceived != null)
                            DataReceived(this, null);
                    }
                }
                catch
                {
                    // The port was closed under the reader: stop. A lost device is tried again
                    // a little later.
                    if (!IsOpen)
                        return;
                    Thread.Sleep(100);
                }
            }
        }
    }
}
