using System;
using System.Linq;
using System.Threading;
using System.Collections.Concurrent;
using HALCAN;

namespace BrireLio
{
    /// <summary>
    /// Owns one background thread that both receives and sends in a single polling loop.
    /// </summary>
    public class CanSRClass
    {
        private int tSREn;
        private int tMaxQueueLength;
        private Thread tThread;
        public ConcurrentQueue<CanMsg> RcvQueue = new ConcurrentQueue<CanMsg>();
        public ConcurrentQueue<CanMsg> SndQueue = new ConcurrentQueue<CanMsg>();

        /// <summary>
        /// MaxQL caps RcvQueue; both queues are cleared only after the device has started.
        /// </summary>
        public bool CANSRStart(CANBaudRate bdr, int MaxQL)
        {
            if (!HALCAN.HALCAN_GC.HalCanInit(bdr)) return false;
            tMaxQueueLength = MaxQL;
            RcvQueue.Clear();
            SndQueue.Clear();
            tSREn = 1;
            tThread = new Thread(new ThreadStart(SndAndRcv));
            tThread.IsBackground = true;
            tThread.Start();
            return true;
        }
        public void CANSRCEnd()
        {
            // The flag is cleared, and the device is closed only after the loop has seen it and
            // ended, so no receive or send runs on the closed device.
            tSREn = 0;
            tThread.Join();
            HALCAN_GC.CANClose();
        }
        private void SndAndRcv()
        {
            CanMsg rcvMsg = new CanMsg();
            while (tSREn == 1)
            {
                // Every frame waiting in the adapter is read in one pass.
                while (HALCAN.HALCAN_GC.HalCanRcv(ref rcvMsg))
                {
                    // When the queue is full, new frames are dropped and older ones kept.
                    if (RcvQueue.Count < tMaxQueueLength) RcvQueue.Enqueue(rcvMsg);
                    // The queued frame keeps its own object; the next one is read into a new one.
                    rcvMsg = new CanMsg();
                }
                // At most one frame is sent per pass, so with the 4 ms sleep sending stays under
                // about 250 frames per second.
                if (SndQueue.Count > 0)
                {
                    CanMsg sndMsg;
                    SndQueue.TryDequeue(out sndMsg);
                    HALCAN.HALCAN_GC.HalCanSnd(ref sndMsg);
                }
                Thread.Sleep(4);
            }
            Thread.CurrentThread.Abort();
        }
        public string GetCanMsgLog(CanMsg rcvMsg)
        {
            return rcvMsg.ID.ToString();
        }
    }
}
