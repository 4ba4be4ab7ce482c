namespace HALCAN
{
    /// <summary>
    /// One CAN frame as HALCAN_GC hands it between the adapter and the decoders.
    /// </summary>
    public class CanMsg
    {
        public uint ID;
        public uint TimeStamp;
        public byte TimeFlag;
        public byte SendType;
        public byte RemoteFlag;
        public byte ExternFlag;
        public byte DataLen;
        public byte[] data = new byte[8];
    }

    public enum CANBaudRate
    {
        CanBDR1000,
        CanBDR800,
        CanBDR666,
        CanBDR500,
        CanBDR400,
        CanBDR250,
        CanBDR200,
        CanBDR125,
        CanBDR100,
        CanBDR80,
        CanBDR50
    }
}
