/*
 * Decodes incoming CAN frames into a battery parameter object held by each NSChargeProtocol
 * instance. NSDecodeMsg offers every frame to four decoders in turn and stops at the first one
 * that reports a finished message. RcvBHM reads one two-byte value from a single frame. The other
 * three decoders each wait for an announcement frame (ID low 24 bits 0xEC56F4) with their own
 * length and type bytes. They then collect numbered data frames (0xEB56F4) seven bytes at a time
 * into one shared buffer, and once their counter shows the last frame has arrived they copy fixed
 * offsets into RcvBMSPara.
 */
using System;
using System.Windows.Forms;
using TPCANHandle = System.UInt16;

namespace NSChargeProtocol
{
    /// <summary>
    /// Holds the most recently decoded battery values; a field keeps its old value until a decoder
    /// writes it again.
    /// </summary>
    public class RcvBMSPara
    {
        public ushort tBatMaxVolt;
        public byte[] bBMSNSVision;
        public byte bBatType;//1、铅酸；2、镍氢；3、钴酸锂；4、锰酸锂；5、氢；6、钛磷酸；7、三元；8、聚合物；9、钠铬；99.其他
        public ushort tBatDefAh;
        public ushort tBatDefVolt;
        public byte[] bBatteryFactoryName;
        public byte[] bBatterySerialNo;
        public byte bBatteryYear;
        public byte bBatteryMooth;
        public byte bBatteryday;
        public byte[] bBatteryChargeCounter;
        public byte bBatteryProperty;
        public byte[] bVIN;
        public byte[] bBMSSWVer;
        public ushort tCellBatMaxVolt;
        public ushort tBatMaxCul;
        public ushort tBatDefWH;
        public byte bBatMaxTemp;
        public byte bSOC;
        public ushort tSOC;
        public ushort tVol;
        public ushort tBMSNeedVol;
        public ushort tBMSNeedCul;
        public byte bChargeMode;//0x01恒压、0x02恒流、0x03:恒压恒流
        public ushort tCul;
        public ushort tMaxCellVolt;
        public ushort tMinCellVolt;
        public ushort tMaxCellVoltGroupNo;
        public ushort tChargeRemainTime;
        public byte bMaxCellVoltNo;
        public byte bMaxCellTemp;
        public byte bMaxCellTempNo;
        public byte bMinCellTemp;
        public byte bMinCellTempNo;
        public byte bCellVoltState;
        public byte bSOCState;
        public byte bCulState;
        public byte bCellTempState;
        public byte bInsulationState;
        public byte bConnectstate;
        public byte bBMSChargeEn;
        public ushort[] tCellVol;
        public byte[] bCellTemp;
        public byte[] BMSChargeEndReason = new byte[20];

        /// <summary>
        /// Sizes each array to the number of bytes a decoder copies into it, e.g. bVIN gets 17
        /// because RcvBRM copies offsets 24 to 40; a smaller array would throw
        /// IndexOutOfRangeException during the copy.
        /// </summary>
        public RcvBMSPara()
        {
            bBMSNSVision= new byte[3];
            bBatteryFactoryName= new byte[4];
            bBatterySerialNo= new byte[4];
            bBatteryChargeCounter= new byte[3];
            bVIN= new byte[17];
            bBMSSWVer= new byte[8];
            tCellVol = new ushort[256];
            bCellTemp = new byte[128];
        }
    }

    /// <summary>
    /// Groups output limits, present output and totals for the charging side, with its three-byte
    /// arrays and a 20-byte end-reason buffer allocated per instance.
    /// </summary>
    public class RcvCMPara
    {
        public uint iCMNo;
        public byte[] bCMNSVision=new byte[3];
        public byte[] bCMRegionNo=new byte[3];
        public ushort tMaxOutputVol;
        public ushort tMinOutputVol;
        public ushort tMaxOutputCul;
        public ushort tMinOutputCul;
        public ushort tOutputVol;
        public ushort tOutputCul;
        public ushort tChargeTime;
        public byte bOutputEn;
        public ushort tAllChargeKWH;
        public byte[] CmChargeEndReason = new byte[20];
        
        public RcvCMPara()
        {
            bCMNSVision=new byte[3];
            bCMRegionNo=new byte[3];
        }
    }

    public class NSChargeProtocol
    {
        /// <summary>
        /// Single target object that every decoder writes into, so values from different messages
        /// accumulate here.
        /// </summary>
        RcvBMSPara cRcvBMSPara=new RcvBMSPara();
        RcvCMPara CMPara = new RcvCMPara();
        /// <summary>
        /// Reassembly buffer shared by the three multi-frame decoders; sequence n writes offsets
        /// (n-1)*7 to (n-1)*7+6, so 100 bytes holds sequences 1 to 14 (sequence 14 ends at offset
        /// 97).
        /// </summary>
        private byte[] Rcvbyte = new byte[100];

        /// <summary>
        /// Each multi-frame decoder has its own pair: the flag marks that its announcement was
        /// seen, and the counter is the next sequence number it expects, starting at 1.
        /// </summary>
        private byte RcvCounter;
        private int RcvRtsFlag;
        private byte RcvCounter2011;
        private int RcvRtsFlag2011;
        private byte RcvCounterBCP;
        private int RcvRtsFlagBCP;

        /// <summary>
        /// Every frame that does not complete a message reaches all four decoders, so each data
        /// frame is stored only by a decoder whose own flag is armed; a frame that completes one
        /// message is not shown to the decoders after it.
        /// </summary>
        public bool NSDecodeMsg(HALCAN.CanMsg msg)
        {
                
                if (RcvBHM(msg))    { ConSolePrint.ConsolePrint.PrintLog("---------------------------------------------------BMH"); return true; }
                if (RcvBRM(msg))    { ConSolePrint.ConsolePrint.PrintLog("---------------------------------------------------BRM2015"); return true; }
                if (RcvBRM2011(msg))    { ConSolePrint.ConsolePrint.PrintLog("---------------------------------------------------BRM2011"); return true; }
                if (RcvBCP(msg))    { ConSolePrint.ConsolePrint.PrintLog("---------------------------------------------------BCP"); return true; }
                return false;
        }

        /*Rcv_BHM, Below is for Decode Operation,decode byte by byte. */
        private bool RcvBHM(HALCAN.CanMsg cCanRmsg)
        {
            // Compares only the low 24 bits of the ID, so frames that differ only in higher bits
            // still match.
            if ((cCanRmsg.ID & 0xFFFFFF) == 0x2756F4)
            {
                // Little-endian: data[0] is the low byte, e.g. data bytes 0x10, 0x27 give 0x2710 =
                // 10000.
                cRcvBMSPara.tBatMaxVolt = (UInt16)(cCanRmsg.data[0] | (cCanRmsg.data[1] << 8));
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool RcvBRM(HALCAN.CanMsg cCanRmsg)
        {
            // The announcement must have data[0] 0x10, and data[1] 0x31 (49) equals the bytes
            // later read, offsets 0 to 48; a mismatch returns false and leaves any transfer
            // already in progress untouched.
            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEC56F4)
            {
                if (cCanRmsg.data[0] != 0x10) return false;
                if (cCanRmsg.data[1] != 0x31) return false;
                if (cCanRmsg.data[6] != 0x02) return false;
                // A matching announcement re-arms the transfer even mid-way, restarting at
                // sequence 1; the call then returns false because the counter is not yet 8.
                RcvRtsFlag    = 1;
                RcvCounter    = 1;
            }

            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEB56F4)
            {
                // Data frames are ignored until this decoder's announcement has armed it.
                if (RcvRtsFlag == 1)
                {
                    // An out-of-order or repeated sequence number abandons the transfer; later
                    // data frames are ignored until the next matching announcement.
                    if (cCanRmsg.data[0] != RcvCounter)
                    {
                        RcvRtsFlag = 0;
                        return false;
                    }
                    RcvCounter++;
                    for (int i = 0; i < 7; i++) 
                    {
                        // Payload bytes 1 to 7 go to the slot for this sequence, e.g. sequence 3
                        // fills Rcvbyte[14..20].
                        Rcvbyte[(cCanRmsg.data[0] - 1) * 7 + i] = cCanRmsg.data[i+1];
                    }
                }
            }

            // Counter 8 means sequences 1 through 7 arrived in order, giving 49 bytes; resetting
            // the counter right away makes this true for only that one frame.
            if (RcvCounter == 8)
            {
                // Clearing the state before the copy means the next announcement always starts a
                // fresh transfer.
                RcvRtsFlag      = 0;
                RcvCounter      = 0;
                cRcvBMSPara.bBMSNSVision[0] = Rcvbyte[0];
                cRcvBMSPara.bBMSNSVision[1] = Rcvbyte[1];
                cRcvBMSPara.bBMSNSVision[2] = Rcvbyte[2];
                cRcvBMSPara.bBatType = Rcvbyte[3];
                // Two-byte fields are little-endian, low byte first.
                cRcvBMSPara.tBatDefAh = (ushort)(Rcvbyte[4] | (Rcvbyte[5] << 8));
                cRcvBMSPara.tBatDefVolt = (ushort)(Rcvbyte[6] | (Rcvbyte[7] << 8));
                cRcvBMSPara.bBatteryFactoryName[0] = Rcvbyte[8];
                cRcvBMSPara.bBatteryFactoryName[1] = Rcvbyte[9];
                cRcvBMSPara.bBatteryFactoryName[2] = Rcvbyte[10];
                cRcvBMSPara.bBatteryFactoryName[3] = Rcvbyte[11];
                cRcvBMSPara.bBatterySerialNo[0] = Rcvbyte[12];
                cRcvBMSPara.bBatterySerialNo[1] = Rcvbyte[13];
                cRcvBMSPara.bBatterySerialNo[2] = Rcvbyte[14];
                cRcvBMSPara.bBatterySerialNo[3] = Rcvbyte[15];
                cRcvBMSPara.bBatteryYear = Rcvbyte[16];
                cRcvBMSPara.bBatteryMooth = Rcvbyte[17];
                cRcvBMSPara.bBatteryday = Rcvbyte[18];
                cRcvBMSPara.bBatteryChargeCounter[0] = Rcvbyte[19];
                cRcvBMSPara.bBatteryChargeCounter[1] = Rcvbyte[20];
                cRcvBMSPara.bBatteryChargeCounter[2] = Rcvbyte[21];
                cRcvBMSPara.bBatteryProperty = Rcvbyte[22];
                // Offset 23 is skipped; the VIN comes from offsets 24 to 40 and the software
                // version from 41 to 48.
                for (int i = 0; i < 17; i++)	cRcvBMSPara.bVIN[i] =  Rcvbyte[24 + i]; 
                for (int i = 0; i < 8; i++)     cRcvBMSPara.bBMSSWVer[i] = Rcvbyte[41+i]; 
                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the same reassembly as RcvBRM with its own flag and counter, for an announcement
        /// with data[1] 0x29 (41); six data frames (counter reaching 7) supply 42 bytes.
        /// </summary>
        private bool RcvBRM2011(HALCAN.CanMsg cCanRmsg)
        {
            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEC56F4)
            {
                if (cCanRmsg.data[0] != 0x10) return false;
                // Only data[1] differs from RcvBRM's announcement check, so a given announcement
                // arms at most one of the two.
                if (cCanRmsg.data[1] != 0x29) return false;
                if (cCanRmsg.data[6] != 0x02) return false;
                RcvRtsFlag2011    	= 1;
                RcvCounter2011    	= 1;
            }

            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEB56F4)
            {
                if (RcvRtsFlag2011 == 1)
                {
                    if (cCanRmsg.data[0] != RcvCounter2011)
                    {
                        RcvRtsFlag2011 = 0;
                        return false;
                    }
                    RcvCounter2011++;
                    for (int i = 0; i < 7; i++) 
                    {
                        // Writes into the same Rcvbyte as the other decoders, so two transfers
                        // running at once overwrite each other's bytes.
                        Rcvbyte[(cCanRmsg.data[0] - 1) * 7 + i] = cCanRmsg.data[i+1];
                    }
                }
            }

            // Completion at counter 7 means six in-order data frames; offsets 0 to 40 are used.
            if (RcvCounter2011 == 7)
            {
                RcvRtsFlag2011      = 0;
                RcvCounter2011      = 0;
                cRcvBMSPara.bBMSNSVision[0] = Rcvbyte[0];
                cRcvBMSPara.bBMSNSVision[1] = Rcvbyte[1];
                cRcvBMSPara.bBMSNSVision[2] = Rcvbyte[2];
                cRcvBMSPara.bBatType = Rcvbyte[3];
                cRcvBMSPara.tBatDefAh = (ushort)(Rcvbyte[4] | (Rcvbyte[5] << 8));
                cRcvBMSPara.tBatDefVolt = (ushort)(Rcvbyte[6] | (Rcvbyte[7] << 8));
                cRcvBMSPara.bBatteryFactoryName[0] = Rcvbyte[8];
                cRcvBMSPara.bBatteryFactoryName[1] = Rcvbyte[9];
                cRcvBMSPara.bBatteryFactoryName[2] = Rcvbyte[10];
                cRcvBMSPara.bBatteryFactoryName[3] = Rcvbyte[11];
                cRcvBMSPara.bBatterySerialNo[0] = Rcvbyte[12];
                cRcvBMSPara.bBatterySerialNo[1] = Rcvbyte[13];
                cRcvBMSPara.bBatterySerialNo[2] = Rcvbyte[14];
                cRcvBMSPara.bBatterySerialNo[3] = Rcvbyte[15];
                cRcvBMSPara.bBatteryYear = Rcvbyte[16];
                cRcvBMSPara.bBatteryMooth = Rcvbyte[17];
                cRcvBMSPara.bBatteryday = Rcvbyte[18];
                cRcvBMSPara.bBatteryChargeCounter[0] = Rcvbyte[19];
                cRcvBMSPara.bBatteryChargeCounter[1] = Rcvbyte[20];
                cRcvBMSPara.bBatteryChargeCounter[2] = Rcvbyte[21];
                cRcvBMSPara.bBatteryProperty = Rcvbyte[22];
                // The copy stops after the VIN, so bBMSSWVer keeps whatever RcvBRM last stored.
                for (int i = 0; i < 17; i++)	cRcvBMSPara.bVIN[i] =  Rcvbyte[24 + i]; 
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reassembles a 13-byte message (data[1] 0x0D) whose announcement must carry 0x06 in
        /// data[6], unlike the 0x02 the other two decoders require.
        /// </summary>
        private bool RcvBCP(HALCAN.CanMsg cCanRmsg)
        {
            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEC56F4)
            {
                if (cCanRmsg.data[0] != 0x10) return false;
                if (cCanRmsg.data[1] != 0x0D) return false;
                if (cCanRmsg.data[6] != 0x06) return false;
                RcvRtsFlagBCP    = 1;
                RcvCounterBCP    = 1;
            }

            if ((cCanRmsg.ID & 0xFFFFFF) == 0xEB56F4)
            {
                if (RcvRtsFlagBCP == 1)
                {
                    if (cCanRmsg.data[0] != RcvCounterBCP)
                    {
                        RcvRtsFlagBCP = 0;
                        return false;
                    }
                    RcvCounterBCP++;
                    for (int i = 0; i < 7; i++) 
                    {
                        Rcvbyte[(cCanRmsg.data[0] - 1) * 7 + i] = cCanRmsg.data[i+1];
                    }
                }
            }
		    // Counter 3 means sequences 1 and 2 arrived, 14 bytes, of which offsets 0 to 12 are
		    // read.
		    if (RcvCounterBCP == 3)
            {
                RcvRtsFlagBCP      = 0;
                RcvCounterBCP      = 0;
                cRcvBMSPara.tCellBatMaxVolt = (ushort)(Rcvbyte[0] | (Rcvbyte[1] << 8));
                cRcvBMSPara.tBatMaxCul = (ushort)(Rcvbyte[2] | (Rcvbyte[3] << 8));
                cRcvBMSPara.tBatDefWH = (ushort)(Rcvbyte[4] | (Rcvbyte[5] << 8));
                // tBatMaxVolt is also written by RcvBHM, so it holds whichever of the two messages
                // was decoded last.
                cRcvBMSPara.tBatMaxVolt = (ushort)(Rcvbyte[6] | (Rcvbyte[7] << 8));
                // This single byte at offset 8 makes the two-byte fields after it start at odd
                // offsets 9 and 11.
                cRcvBMSPara.bBatMaxTemp = Rcvbyte[8];
                cRcvBMSPara.tSOC = (ushort)(Rcvbyte[9]| (Rcvbyte[10] << 8));
                cRcvBMSPara.tVol = (ushort)(Rcvbyte[11]| (Rcvbyte[12] << 8));
                return true;
            }
            return false;
        }
    }
}
