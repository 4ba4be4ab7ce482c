// Stand-in for the USB-CAN adapter's driver wrapper (ECAN.ECANDLL), which needs the maker's native
// driver and the device. It has only what HALCAN_GC calls. The bus is a text file named by the
// environment variable ECAN_RX: one frame a line, the hex ID then up to 8 hex data bytes, e.g.
// "18F21124 00 00 03 00 00 00 00 00"; blank lines and lines starting with '#' are skipped, and
// lines appended while the bus is open are read as they come.
// Frames sent are written to standard output in the same format.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ECAN
{
    public enum ECANStatus : uint
    {
        STATUS_ERR = 0,
        STATUS_OK = 1
    }

    public struct INIT_CONFIG
    {
        public uint AccCode;
        public uint AccMask;
        public uint Reserved;
        public byte Filter;
        public byte Timing0;
        public byte Timing1;
        public byte Mode;
    }

    public struct CAN_OBJ
    {
        public uint ID;
        public uint TimeStamp;
        public byte TimeFlag;
        public byte SendType;
        public byte RemoteFlag;
        public byte ExternFlag;
        public byte DataLen;
        public byte[] data;
    }

    public static class ECANDLL
    {
        private static readonly object sync = new object();
        private static StreamReader rx;

        public static ECANStatus OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved)
        {
            string path = Environment.GetEnvironmentVariable("ECAN_RX");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return ECANStatus.STATUS_ERR;
            lock (sync)
            {
                if (rx != null) rx.Dispose();
                rx = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            }
            return ECANStatus.STATUS_OK;
        }

        public static ECANStatus CloseDevice(uint DeviceType, uint DeviceInd)
        {
            lock (sync)
            {
                if (rx != null) rx.Dispose();
                rx = null;
            }
            return ECANStatus.STATUS_OK;
        }

        public static ECANStatus InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref INIT_CONFIG InitConfig)
        {
            return rx != null ? ECANStatus.STATUS_OK : ECANStatus.STATUS_ERR;
        }

        public static ECANStatus StartCAN(uint DeviceType, uint DeviceInd, uint CANInd)
        {
            return rx != null ? ECANStatus.STATUS_OK : ECANStatus.STATUS_ERR;
        }

        public static ECANStatus Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref CAN_OBJ Send, ushort length)
        {
            Console.WriteLine(Send.ID.ToString("X") + string.Concat(Send.data.Take(Send.DataLen).Select(b => " " + b.ToString("X2"))));
            return ECANStatus.STATUS_OK;
        }

        public static ECANStatus Receive(uint DeviceType, uint DeviceInd, uint CANInd, out CAN_OBJ Receive, uint length, int WaitTime)
        {
            Receive = new CAN_OBJ();
            Receive.data = new byte[8];
            lock (sync)
            {
                string line;
                do
                {
                    line = rx == null ? null : rx.ReadLine();
                    if (line == null) return ECANStatus.STATUS_ERR;
                    line = line.Trim();
                } while (line.Length == 0 || line.StartsWith("#"));

                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                Receive.ID = uint.Parse(parts[0], NumberStyles.HexNumber);
                Receive.ExternFlag = (byte)(Receive.ID > 0x7FF ? 1 : 0);
                Receive.DataLen = (byte)(parts.Length - 1);
                for (int i = 1; i < parts.Length && i <= 8; i++)
                    Receive.data[i - 1] = byte.Parse(parts[i], NumberStyles.HexNumber);
            }
            return ECANStatus.STATUS_OK;
        }
    }
}
