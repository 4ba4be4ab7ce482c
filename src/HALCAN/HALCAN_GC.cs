/*
 * Wraps the ECAN driver calls that open, configure, start, send on and receive from one CAN
 * channel, and converts between the caller's CanMsg and the driver's CAN_OBJ. HalCanInit must
 * succeed before HalCanSnd or HalCanRcv are used, and CANClose ends the session. Every driver call
 * here passes the same fixed index arguments. Send and receive each move one frame per call and
 * report success as a bool instead of throwing.
 */
using ECAN;

namespace HALCAN
{
    public static class HALCAN_GC
    {
        /// <summary>
        /// Opens the device, builds an INIT_CONFIG from the requested baud rate and starts the
        /// channel. It returns true only when the open, init and start steps all report STATUS_OK.
        /// </summary>
        public static bool HalCanInit(CANBaudRate bdr)
        {
            if (ECANDLL.OpenDevice(1, 0, 0) != ECANStatus.STATUS_OK)return false;

            INIT_CONFIG init_config = new INIT_CONFIG();
            init_config.AccCode = 0x00000000;
            init_config.AccMask = 0x00FFFFFF;
            init_config.Filter = 0;//bit7~bit0对应(单次,双次,aio,EXIDonly,stdIDOnly,Res,Res,sendRT)
            init_config.Mode = 0; 

            // Each supported rate maps to a fixed pair of bus timing register values, which are
            // passed to the driver as they stand.
            switch (bdr)
            {
                case CANBaudRate.CanBDR1000:
                    init_config.Timing0 = 0x00;
                    init_config.Timing1 = 0x14;
                    break;
                case CANBaudRate.CanBDR800:
                    init_config.Timing0 = 0x00;
                    init_config.Timing1 = 0x16;
                    break;
                case CANBaudRate.CanBDR666:
                    init_config.Timing0 = 0x80;
                    init_config.Timing1 = 0xB6;
                    break;
                case CANBaudRate.CanBDR500:
                    init_config.Timing0 = 0x00;
                    init_config.Timing1 = 0x1C;
                    break;
                case CANBaudRate.CanBDR400:
                    init_config.Timing0 = 0x80;
                    init_config.Timing1 = 0xFA;
                    break;
                case CANBaudRate.CanBDR250:
                    init_config.Timing0 = 0x01;
                    init_config.Timing1 = 0x1C;
                    break;
                case CANBaudRate.CanBDR200:
                    init_config.Timing0 = 0x81;
                    init_config.Timing1 = 0xFA;
                    break;
                case CANBaudRate.CanBDR125:
                    init_config.Timing0 = 0x03;
                    init_config.Timing1 = 0x1C;
                    break;
                case CANBaudRate.CanBDR100:
                    init_config.Timing0 = 0x04;
                    init_config.Timing1 = 0x1C;
                    break;
                case CANBaudRate.CanBDR80:
                    init_config.Timing0 = 0x83;
                    init_config.Timing1 = 0xFF;
                    break;
                case CANBaudRate.CanBDR50:
                    init_config.Timing0 = 0x09;
                    init_config.Timing1 = 0x1C;
                    break;                              
            }
            
            // Init must come before Start; if either fails, the device is closed again and false
            // is returned.
            if (ECANDLL.InitCAN(1, 0, 0, ref init_config) != ECANStatus.STATUS_OK)
            {
                ECANDLL.CloseDevice(1, 0);
                return false;
            }
            if (ECANDLL.StartCAN(1, 0, 0) != ECANStatus.STATUS_OK)
            {
                ECANDLL.CloseDevice(1, 0);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns false when the driver reports any status other than STATUS_OK.
        /// </summary>
        public static bool CANClose()
        {
            if (ECANDLL.CloseDevice(1, 0)!=ECANStatus.STATUS_OK) return false;
            return true;
        }
        /// <summary>
        /// Copies the header fields and the first DataLen data bytes into a new CAN_OBJ and
        /// transmits it as a single frame. DataLen must be at most 8, and cCanMsg.data must hold at
        /// least that many bytes. Returns false if the driver does not accept the frame.
        /// </summary>
        public static bool HalCanSnd(ref CanMsg cCanMsg)
        {
            CAN_OBJ sendobj = new CAN_OBJ();
            sendobj.data = new byte[8]; //为了不报错
            sendobj.ID = cCanMsg.ID;
            sendobj.TimeStamp = cCanMsg.TimeStamp;
            sendobj.TimeFlag = cCanMsg.TimeFlag;
            sendobj.SendType = cCanMsg.SendType;
            sendobj.RemoteFlag = cCanMsg.RemoteFlag;
            sendobj.ExternFlag = cCanMsg.ExternFlag;
            sendobj.DataLen = cCanMsg.DataLen;
            for (int i = 0; i < cCanMsg.DataLen; i++) sendobj.data[i] = cCanMsg.data[i];
            if (ECANDLL.Transmit(1, 0, 0, ref sendobj, 1) != ECANStatus.STATUS_OK)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Asks the driver for one frame; false means no frame was read.
        /// </summary>
        public static bool HalCanRcv(ref CanMsg cCanMsg)
        {
            CAN_OBJ recobj = new CAN_OBJ();
            recobj.data = new byte[8];  //为了不报错
            uint neednum = 1;
            if (ECANDLL.Receive(1, 0, 0, out recobj, neednum, 1) != ECANStatus.STATUS_OK || neednum == 0)
            {
                return false;
            }
            cCanMsg.ID = recobj.ID;
            cCanMsg.TimeStamp = recobj.TimeStamp;
            cCanMsg.TimeFlag = recobj.TimeFlag;
            cCanMsg.SendType = recobj.SendType;
            cCanMsg.RemoteFlag = recobj.RemoteFlag;
            cCanMsg.ExternFlag = recobj.ExternFlag;
            cCanMsg.DataLen = recobj.DataLen;
            // A frame claiming more than 8 data bytes is rejected with false, but by then the
            // header fields above have already been written into cCanMsg.
            if (cCanMsg.DataLen > 8) return false;

            // Only the caller's array is written, so cCanMsg.data must already have room for
            // DataLen bytes.
            for (int i = 0; i < cCanMsg.DataLen; i++)
            {
                cCanMsg.data[i] = recobj.data[i];
            }

            return true;
        }
    }
}
