/*
 * Decodes binary telemetry and configuration frames into public fields and keeps only the latest
 * value of each. DecodeMsg dispatches one CAN message by ID in three stages. A fixed switch fills
 * module slots 0-3, the configuration thresholds and tables, the ID, a log entry and a clock. An
 * if-chain offset by ModuleX_No then fills the selectable X slot, and a second switch, gated by
 * ProtocolChoose, decodes the low 0x35x IDs. DecodeMsgForUart parses one fixed-offset UART buffer
 * into the U slot. All three CAN stages run on every message, so one frame can update several
 * slots, and ModuleX_No and ProtocolChoose must be set before frames arrive for their stages to
 * match.
 */
using System;
using HALCAN;

namespace ValbeVel
{
    /// <summary>
    /// A plain data holder with no constructor and no locking. Every decode writes fields in place,
    /// so a reader on another thread can see a frame's group half updated. Numeric fields and
    /// arrays without initializers read as zero until their first frame arrives.
    /// </summary>
    public class VelteRel    //电池包类
    {
        /// <summary>
        /// Communication-error flags, one per slot. The decoders here only ever clear them to 0
        /// when that slot's refreshing frame arrives: the ...24 frame for modules 0-3 and X, every
        /// UART buffer for U, and ID 0x351 for LUX. Nothing in this class sets them to a nonzero
        /// value.
        /// </summary>
        public Byte MOD0_ComErr;
        public Byte MOD1_ComErr;
        public Byte MOD2_ComErr;
        public Byte MOD3_ComErr;
        public Byte MODX_ComErr;
        public Byte MODU_ComErr;
        public Byte LUX_ComErr;
        /// <summary>
        /// Selector values that ProtocolChoose is compared against. They are instance fields, not
        /// constants, so reassigning one changes which ProtocolChoose value the 0x35x block
        /// accepts. That block accepts LUX, GOODWE, solis, shouhang and Dyness (1, 2, 3, 4, 6) and
        /// skips General (0) and Growatt (5).
        /// </summary>
        public Byte LUX = 1;
        public Byte GOODWE = 2;
        public Byte solis = 3;
        public Byte shouhang = 4;
        public Byte Growatt = 5;
        public Byte Dyness = 6;
        public Byte General = 0;
        /// <summary>
        /// Starts at 0, which equals General, so the 0x35x frames are ignored until a caller sets
        /// this to an accepted value.
        /// </summary>
        public Byte ProtocolChoose = 0;
        /// <summary>
        /// Reload values for each slot's error delay. A decoder writes 60 back into its slot's
        /// field when the refreshing frame arrives, at the same time as it clears the matching
        /// ComErr flag. For modules 0-3 and X only the ...24 status frame does this; their cell,
        /// temperature and summary frames leave these fields untouched.
        /// </summary>
        public Byte MOD0_ComErr_Delaytime = 60;
        public Byte MOD1_ComErr_Delaytime = 60;
        public Byte MOD2_ComErr_Delaytime = 60;
        public Byte MOD3_ComErr_Delaytime = 60;
        public Byte MODX_ComErr_Delaytime = 60;
        /// <summary>
        /// Offset added to the bases 0x18F21011 to 0x18F21024 to choose which frames feed slot X.
        /// Example: 0x200 gives 0x18F21211 to 0x18F21224, the same IDs as module 1, so those frames
        /// then fill both the module 1 fields and the X fields. At the default 0, the X IDs match
        /// none of the switch's cases.
        /// </summary>
        public UInt32 ModuleX_No = 0;
        /// <summary>
        /// Reset to 60 at the start of every DecodeMsgForUart call, whatever the buffer contains.
        /// </summary>
        public Byte MODU_ComErr_Delaytime = 60;
        /// <summary>
        /// Reset only by ID 0x351. The other 0x35x frames do not refresh it, and it stays untouched
        /// while ProtocolChoose excludes that block.
        /// </summary>
        public Byte LUX_ComErr_Delaytime = 60;

        //mod 0
        public UInt16[] CellVolt0 = new UInt16[16];
        /// <summary>
        /// Module 0 readings. CellVolt0, just above, holds 16 raw big-endian words. Temperatures
        /// arrive as unsigned 16-bit big-endian values and are stored as (raw - 400) / 10. Raw 650
        /// gives 25.0 and raw 0 gives -40.0, so any raw value below 400 comes out negative.
        /// </summary>
        public float[] Temp0 = new float[4];
        public float MOSTemp0;
        public float BoardTemp0;
        /// <summary>
        /// Volt0 is raw / 100 and Cur0 is (raw - 4000) / 10, both from frame 0x18F21121. Voltage
        /// bytes 0x14 0xC8 give 5320, which becomes 53.2. Current raw 4100 gives 10.0 and raw 3900
        /// gives -10.0, so current spans -400.0 to 6153.5.
        /// </summary>
        public float Volt0;
        public float Cur0;
        /// <summary>
        /// AveCellvalue0 and the max/min cell values stay raw 16-bit words, unscaled like
        /// CellVolt0. The paired ...No bytes hold the index byte exactly as sent.
        /// </summary>
        public UInt16 AveCellvalue0;
        /// <summary>
        /// MaxDisCharge_Cur0 and MaxCharge_Cur0 are raw / 10 with no offset, so they are never
        /// negative. Example: raw 1000 gives 100.0.
        /// </summary>
        public float MaxDisCharge_Cur0;
        public UInt16 MaxCellvalue0;
        public byte MaxCellNo0;
        public UInt16 MinCellvalue0;
        public byte MinCellNo0;
        public float MaxCharge_Cur0;
        /// <summary>
        /// The max and min temperatures use the same (raw - 400) / 10 conversion as Temp0.
        /// </summary>
        public float MaxTempvalue0;
        public byte MaxTempNo0;
        public float MinTempvalue0;
        public byte MinTempNo0;
        /// <summary>
        /// Single raw bytes from frame 0x18F21123, with SOH in data[6] and SOC in data[7], not
        /// scaled.
        /// </summary>
        public byte SOC0;
        public byte SOH0;
        /// <summary>
        /// Cut flags come from data[0] and alarm flags from data[1] of frame 0x18F21124, each 0 or
        /// 1. In both bytes, bit 0 is cell voltage high, bit 1 cell voltage low, bit 2 voltage
        /// high, bit 3 voltage low, bit 4 temperature high, bit 5 temperature low and bit 6 current
        /// high; bit 7 is not read. Example: data[0] = 0x45 sets CellVoltCutH0, VoltCutH0 and
        /// CurCutH0 to 1 and the rest to 0.
        /// </summary>
        public byte CellVoltCutH0;
        public byte CellVoltCutL0;
        public byte VoltCutH0;
        public byte VoltCutL0;
        public byte CurCutH0;
        public byte TempCutH0;
        public byte TempCutL0;
        public byte CellVoltAlarmH0;
        public byte CellVoltAlarmL0;
        public byte VoltAlarmH0;
        public byte VoltAlarmL0;
        public byte CurAlarmH0;
        public byte TempAlarmH0;
        public byte TempAlarmL0;

        /// <summary>
        /// Status bits from data[2] of frame 0x18F21124, each 0 or 1. Bit 0 is
        /// DisCharge_MOS_state0, 1 Charge_MOS_state0, 2 iShort0, 3 PwrDnState0, 4 MOSTempH0, 5
        /// internal_comerr0, 6 FanJieProtect_Flag0 and 7 fBalancing_flag0. Example: data[2] = 0x83
        /// sets both MOS states and fBalancing_flag0 and clears the rest.
        /// </summary>
        public byte DisCharge_MOS_state0;
        public byte Charge_MOS_state0;
        public byte iShort0;
        public byte PwrDnState0;
        public byte MOSTempH0;
        public byte internal_comerr0;
        public byte FanJieProtect_Flag0;
        /// <summary>
        /// The current, cell-difference and temperature-difference flags fill all eight bits of
        /// data[3]. Bits 0 and 1 are the DG and CG cut flags, bits 2 and 3 the DG and CG alarm
        /// flags, bits 4 and 5 cell difference, and bits 6 and 7 temperature difference.
        /// </summary>
        public byte fCurCutH_DG0;
        public byte fCurCutH_CG0;
        public byte fCurAlarmH_DG0;
        public byte fCurAlarmH_CG0;
        public byte fCellDifCutH0;
        public byte fCellDifAlarmH0;
        public byte fTempDifCutH0;
        public byte fTempDifAlarmH0;
        /// <summary>
        /// finvalid_Cell0 and finvalid_Temp0 are bits 0 and 1 of data[4]. Bit 2 feeds CurCtr_state0
        /// and bits 4 and 5 feed ChgMOS_Err0 and DisChgMOS_Err0; bits 3, 6 and 7 are not read.
        /// </summary>
        public byte finvalid_Cell0;
        public byte finvalid_Temp0;
        public byte ChgMOS_Err0;
        public byte DisChgMOS_Err0;
        /// <summary>
        /// Raw 16-bit cycle word from data[4..5] of frame 0x18F21116; data[6..7] of that frame are
        /// not read.
        /// </summary>
        public UInt16 DG_CG_Cycle0;
        public byte fBalancing_flag0;
        /// <summary>
        /// Built from four big-endian bytes, data[0..3], of frame 0x18F21117 and divided by 100.
        /// Example: bytes 00 00 27 10 give 10000, which becomes 100.0.
        /// </summary>
        public float iACCChargKWH0;
        public byte CurCtr_state0;
        public byte fCurSevereH_DG0;
        public byte fCurSevereH_CG0;
        
        //mod 1
        public UInt16[] CellVolt1 = new UInt16[16];
        /// <summary>
        /// Module 1 uses module 0's layout and scaling on IDs 0x18F212xx. Each module's IDs sit
        /// 0x100 above the previous module's: 0x18F211xx, 0x18F212xx, 0x18F213xx, 0x18F214xx.
        /// </summary>
        public float[] Temp1 = new float[4];
        public float MOSTemp1;
        public float BoardTemp1;
        public float Volt1;
        public float Cur1;
        public UInt16 AveCellvalue1;
        public float MaxDisCharge_Cur1;
        public UInt16 MaxCellvalue1;
        public Byte MaxCellNo1;
        public UInt16 MinCellvalue1;
        public byte MinCellNo1;
        public float MaxCharge_Cur1;
        public float MaxTempvalue1;
        public byte MaxTempNo1;
        public float MinTempvalue1;
        public byte MinTempNo1;
        public byte SOC1;
        public byte SOH1;
        public byte CellVoltCutH1;
        public byte CellVoltCutL1;
        public byte VoltCutH1;
        public byte VoltCutL1;
        public byte CurCutH1;
        public byte TempCutH1;
        public byte TempCutL1;
        public byte CellVoltAlarmH1;
        public byte CellVoltAlarmL1;
        public byte VoltAlarmH1;
        public byte VoltAlarmL1;
        public byte CurAlarmH1;
        public byte TempAlarmH1;
        public byte TempAlarmL1;

        public byte DisCharge_MOS_state1;
        public byte Charge_MOS_state1;
        public byte iShort1;
        public byte PwrDnState1;
        public byte MOSTempH1;
        public byte FanJieProtect_Flag1;
        public byte fCurCutH_DG1;
        public byte fCurCutH_CG1;
        public byte fCurAlarmH_DG1;
        public byte fCurAlarmH_CG1;
        public byte fCellDifCutH1;
        public byte fCellDifAlarmH1;
        public byte fTempDifCutH1;
        public byte fTempDifAlarmH1;
        public byte finvalid_Cell1;
        public byte finvalid_Temp1;
        public byte ChgMOS_Err1;
        public byte DisChgMOS_Err1;
        public UInt16 DG_CG_Cycle1;
        public byte fBalancing_flag1;
        public float iACCChargKWH1;
        public byte CurCtr_state1;
        public byte fCurSevereH_DG1;
        public byte fCurSevereH_CG1;
        //mod 2
        public UInt16[] CellVolt2 = new UInt16[16];
        /// <summary>
        /// Module 2 readings, decoded from IDs 0x18F213xx with the same layout and scaling as
        /// module 0.
        /// </summary>
        public float[] Temp2 = new float[4];
        public float MOSTemp2;
        public float BoardTemp2;
        public float Volt2;
        public float Cur2;
        public UInt16 AveCellvalue2;
        public float MaxDisCharge_Cur2;
        public UInt16 MaxCellvalue2;
        public Byte MaxCellNo2;
        public UInt16 MinCellvalue2;
        public byte MinCellNo2;
        public float MaxCharge_Cur2;
        public float MaxTempvalue2;
        public byte MaxTempNo2;
        public float MinTempvalue2;
        public byte MinTempNo2;
        public byte SOC2;
        public byte SOH2;
        public byte CellVoltCutH2;
        public byte CellVoltCutL2;
        public byte VoltCutH2;
        public byte VoltCutL2;
        public byte CurCutH2;
        public byte TempCutH2;
        public byte TempCutL2;
        public byte CellVoltAlarmH2;
        public byte CellVoltAlarmL2;
        public byte VoltAlarmH2;
        public byte VoltAlarmL2;
        public byte CurAlarmH2;
        public byte TempAlarmH2;
        public byte TempAlarmL2;

        /// <summary>
        /// Module 2's status fields have the same bit positions as module 1's; there is no
        /// internal_comerr field here either.
        /// </summary>
        public byte DisCharge_MOS_state2;
        public byte Charge_MOS_state2;
        public byte iShort2;
        public byte PwrDnState2;
        public byte MOSTempH2;
        public byte FanJieProtect_Flag2;
        public byte fCurCutH_DG2;
        public byte fCurCutH_CG2;
        public byte fCurAlarmH_DG2;
        public byte fCurAlarmH_CG2;
        public byte fCellDifCutH2;
        public byte fCellDifAlarmH2;
        public byte fTempDifCutH2;
        public byte fTempDifAlarmH2;
        public byte finvalid_Cell2;
        public byte finvalid_Temp2;
        public byte ChgMOS_Err2;
        public byte DisChgMOS_Err2;
        public UInt16 DG_CG_Cycle2;
        public byte fBalancing_flag2;
        public float iACCChargKWH2;
        public byte CurCtr_state2;
        public byte fCurSevereH_DG2;
        public byte fCurSevereH_CG2;
       //mod 3
        public UInt16[] CellVolt3 = new UInt16[16];
        /// <summary>
        /// Module 3 readings, from IDs 0x18F214xx, again with the same layout and scaling.
        /// </summary>
        public float[] Temp3 = new float[4];
        public float MOSTemp3;
        public float BoardTemp3;
        public float Volt3;
        public float Cur3;
        public UInt16 AveCellvalue3;
        public float MaxDisCharge_Cur3;
        public UInt16 MaxCellvalue3;
        public Byte MaxCellNo3;
        public UInt16 MinCellvalue3;
        public byte MinCellNo3;
        public float MaxCharge_Cur3;
        public float MaxTempvalue3;
        public byte MaxTempNo3;
        public float MinTempvalue3;
        public byte MinTempNo3;
        public byte SOC3;
        public byte SOH3;
        public byte CellVoltCutH3;
        public byte CellVoltCutL3;
        public byte VoltCutH3;
        public byte VoltCutL3;
        public byte CurCutH3;
        public byte TempCutH3;
        public byte TempCutL3;
        public byte CellVoltAlarmH3;
        public byte CellVoltAlarmL3;
        public byte VoltAlarmH3;
        public byte VoltAlarmL3;
        public byte CurAlarmH3;
        public byte TempAlarmH3;
        public byte TempAlarmL3;

        public byte DisCharge_MOS_state3;
        public byte Charge_MOS_state3;
        public byte iShort3;
        public byte PwrDnState3;
        public byte MOSTempH3;
        public byte FanJieProtect_Flag3;
        public byte fCurCutH_DG3;
        public byte fCurCutH_CG3;
        public byte fCurAlarmH_DG3;
        public byte fCurAlarmH_CG3;
        public byte fCellDifCutH3;
        public byte fCellDifAlarmH3;
        public byte fTempDifCutH3;
        public byte fTempDifAlarmH3;
        public byte finvalid_Cell3;
        public byte finvalid_Temp3;
        public byte ChgMOS_Err3;
        public byte DisChgMOS_Err3;
        public UInt16 DG_CG_Cycle3;
        public byte fBalancing_flag3;
        public float iACCChargKWH3;
        public byte CurCtr_state3;
        public byte fCurSevereH_DG3;
        public byte fCurSevereH_CG3;
        //modX 
        public float MOSTempX;
        public float BoardTempX;
        public float VoltX;
        public float CurX;
        public UInt16 AveCellvalueX;
        public float MaxDisCharge_CurX;
        public UInt16 MaxCellvalueX;
        public Byte MaxCellNoX;
        public UInt16 MinCellvalueX;
        public byte MinCellNoX;
        public float MaxCharge_CurX;
        public float MaxTempvalueX;
        public byte MaxTempNoX;
        public float MinTempvalueX;
        public byte MinTempNoX;
        public byte SOCX;
        public byte SOHX;
        public byte CellVoltCutHX;
        public byte CellVoltCutLX;
        public byte VoltCutHX;
        public byte VoltCutLX;
        public byte CurCutHX;
        public byte TempCutHX;
        public byte TempCutLX;
        public byte CellVoltAlarmHX;
        public byte CellVoltAlarmLX;
        public byte VoltAlarmHX;
        public byte VoltAlarmLX;
        public byte CurAlarmHX;
        public byte TempAlarmHX;
        public byte TempAlarmLX;
        /// <summary>
        /// Cell and temperature arrays for slot X, filled from the ...11-...14 and ...15 frames at
        /// the ModuleX_No offset. All 16 and all 4 entries are written regardless of Cell_Num or
        /// Temp_Num.
        /// </summary>
        public UInt16[] CellVoltX = new UInt16[16];
        public float[] TempX = new float[4];
        public byte DisCharge_MOS_stateX;
        public byte Charge_MOS_stateX;
        public byte iShortX;
        public byte PwrDnStateX;
        public byte MOSTempHX;
        public byte FanJieProtect_FlagX;
        public byte fCurCutH_DGX;
        public byte fCurCutH_CGX;
        public byte fCurAlarmH_DGX;
        public byte fCurAlarmH_CGX;
        public byte fCellDifCutHX;
        public byte fCellDifAlarmHX;
        public byte fTempDifCutHX;
        public byte fTempDifAlarmHX;
        public byte finvalid_CellX;
        public byte finvalid_TempX;
        public byte ChgMOS_ErrX;
        public byte DisChgMOS_ErrX;
        public UInt16 DG_CG_CycleX;
        public byte fBalancing_flagX;
        public float iACCChargKWHX;
        public byte CurCtr_stateX;
        public byte fCurSevereH_DGX;
        public byte fCurSevereH_CGX;
        //ALL MOD Data
        public byte Module_No_U;
        public float MOSTempU;
        public float BoardTempU;
        public float VoltU;
        public float CurU;
        public UInt16 AveCellvalueU;
        public float MaxDisCharge_CurU;
        public UInt16 MaxCellvalueU;
        public Byte MaxCellNoU;
        public UInt16 MinCellvalueU;
        public byte MinCellNoU;
        public float MaxCharge_CurU;
        public float MaxTempvalueU;
        public byte MaxTempNoU;
        public float MinTempvalueU;
        public byte MinTempNoU;
        public byte SOCU;
        public byte SOHU;
        public byte CellVoltCutHU;
        public byte CellVoltCutLU;
        public byte VoltCutHU;
        public byte VoltCutLU;
        public byte CurCutHU;
        public byte TempCutHU;
        public byte TempCutLU;
        public byte CellVoltAlarmHU;
        public byte CellVoltAlarmLU;
        public byte VoltAlarmHU;
        public byte VoltAlarmLU;
        public byte CurAlarmHU;
        public byte TempAlarmHU;
        public byte TempAlarmLU;
        /// <summary>
        /// Sixteen raw cell words from buffer offsets 6-37 and four temperatures from offsets
        /// 38-45.
        /// </summary>
        public UInt16[] CellVoltU = new UInt16[16];
        public float[] TempU = new float[4];
        /// <summary>
        /// Status bits for U come from buffer bytes 83 and 84, in a layout that differs from the
        /// CAN status frame (see DecodeMsgForUart). DecodeMsgForUart does not write PwrDnStateU.
        /// </summary>
        public byte DisCharge_MOS_stateU;
        public byte Charge_MOS_stateU;
        public byte iShortU;
        public byte PwrDnStateU;
        public byte MOSTempHU;
        public byte internal_comerrU;
        public byte FanJieProtect_FlagU;
        public byte fCurCutH_DGU;
        public byte fCurCutH_CGU;
        public byte fCurAlarmH_DGU;
        public byte fCurAlarmH_CGU;
        public byte fCellDifCutHU;
        public byte fCellDifAlarmHU;
        public byte fTempDifCutHU;
        public byte fTempDifAlarmHU;
        public byte finvalid_CellU;
        public byte finvalid_TempU;
        public byte ChgMOS_ErrU;
        public byte DisChgMOS_ErrU;
        public UInt16 DG_CG_CycleU;
        public byte fBalancing_flagU;
        public float iACCChargKWHU;
        public byte CurCtr_stateU;
        //other 
        public UInt16 tCalCellVoltC0;
        public UInt16 tCalCellVoltC1;
        public UInt16 tCalCellVoltC2;
        public UInt16 tCalCellVoltC3;
        public UInt16 tCalCellVoltC4;
        public UInt16 tCalCellVoltC5;
        public UInt16 tCalCellVoltC6;
        public UInt16 tCalCellVoltJ0;
        public UInt16 tCalCellVoltJ1;
        public UInt16 tCalCellVoltJ2;
        public UInt16 tCalCellVoltJ3;
        public UInt16 tCalCellVoltJ4;
        public UInt16 tCalCellVoltJ5;
        public UInt16 tCalCellVoltJ6;
        /// <summary>
        /// Built big-endian from data[0..3] of frame 0x18F20017; CalCurSerialNo takes data[4..7]
        /// the same way.
        /// </summary>
        public UInt32 CalCellSerialNo;
        /// <summary>
        /// Eight C and eight J calibration words for discharge current, then eight of each for
        /// charge current, spread over frames 0x18F2000E-0x18F20016.
        /// </summary>
        public UInt16 tCalDisChagCurC0;
        public UInt16 tCalDisChagCurC1;
        public UInt16 tCalDisChagCurC2;
        public UInt16 tCalDisChagCurC3;
        public UInt16 tCalDisChagCurC4;
        public UInt16 tCalDisChagCurC5;
        public UInt16 tCalDisChagCurC6;
        public UInt16 tCalDisChagCurC7;
        public UInt16 tCalDisChagCurJ0;
        public UInt16 tCalDisChagCurJ1;
        public UInt16 tCalDisChagCurJ2;
        public UInt16 tCalDisChagCurJ3;
        public UInt16 tCalDisChagCurJ4;
        public UInt16 tCalDisChagCurJ5;
        public UInt16 tCalDisChagCurJ6;
        public UInt16 tCalDisChagCurJ7;
        public UInt16 tCalChagCurC0;
        public UInt16 tCalChagCurC1;
        public UInt16 tCalChagCurC2;
        public UInt16 tCalChagCurC3;
        public UInt16 tCalChagCurC4;
        public UInt16 tCalChagCurC5;
        public UInt16 tCalChagCurC6;
        public UInt16 tCalChagCurC7;
        public UInt16 tCalChagCurJ0;
        public UInt16 tCalChagCurJ1;
        public UInt16 tCalChagCurJ2;
        public UInt16 tCalChagCurJ3;
        public UInt16 tCalChagCurJ4;
        public UInt16 tCalChagCurJ5;
        public UInt16 tCalChagCurJ6;
        public UInt16 tCalChagCurJ7;
        public UInt32 CalCurSerialNo;
        /// <summary>
        /// Threshold words from frames 0x18F20000-0x18F20004, packed four per frame in the order
        /// declared here. They are stored as sent, with none of the -400 offset or /10 scaling
        /// applied to live readings. To compare a threshold with, say, Temp0, put both in the same
        /// units first.
        /// </summary>
        public UInt16 CellVolt_CutH;
        public UInt16 CellVolt_CutL;
        public UInt16 CellVolt_SevereH;
        public UInt16 CellVolt_SevereL;
        public UInt16 CellVolt_AlarmH;
        public UInt16 CellVolt_AlarmL;
        public UInt16 Volt_CutH;
        public UInt16 Volt_CutL;
        public UInt16 Volt_SevereH;
        public UInt16 Volt_SevereL;
        public UInt16 Volt_AlarmH;
        public UInt16 Volt_AlarmL;
        public UInt16 Temp_CutH;
        public UInt16 Temp_CutL;
        public UInt16 Temp_SevereH;
        public UInt16 Temp_SevereL;
        public UInt16 Temp_AlarmH;
        public UInt16 Temp_AlarmL;
        public UInt16 Cur_CutH;
        public UInt16 Cur_SevereH;
        public UInt16 Cur_AlarmH;
        /// <summary>
        /// Recover thresholds, stored raw like the limits. Frame 0x18F20005 carries Cur_AlarmH and
        /// then the first three of these; the rest follow through 0x18F2000A in declaration order.
        /// </summary>
        public UInt16 CellVolt_CutH_recover;
        public UInt16 CellVolt_CutL_recover;
        public UInt16 CellVolt_SevereH_recover;
        public UInt16 CellVolt_SevereL_recover;
        public UInt16 CellVolt_AlarmH_recover;
        public UInt16 CellVolt_AlarmL_recover;
        public UInt16 Volt_CutH_recover;
        public UInt16 Volt_CutL_recover;
        public UInt16 Volt_SevereH_recover;
        public UInt16 Volt_SevereL_recover;
        public UInt16 Volt_AlarmH_recover;
        public UInt16 Volt_AlarmL_recover;
        public UInt16 Temp_CutH_recover;
        public UInt16 Temp_CutL_recover;
        public UInt16 Temp_SevereH_recover;
        public UInt16 Temp_SevereL_recover;
        public UInt16 Temp_AlarmH_recover;
        public UInt16 Temp_AlarmL_recover;
        public UInt16 Cur_CutH_recover;
        public UInt16 Cur_SevereH_recover;
        public UInt16 Cur_AlarmH_recover;
        /// <summary>
        /// The last two words of frame 0x18F2000A, kept raw.
        /// </summary>
        public UInt16 CellVolt_L_PWRD;
        public UInt16 CellVolt_L_PWRD_time;
        /// <summary>
        /// From frame 0x18F2001A: three raw 16-bit limits in data[0..5], then Cell_Num and Temp_Num
        /// as single bytes in data[6] and data[7].
        /// </summary>
        public UInt16 Charge_Volt_limit;
        public UInt16 Charge_Cur_limit;
        public UInt16 DisCharge_Cur_limit;
        /// <summary>
        /// Cell_Num and Temp_Num are only stored here. The decoders always fill all 16 cell and 4
        /// temperature slots whatever these values say.
        /// </summary>
        public byte Cell_Num;
        public byte Temp_Num;
        /// <summary>
        /// The first four single bytes of frame 0x18F2001B. Its data[4..7] hold CurCtr_time and
        /// CurCtr_start_value as big-endian words.
        /// </summary>
        public byte iShort_count;
        public byte Module_Ah;
        public byte Module_KWH;
        public byte iProtect_Setcount;
        public UInt16 CurCtr_time;
        /// <summary>
        /// CurCtr_end_value, iProtect_recover_time and the two SOC_CellValue words come from frame
        /// 0x18F2001C, four raw words.
        /// </summary>
        public UInt16 CurCtr_start_value;
        public UInt16 CurCtr_end_value;
        public UInt16 iProtect_recover_time;
        public UInt16 SOC_CellValue_H;
        public UInt16 SOC_CellValue_L;
        /// <summary>
        /// NotWork_PwrDown_Time is data[0..1] of frame 0x18F2001D; the next three fields share the
        /// rest of that frame.
        /// </summary>
        public UInt16 NotWork_PwrDown_Time;
        /// <summary>
        /// Assembled with data[7] as the high byte and data[2] as the low byte rather than from
        /// adjacent bytes. Example: data[7] = 0x01 and data[2] = 0x05 give 0x0105, or 261.
        /// ForceChargeEnd_SOC takes data[3..4] and ForceChargeStart_CellVolt takes data[5..6].
        /// </summary>
        public UInt16 Function_work_flag_Value;
        public UInt16 ForceChargeEnd_SOC;
        public UInt16 ForceChargeStart_CellVolt;
        /// <summary>
        /// Raw words from data[4..7] of frame 0x18F20016, the frame that also ends the
        /// charge-current calibration run.
        /// </summary>
        public UInt16 SoftwareNo;
        public UInt16 HardwareNo;
        /// <summary>
        /// From data[4..7] of frame 0x18F2001E; data[0..3] of that frame are not read.
        /// </summary>
        public UInt16 MOSTemp_CutH;
        public UInt16 MOSTemp_CutH_recover;
        /// <summary>
        /// Six raw temperature breakpoint words. lev0, lev5, lev10 and lev50 fill frame 0x18F2001F,
        /// and lev55 and lev65 fill the first half of 0x18F20020.
        /// </summary>
        public UInt16 Temp_Rate_lev0;
        public UInt16 Temp_Rate_lev5;
        public UInt16 Temp_Rate_lev10;
        public UInt16 Temp_Rate_lev50;
        public UInt16 Temp_Rate_lev55;
        public UInt16 Temp_Rate_lev65;
        /// <summary>
        /// Six bytes from data[2..7] of frame 0x18F2002B, copied in order into indices 0-5. The
        /// array is created once and refilled in place.
        /// </summary>
        public byte[] Char_Rate_Cell = new byte[6];
        /// <summary>
        /// Seven discharge-rate bytes and seven charge-rate bytes, stored as sent across frames
        /// 0x18F20020-0x18F20022.
        /// </summary>
        public Byte Dischar_Rate_Temp0;
        public Byte Dischar_Rate_Temp1;
        public Byte Dischar_Rate_Temp2;
        public Byte Dischar_Rate_Temp3;
        public Byte Dischar_Rate_Temp4;
        public Byte Dischar_Rate_Temp5;
        public Byte Dischar_Rate_Temp6;
        public Byte Char_Rate_Temp0;
        public Byte Char_Rate_Temp1;
        public Byte Char_Rate_Temp2;
        public Byte Char_Rate_Temp3;
        public Byte Char_Rate_Temp4;
        public Byte Char_Rate_Temp5;
        public Byte Char_Rate_Temp6;
        /// <summary>
        /// Eight SOC breakpoint bytes: data[2..7] of 0x18F20022, then data[0..1] of 0x18F20023.
        /// </summary>
        public Byte Soc_Rate_lev0_Value;
        public Byte Soc_Rate_lev10_Value;
        public Byte Soc_Rate_lev20_Value;
        public Byte Soc_Rate_lev30_Value;
        public Byte Soc_Rate_lev70_Value;
        public Byte Soc_Rate_lev80_Value;
        public Byte Soc_Rate_lev90_Value;
        public Byte Soc_Rate_lev100_Value;
        /// <summary>
        /// Nine discharge-rate and nine charge-rate bytes, Soc0 to Soc8, spread over frames
        /// 0x18F20023-0x18F20025.
        /// </summary>
        public Byte Dischar_Rate_Soc0_Value;
        public Byte Dischar_Rate_Soc1_Value;
        public Byte Dischar_Rate_Soc2_Value;
        public Byte Dischar_Rate_Soc3_Value;
        public Byte Dischar_Rate_Soc4_Value;
        public Byte Dischar_Rate_Soc5_Value;
        public Byte Dischar_Rate_Soc6_Value;
        public Byte Dischar_Rate_Soc7_Value;
        public Byte Dischar_Rate_Soc8_Value;
        public Byte Char_Rate_Soc0_Value;
        public Byte Char_Rate_Soc1_Value;
        public Byte Char_Rate_Soc2_Value;
        public Byte Char_Rate_Soc3_Value;
        public Byte Char_Rate_Soc4_Value;
        public Byte Char_Rate_Soc5_Value;
        public Byte Char_Rate_Soc6_Value;
        public Byte Char_Rate_Soc7_Value;
        public Byte Char_Rate_Soc8_Value;
        /// <summary>
        /// Cell-difference thresholds as raw words. CutH and SevereH come from data[4..7] of
        /// 0x18F20025, and the other four fill 0x18F20026.
        /// </summary>
        public UInt16 CellDif_CutH;
        public UInt16 CellDif_SevereH;
        public UInt16 CellDif_AlarmH;
        public UInt16 CellDif_CutH_recover;
        public UInt16 CellDif_SevereH_recover;
        public UInt16 CellDif_AlarmH_recover;
        /// <summary>
        /// Temperature-difference thresholds are single bytes from data[0..5] of frame 0x18F20027,
        /// with no offset or scaling applied.
        /// </summary>
        public Byte TempDif_CutH;
        public Byte TempDif_SevereH;
        public Byte TempDif_AlarmH;
        public Byte TempDif_CutH_recover;
        public Byte TempDif_SevereH_recover;
        public Byte TempDif_AlarmH_recover;
        /// <summary>
        /// BalancingStart_CellDifValue is data[6..7] of 0x18F20027. BalancingStart_CellValue and
        /// Cell_Type come from 0x18F20028, whose data[3..7] are not read.
        /// </summary>
        public UInt16 BalancingStart_CellDifValue;
        public UInt16 BalancingStart_CellValue;
        public Byte Cell_Type;
        /// <summary>
        /// Four raw words from frame 0x18F20029, in declaration order.
        /// </summary>
        public UInt16 InvalidCell_H;
        public UInt16 InvalidCell_L;
        public UInt16 InvalidTemp_H;
        public UInt16 InvalidTemp_L;
        /// <summary>
        /// Five raw words: lev0-lev3 fill frame 0x18F2002A, and lev4 opens 0x18F2002B.
        /// </summary>
        public UInt16 Cell_Rate_lev0;
        public UInt16 Cell_Rate_lev1;
        public UInt16 Cell_Rate_lev2;
        public UInt16 Cell_Rate_lev3;
        public UInt16 Cell_Rate_lev4;
        /// <summary>
        /// Big-endian 32-bit words from frame 0x18F20018, APPdate from data[0..3] and Bootdate from
        /// data[4..7]. They are kept as plain numbers with no further parsing.
        /// </summary>
        public UInt32 APPdate;
        public UInt32 Bootdate;
        /// <summary>
        /// Built little-endian from frame 0x18F20100, unlike the big-endian frames around it:
        /// data[0] is the least significant byte and data[7] the most. Example: data = 01 02 00 00
        /// 00 00 00 00 gives 0x0201, or 513.
        /// </summary>
        public UInt64 Battery_ID;
        /// <summary>
        /// Raw eight-byte copies of each 0x35x frame, written byte by byte before any decoding, so
        /// callers can read bytes that this class does not decode.
        /// </summary>
        public Can_byte LUX_351;
        public Can_byte LUX_355;
        public Can_byte LUX_356;
        public Can_byte LUX_359;
        public Can_byte LUX_35C;
        public Can_byte LUX_35E;
        public Can_byte LUX_370;
        public Can_byte LUX_35A;
        public Can_byte LUX_35F;
        /// <summary>
        /// Decoded values from frames 0x351 and 0x356. These frames put the low byte first, the
        /// reverse of the 0x18F2xxxx frames.
        /// </summary>
        public float LUX_Char_volt_recommand;
        public float LUX_Max_char_current;
        public float LUX_Max_dischar_current;
        public float LUX_Pack_volt;
        public float LUX_Pack_cur;
        public float LUX_Cell_temp;
        /// <summary>
        /// Scratch word for the two signed fields of frame 0x356. After each such frame it holds
        /// the temperature word, or that word's magnitude when the sign bit was set.
        /// </summary>
        private UInt16 LUX_Temp;
        /// <summary>
        /// Raw little-endian words from data[0..1] and data[2..3] of frame 0x355, not scaled.
        /// </summary>
        public UInt16 LUX_SOC;
        public UInt16 LUX_SOH;
        /// <summary>
        /// LUX_Mod_number is data[4] of frame 0x359. The enable and forced flags come from frame
        /// 0x35C, and the remaining flags from 0x359, each 0 or 1.
        /// </summary>
        public Byte LUX_Mod_number;
        public Byte LUX_Dischar_enable;
        public Byte LUX_Char_enable;
        public Byte LUX_Forced_char;
        public Byte LUX_Over_volt;
        public Byte LUX_Over_temp;
        public Byte LUX_Dischar_over_cur;
        public Byte LUX_Under_volt;
        public Byte LUX_Under_temp;
        public Byte LUX_Char_over_cur;
        public Byte LUX_High_volt;
        public Byte LUX_High_temp;
        public Byte LUX_Dischar_high_cur;
        public Byte LUX_Low_volt;
        public Byte LUX_Low_temp;
        public Byte LUX_Char_high_cur;
        public Byte LUX_Sys_error;
        public Byte LUX_Internal_com_fail;
        /// <summary>
        /// Log entry count, big-endian data[0..1] of frame 0x18F20200.
        /// </summary>
        public UInt16 ErrNum_count;
        public Byte ErrNumGgv_init_flag;//报警id显示时间前，该变量置1
        /// <summary>
        /// Big-endian data[6..7] of frame 0x18F20201. Only the most recent entry is kept, because
        /// each such frame overwrites the last.
        /// </summary>
        public UInt16 ErrNum_No;
        /// <summary>
        /// Entry time as five raw bytes, data[0..4] of frame 0x18F20201; Err_Num follows in
        /// data[5].
        /// </summary>
        public byte Err_year;
        public byte Err_month;
        public byte Err_day;
        public byte Err_hour;
        public byte Err_minute;
        public byte Err_Num;
        /// <summary>
        /// Copy of ErrNum_count taken when 0x18F20200 arrives. Nothing in this class changes either
        /// field afterwards, so they stay equal until the next count frame.
        /// </summary>
        public UInt16 ErrNum_count_save;
        /// <summary>
        /// Clock bytes from data[0..5] of frame 0x18F20202, stored as sent; data[6..7] are not
        /// read.
        /// </summary>
        public Byte Real_year;
        public Byte Real_month;
        public Byte Real_day;
        public Byte Real_hour;
        public Byte Real_minute;
        public Byte Real_second;

        /// <summary>
        /// Decodes one UART buffer into slot U and returns true whenever it returns. Values are
        /// big-endian at fixed offsets from 6, and the last byte read is uipd[84], so the array
        /// needs at least 85 bytes. A shorter array makes the indexer throw
        /// IndexOutOfRangeException partway through, leaving some U fields new and others stale.
        /// Bytes 0, 1 and 3-5 are not read.
        /// </summary>
        public bool DecodeMsgForUart(byte[] uipd)
        {
            // Cursor into the buffer. Each read advances it by its own width: 2 for words, 1 for
            // bytes and 4 for the energy counter. Adding or removing a read therefore shifts every
            // later field.
            int i = 6;
            // The comm-error refresh happens before any index is read, so even a buffer that later
            // throws for being short still clears MODU_ComErr.
            MODU_ComErr_Delaytime = 60;
            MODU_ComErr = 0;
            Module_No_U = uipd[2];
            // Sixteen big-endian words at offsets 6-37, stored raw. Example: bytes 0x0C 0xE4 give
            // 3300.
            CellVoltU[0] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[1] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[2] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[3] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[4] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[5] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[6] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[7] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[8] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[9] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[10] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[11] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[12] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[13] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[14] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            CellVoltU[15] = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;

            // Four temperatures at offsets 38-45, each (raw - 400) / 10 as in the CAN frames.
            // Example: raw 0x0190 (400) gives 0.0.
            TempU[0] = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            TempU[1] = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            TempU[2] = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            TempU[3] = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;

            // Offsets 46-49: voltage as raw / 100 and current as (raw - 4000) / 10, the same
            // scaling as the CAN ...21 frame.
            VoltU = (float)((uipd[i] << 8) + uipd[i + 1]) / 100; i = i + 2;
            CurU = (float)(((uipd[i] << 8) + uipd[i + 1]) - 4000) / 10; i = i + 2;
            // Offsets 50 and 51 put SOC before SOH, the reverse of the CAN ...23 frame, where SOH
            // is data[6] and SOC is data[7].
            SOCU = uipd[i]; i = i + 1;
            SOHU = uipd[i]; i = i + 1;
            // Offsets 52-65: the average cell word, then the max and min cell words, then the max
            // and min temperatures. Each max or min word is followed directly by its index byte,
            // so the cursor moves by 2 and then by 1.
            AveCellvalueU = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            MaxCellvalueU = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            MaxCellNoU = uipd[i]; i = i + 1;
            MinCellvalueU = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            MinCellNoU = uipd[i]; i = i + 1;
            MaxTempvalueU = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            MaxTempNoU = uipd[i]; i = i + 1;
            MinTempvalueU = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            MinTempNoU = uipd[i]; i = i + 1;

            // Offsets 66-75: MOS and board temperatures (offset 400, divided by 10), the two
            // current limits (divided by 10), then the raw cycle count.
            MOSTempU = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            BoardTempU = (float)(((uipd[i] << 8) + uipd[i + 1]) - 400) / 10; i = i + 2;
            MaxDisCharge_CurU = (float)((uipd[i] << 8) + uipd[i + 1]) / 10; i = i + 2;
            MaxCharge_CurU = (float)((uipd[i] << 8) + uipd[i + 1]) / 10; i = i + 2;
            DG_CG_CycleU = (UInt16)((uipd[i] << 8) + uipd[i + 1]); i = i + 2;
            // Offsets 76-79, big-endian and divided by 100, as in the CAN ...17 frame.
            iACCChargKWHU = (float)((uipd[i] << 24) + (uipd[i + 1] << 16) + (uipd[i + 2] << 8) + uipd[i + 3]) / 100; i = i + 4;

            // Offset 80 carries the cut flags and offset 81 the alarm flags, with the same bit
            // positions as data[0] and data[1] of the CAN status frame.
            CellVoltCutHU = (byte)((uipd[i] & 1)); CellVoltCutLU = (byte)((uipd[i] & 2) >> 1); VoltCutHU = (byte)((uipd[i] & 4) >> 2); VoltCutLU = (byte)((uipd[i] & 8) >> 3);
            TempCutHU = (byte)((uipd[i] & 0x10) >> 4); TempCutLU = (byte)((uipd[i] & 0x20) >> 5); CurCutHU = (byte)((uipd[i] & 0x40) >> 6); i = i + 1;
            CellVoltAlarmHU = (byte)((uipd[i] & 1)); CellVoltAlarmLU = (byte)((uipd[i] & 2) >> 1); VoltAlarmHU = (byte)((uipd[i] & 4) >> 2); VoltAlarmLU = (byte)((uipd[i] & 8) >> 3);
            TempAlarmHU = (byte)((uipd[i] & 0x10) >> 4); TempAlarmLU = (byte)((uipd[i] & 0x20) >> 5); CurAlarmHU = (byte)((uipd[i] & 0x40) >> 6); i = i + 1;

            // Offset 82 matches data[3] of the CAN status frame. Bits 0-3 are the current cut and
            // alarm flags for DG and CG, bits 4-5 cell difference and bits 6-7 temperature
            // difference.
            fCurCutH_DGU = (byte)((uipd[i] & 1)); fCurCutH_CGU = (byte)((uipd[i] & 2) >> 1);
            fCurAlarmH_DGU = (byte)((uipd[i] & 4) >> 2); fCurAlarmH_CGU = (byte)((uipd[i] & 8) >> 3);
            fCellDifCutHU = (byte)((uipd[i] & 0x10) >> 4); fCellDifAlarmHU = (byte)((uipd[i] & 0x20) >> 5);
            fTempDifCutHU = (byte)((uipd[i] & 0x40) >> 6); fTempDifAlarmHU = (byte)((uipd[i] & 0x80) >> 7); i = i + 1;

            // Offset 83 has its own layout: bit 0 finvalid_CellU, 1 finvalid_TempU, 2 iShortU, 3
            // FanJieProtect_FlagU, 4 internal_comerrU, 5 MOSTempHU, 6 ChgMOS_ErrU and 7
            // DisChgMOS_ErrU. Example: 0x44 sets iShortU and ChgMOS_ErrU.
            finvalid_CellU = (byte)((uipd[i] & 1)); finvalid_TempU = (byte)((uipd[i] & 2) >> 1); iShortU = (byte)((uipd[i] & 4) >> 2);
            FanJieProtect_FlagU = (byte)((uipd[i] & 8) >> 3); internal_comerrU = (byte)((uipd[i] & 0x10) >> 4); MOSTempHU = (byte)((uipd[i] & 0x20) >> 5);
            ChgMOS_ErrU = (byte)((uipd[i] & 0x40) >> 6); DisChgMOS_ErrU = (byte)((uipd[i] & 0x80) >> 7); i = i + 1;

            // Offset 84: bit 1 is balancing, bit 2 discharge MOS state, bit 3 charge MOS state and
            // bit 4 CurCtr_stateU; bits 0 and 5-7 are not read. The CAN frame differs here,
            // putting the MOS states in bits 0 and 1 of data[2]. Example: 0x0C sets both MOS state
            // fields.
            fBalancing_flagU = (byte)((uipd[i] & 0x02) >> 1); DisCharge_MOS_stateU = (byte)((uipd[i] & 0x04) >> 2); Charge_MOS_stateU = (byte)((uipd[i] & 0x08) >> 3); CurCtr_stateU = (byte)((uipd[i] & 0x10) >> 4); i = i + 1;

            // The cursor ends at 85. The result is true on every return, so it says nothing about
            // whether the buffer held sensible data.
            return true;
        }
        /// <summary>
        /// Decodes one CAN message into whichever fields its ID maps to. Three independent stages
        /// run in order: the fixed-ID switch, the ModuleX_No if-chain, and the 0x35x switch gated
        /// by ProtocolChoose. An unknown ID falls through all three and changes nothing. Each
        /// handled frame reads only the data bytes its fields need, never beyond data[7].
        /// </summary>
        public bool DecodeMsg(CanMsg msg)
        {
            // Fixed IDs: 0x18F21Nyy for modules 0-3, where N from 1 to 4 picks the module and yy
            // the frame. 0x18F200zz carries configuration, 0x18F20100 the ID, and
            // 0x18F20200-0x18F20202 the log and clock.
            switch (msg.ID)
            {
                // Cell frames ...11 to ...14 each carry four big-endian words into consecutive
                // CellVolt0 slots. Until all four have arrived, the array mixes older and newer
                // readings.
                case 0x18F21111:  // mod0 电芯数据(0-3)
                    CellVolt0[0] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt0[1] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt0[2] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt0[3] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21112:  // mod0 电芯数据(4-7)
                    CellVolt0[4] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt0[5] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt0[6] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt0[7] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21113:  // mod0 电芯数据(8-11)
                    CellVolt0[8] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt0[9] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt0[10] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt0[11] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21114:  // mod0 电芯数据(12-15)
                    CellVolt0[12] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt0[13] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt0[14] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt0[15] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                // Frame ...15: four temperatures, each (raw - 400) / 10. Example: bytes 0x02 0x8A
                // give 650, which becomes 25.0.
                case 0x18F21115:  // mod0 温度数据(0-3)
                    Temp0[0] = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    Temp0[1] = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    Temp0[2] = (float)(((msg.data[4] << 8) + msg.data[5]) - 400) / 10;
                    Temp0[3] = (float)(((msg.data[6] << 8) + msg.data[7]) - 400) / 10;
                    break;
                // Frame ...16: MOS and board temperatures with the same offset and scale, then the
                // raw cycle count.
                case 0x18F21116:  // mod0 
                    MOSTemp0 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    BoardTemp0 = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    DG_CG_Cycle0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    break;
                // Frame ...17 carries only the energy counter, in data[0..3].
                case 0x18F21117:  // mod0 
                    iACCChargKWH0 = (float)((msg.data[0] << 24) + (msg.data[1] << 16) + (msg.data[2] << 8) + msg.data[3]) / 100;
                    break;
                // Frame ...21: voltage divided by 100, current offset by 4000 and then divided by
                // 10, the raw average cell word, and the discharge current limit divided by 10.
                case 0x18F21121:  // mod0
                    Volt0 = (float)((msg.data[0] << 8) + msg.data[1]) / 100;
                    Cur0 = (float)(((msg.data[2] << 8) + msg.data[3]) - 4000) / 10;
                    AveCellvalue0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    MaxDisCharge_Cur0 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                // Frame ...22 packs its fields unevenly. The max cell word is data[0..1] with its
                // index in data[2]; the min cell word is data[3..4] with its index in data[5]; the
                // charge current limit fills data[6..7].
                case 0x18F21122:  // mod0
                    MaxCellvalue0 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    MaxCellNo0 = msg.data[2];
                    MinCellvalue0 = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                    MinCellNo0 = msg.data[5];
                    MaxCharge_Cur0 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                // Frame ...23: max temperature in data[0..1] with index data[2], min temperature
                // in data[3..4] with index data[5], then the SOH and SOC bytes.
                case 0x18F21123:  //mod0
                    MaxTempvalue0 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    MaxTempNo0 = msg.data[2];
                    MinTempvalue0 = (float)(((msg.data[3] << 8) + msg.data[4]) - 400) / 10;
                    MinTempNo0 = msg.data[5];
                    SOH0 = msg.data[6];
                    SOC0 = msg.data[7];
                    break;
                // Frame ...24 is the only module 0 frame that refreshes the comm-error state.
                // Every flag below is rewritten on each arrival, so a bit the sender clears also
                // clears its field here.
                case 0x18F21124:
                    MOD0_ComErr_Delaytime = 60;
                    MOD0_ComErr = 0;
                    CellVoltCutH0 = (byte)((msg.data[0] & 1)); CellVoltCutL0 = (byte)((msg.data[0] & 2) >> 1); VoltCutH0 = (byte)((msg.data[0] & 4) >> 2); VoltCutL0 = (byte)((msg.data[0] & 8) >> 3);
                    TempCutH0 = (byte)((msg.data[0] & 0x10) >> 4); TempCutL0 = (byte)((msg.data[0] & 0x20) >> 5); CurCutH0 = (byte)((msg.data[0] & 0x40) >> 6);
                    CellVoltAlarmH0 = (byte)((msg.data[1] & 1)); CellVoltAlarmL0 = (byte)((msg.data[1] & 2) >> 1); VoltAlarmH0 = (byte)((msg.data[1] & 4) >> 2); VoltAlarmL0 = (byte)((msg.data[1] & 8) >> 3);
                    TempAlarmH0 = (byte)((msg.data[1] & 0x10) >> 4); TempAlarmL0 = (byte)((msg.data[1] & 0x20) >> 5); CurAlarmH0 = (byte)((msg.data[1] & 0x40) >> 6);

                    DisCharge_MOS_state0 = (byte)((msg.data[2] & 1)); Charge_MOS_state0 = (byte)((msg.data[2] & 2) >> 1); iShort0 = (byte)((msg.data[2] & 4) >> 2); PwrDnState0 = (byte)((msg.data[2] & 8) >> 3);
                    MOSTempH0 = (byte)((msg.data[2] & 0x10) >> 4); internal_comerr0 = (byte)((msg.data[2] & 0x20) >> 5); FanJieProtect_Flag0 = (byte)((msg.data[2] & 0x40) >> 6); fBalancing_flag0 = (byte)((msg.data[2] & 0x80) >> 7);

                    fCurCutH_DG0 = (byte)((msg.data[3] & 1)); fCurCutH_CG0 = (byte)((msg.data[3] & 2) >> 1);
                    fCurAlarmH_DG0 = (byte)((msg.data[3] & 4) >> 2); fCurAlarmH_CG0 = (byte)((msg.data[3] & 8) >> 3);
                    fCellDifCutH0 = (byte)((msg.data[3] & 0x10) >> 4); fCellDifAlarmH0 = (byte)((msg.data[3] & 0x20) >> 5);
                    fTempDifCutH0 = (byte)((msg.data[3] & 0x40) >> 6); fTempDifAlarmH0 = (byte)((msg.data[3] & 0x80) >> 7);

                    finvalid_Cell0 = (byte)((msg.data[4] & 1)); finvalid_Temp0 = (byte)((msg.data[4] & 2) >> 1);
                    CurCtr_state0 = (byte)((msg.data[4] & 0x04) >> 2); ChgMOS_Err0 = (byte)((msg.data[4] & 0x10) >> 4); DisChgMOS_Err0 = (byte)((msg.data[4] & 0x20) >> 5);
                    break;
                // Module 1 repeats module 0's decoding on IDs 0x100 higher. A layout change must
                // be made in all four module blocks, in the modX chain and, where the fields
                // overlap, in DecodeMsgForUart.
                case 0x18F21211:  // mod1 电芯数据(0-3)
                    CellVolt1[0] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt1[1] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt1[2] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt1[3] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21212:  // mod1 电芯数据(4-7)
                    CellVolt1[4] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt1[5] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt1[6] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt1[7] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21213:  // mod1 电芯数据(8-11)
                    CellVolt1[8] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt1[9] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt1[10] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt1[11] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21214:  // mod1 电芯数据(12-15)
                    CellVolt1[12] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt1[13] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt1[14] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt1[15] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21215:  // mod1 温度数据(0-3)
                    Temp1[0] = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    Temp1[1] = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    Temp1[2] = (float)(((msg.data[4] << 8) + msg.data[5]) - 400) / 10;
                    Temp1[3] = (float)(((msg.data[6] << 8) + msg.data[7]) - 400) / 10;
                    break;
                case 0x18F21216:  // mod1
                    MOSTemp1 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    BoardTemp1 = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    DG_CG_Cycle1 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    break;
                case 0x18F21217:
                    iACCChargKWH1 = (float)((msg.data[0] << 24) + (msg.data[1] << 16) + (msg.data[2] << 8) + msg.data[3]) / 100;
                    break;
                case 0x18F21221:
                    Volt1 = (float)((msg.data[0] << 8) + msg.data[1]) / 100;
                    Cur1 = (float)(((msg.data[2] << 8) + msg.data[3]) - 4000) / 10;
                    AveCellvalue1 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    MaxDisCharge_Cur1 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21222:
                    MaxCellvalue1 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    MaxCellNo1 = msg.data[2];
                    MinCellvalue1 = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                    MinCellNo1 = msg.data[5];
                    MaxCharge_Cur1 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21223:
                    MaxTempvalue1 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    MaxTempNo1 = msg.data[2];
                    MinTempvalue1 = (float)(((msg.data[3] << 8) + msg.data[4]) - 400) / 10;
                    MinTempNo1 = msg.data[5];
                    // SOC1 and SOH1 are assigned in the opposite statement order to module 0 but
                    // from the same bytes: SOC from data[7] and SOH from data[6].
                    SOC1 = msg.data[7];
                    SOH1 = msg.data[6];
                    break;
                case 0x18F21224:
                    MOD1_ComErr_Delaytime = 60;
                    MOD1_ComErr = 0;
                    CellVoltCutH1 = (byte)((msg.data[0] & 1)); CellVoltCutL1 = (byte)((msg.data[0] & 2) >> 1); VoltCutH1 = (byte)((msg.data[0] & 4) >> 2); VoltCutL1 = (byte)((msg.data[0] & 8) >> 3);
                    TempCutH1 = (byte)((msg.data[0] & 0x10) >> 4); TempCutL1 = (byte)((msg.data[0] & 0x20) >> 5); CurCutH1 = (byte)((msg.data[0] & 0x40) >> 6);
                    CellVoltAlarmH1 = (byte)((msg.data[1] & 1)); CellVoltAlarmL1 = (byte)((msg.data[1] & 2) >> 1); VoltAlarmH1 = (byte)((msg.data[1] & 4) >> 2); VoltAlarmL1 = (byte)((msg.data[1] & 8) >> 3);
                    TempAlarmH1 = (byte)((msg.data[1] & 0x10) >> 4); TempAlarmL1 = (byte)((msg.data[1] & 0x20) >> 5); CurAlarmH1 = (byte)((msg.data[1] & 0x40) >> 6);

                    DisCharge_MOS_state1 = (byte)((msg.data[2] & 1)); Charge_MOS_state1 = (byte)((msg.data[2] & 2) >> 1); iShort1 = (byte)((msg.data[2] & 4) >> 2); PwrDnState1 = (byte)((msg.data[2] & 8) >> 3);
                    // Module 1's decode does not read bit 5 (0x20) of data[2]; only module 0
                    // stores that bit, in internal_comerr0.
                    MOSTempH1 = (byte)((msg.data[2] & 0x10) >> 4); FanJieProtect_Flag1 = (byte)((msg.data[2] & 0x40) >> 6); fBalancing_flag1 = (byte)((msg.data[2] & 0x80) >> 7);

                    fCurCutH_DG1 = (byte)((msg.data[3] & 1)); fCurCutH_CG1 = (byte)((msg.data[3] & 2) >> 1);
                    fCurAlarmH_DG1 = (byte)((msg.data[3] & 4) >> 2); fCurAlarmH_CG1 = (byte)((msg.data[3] & 8) >> 3);
                    fCellDifCutH1 = (byte)((msg.data[3] & 0x10) >> 4); fCellDifAlarmH1 = (byte)((msg.data[3] & 0x20) >> 5);
                    fTempDifCutH1 = (byte)((msg.data[3] & 0x40) >> 6); fTempDifAlarmH1 = (byte)((msg.data[3] & 0x80) >> 7);

                    finvalid_Cell1 = (byte)((msg.data[4] & 1)); finvalid_Temp1 = (byte)((msg.data[4] & 2) >> 1);
                    CurCtr_state1 = (byte)((msg.data[4] & 0x04) >> 2); ChgMOS_Err1 = (byte)((msg.data[4] & 0x10) >> 4); DisChgMOS_Err1 = (byte)((msg.data[4] & 0x20) >> 5);
                    break;
                // Module 2 cases, on IDs 0x18F213xx, decode the same way as module 1, including
                // leaving bit 5 of status data[2] unread.
                case 0x18F21311:  // mod2 电芯数据(0-3)
                    CellVolt2[0] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt2[1] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt2[2] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt2[3] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21312:  // mod2 电芯数据(4-7)
                    CellVolt2[4] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt2[5] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt2[6] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt2[7] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21313:  // mod2 电芯数据(8-11)
                    CellVolt2[8] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt2[9] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt2[10] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt2[11] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21314:  // mod2 电芯数据(12-15)
                    CellVolt2[12] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt2[13] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt2[14] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt2[15] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21315:  // mod2 温度数据(0-3)
                    Temp2[0] = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    Temp2[1] = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    Temp2[2] = (float)(((msg.data[4] << 8) + msg.data[5]) - 400) / 10;
                    Temp2[3] = (float)(((msg.data[6] << 8) + msg.data[7]) - 400) / 10;
                    break;
                case 0x18F21316:  // mod2
                    MOSTemp2 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    BoardTemp2 = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    DG_CG_Cycle2 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    break;
                case 0x18F21317:
                    iACCChargKWH2 = (float)((msg.data[0] << 24) + (msg.data[1] << 16) + (msg.data[2] << 8) + msg.data[3]) / 100;
                    break;
                case 0x18F21321:
                    Volt2 = (float)((msg.data[0] << 8) + msg.data[1]) / 100;
                    Cur2 = (float)(((msg.data[2] << 8) + msg.data[3]) - 4000) / 10;
                    AveCellvalue2 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    MaxDisCharge_Cur2 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21322:
                    MaxCellvalue2 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    MaxCellNo2 = msg.data[2];
                    MinCellvalue2 = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                    MinCellNo2 = msg.data[5];
                    MaxCharge_Cur2 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21323:
                    MaxTempvalue2 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    MaxTempNo2 = msg.data[2];
                    MinTempvalue2 = (float)(((msg.data[3] << 8) + msg.data[4]) - 400) / 10;
                    MinTempNo2 = msg.data[5];
                    SOC2 = msg.data[7];
                    SOH2 = msg.data[6];
                    break;
                case 0x18F21324:
                    MOD2_ComErr_Delaytime = 60;
                    MOD2_ComErr = 0;
                    CellVoltCutH2 = (byte)((msg.data[0] & 1)); CellVoltCutL2 = (byte)((msg.data[0] & 2) >> 1); VoltCutH2 = (byte)((msg.data[0] & 4) >> 2); VoltCutL2 = (byte)((msg.data[0] & 8) >> 3);
                    TempCutH2 = (byte)((msg.data[0] & 0x10) >> 4); TempCutL2 = (byte)((msg.data[0] & 0x20) >> 5); CurCutH2 = (byte)((msg.data[0] & 0x40) >> 6);
                    CellVoltAlarmH2 = (byte)((msg.data[1] & 1)); CellVoltAlarmL2 = (byte)((msg.data[1] & 2) >> 1); VoltAlarmH2 = (byte)((msg.data[1] & 4) >> 2); VoltAlarmL2 = (byte)((msg.data[1] & 8) >> 3);
                    TempAlarmH2 = (byte)((msg.data[1] & 0x10) >> 4); TempAlarmL2 = (byte)((msg.data[1] & 0x20) >> 5); CurAlarmH2 = (byte)((msg.data[1] & 0x40) >> 6);

                    DisCharge_MOS_state2 = (byte)((msg.data[2] & 1)); Charge_MOS_state2 = (byte)((msg.data[2] & 2) >> 1); iShort2 = (byte)((msg.data[2] & 4) >> 2); PwrDnState2 = (byte)((msg.data[2] & 8) >> 3);
                    MOSTempH2 = (byte)((msg.data[2] & 0x10) >> 4); FanJieProtect_Flag2 = (byte)((msg.data[2] & 0x40) >> 6); fBalancing_flag2 = (byte)((msg.data[2] & 0x80) >> 7);

                    fCurCutH_DG2 = (byte)((msg.data[3] & 1)); fCurCutH_CG2 = (byte)((msg.data[3] & 2) >> 1);
                    fCurAlarmH_DG2 = (byte)((msg.data[3] & 4) >> 2); fCurAlarmH_CG2 = (byte)((msg.data[3] & 8) >> 3);
                    fCellDifCutH2 = (byte)((msg.data[3] & 0x10) >> 4); fCellDifAlarmH2 = (byte)((msg.data[3] & 0x20) >> 5);
                    fTempDifCutH2 = (byte)((msg.data[3] & 0x40) >> 6); fTempDifAlarmH2 = (byte)((msg.data[3] & 0x80) >> 7);

                    finvalid_Cell2 = (byte)((msg.data[4] & 1)); finvalid_Temp2 = (byte)((msg.data[4] & 2) >> 1);
                    CurCtr_state2 = (byte)((msg.data[4] & 0x04) >> 2); ChgMOS_Err2 = (byte)((msg.data[4] & 0x10) >> 4); DisChgMOS_Err2 = (byte)((msg.data[4] & 0x20) >> 5);
                    break;
                // Module 3 cases, on IDs 0x18F214xx, decode the same way again.
                case 0x18F21411:  // mod3 电芯数据(0-3)
                    CellVolt3[0] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt3[1] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt3[2] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt3[3] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21412:  // mod3 电芯数据(4-7)
                    CellVolt3[4] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt3[5] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt3[6] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt3[7] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21413:  // mod3 电芯数据(8-11)
                    CellVolt3[8] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt3[9] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt3[10] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt3[11] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21414:  // mod3 电芯数据(12-15)
                    CellVolt3[12] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt3[13] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt3[14] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt3[15] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F21415:  // mod3 温度数据(0-3)
                    Temp3[0] = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    Temp3[1] = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    Temp3[2] = (float)(((msg.data[4] << 8) + msg.data[5]) - 400) / 10;
                    Temp3[3] = (float)(((msg.data[6] << 8) + msg.data[7]) - 400) / 10;
                    break;
                case 0x18F21416:  // mod3
                    MOSTemp3 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    BoardTemp3 = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                    DG_CG_Cycle3 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    break;
                case 0x18F21417:
                    iACCChargKWH3 = (float)((msg.data[0] << 24) + (msg.data[1] << 16) + (msg.data[2] << 8) + msg.data[3]) / 100;
                    break;
                case 0x18F21421:
                    Volt3 = (float)((msg.data[0] << 8) + msg.data[1]) / 100;
                    Cur3 = (float)(((msg.data[2] << 8) + msg.data[3]) - 4000) / 10;
                    AveCellvalue3 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    MaxDisCharge_Cur3 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21422:
                    MaxCellvalue3 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    MaxCellNo3 = msg.data[2];
                    MinCellvalue3 = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                    MinCellNo3 = msg.data[5];
                    MaxCharge_Cur3 = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
                    break;
                case 0x18F21423:
                    MaxTempvalue3 = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                    MaxTempNo3 = msg.data[2];
                    MinTempvalue3 = (float)(((msg.data[3] << 8) + msg.data[4]) - 400) / 10;
                    MinTempNo3 = msg.data[5];
                    SOC3 = msg.data[7];
                    SOH3 = msg.data[6];
                    break;
                case 0x18F21424:
                    MOD3_ComErr_Delaytime = 60;
                    MOD3_ComErr = 0;
                    CellVoltCutH3 = (byte)((msg.data[0] & 1)); CellVoltCutL3 = (byte)((msg.data[0] & 2) >> 1); VoltCutH3 = (byte)((msg.data[0] & 4) >> 2); VoltCutL3 = (byte)((msg.data[0] & 8) >> 3);
                    TempCutH3 = (byte)((msg.data[0] & 0x10) >> 4); TempCutL3 = (byte)((msg.data[0] & 0x20) >> 5); CurCutH3 = (byte)((msg.data[0] & 0x40) >> 6);
                    CellVoltAlarmH3 = (byte)((msg.data[1] & 1)); CellVoltAlarmL3 = (byte)((msg.data[1] & 2) >> 1); VoltAlarmH3 = (byte)((msg.data[1] & 4) >> 2); VoltAlarmL3 = (byte)((msg.data[1] & 8) >> 3);
                    TempAlarmH3 = (byte)((msg.data[1] & 0x10) >> 4); TempAlarmL3 = (byte)((msg.data[1] & 0x20) >> 5); CurAlarmH3 = (byte)((msg.data[1] & 0x40) >> 6);

                    DisCharge_MOS_state3 = (byte)((msg.data[2] & 1)); Charge_MOS_state3 = (byte)((msg.data[2] & 2) >> 1); iShort3 = (byte)((msg.data[2] & 4) >> 2); PwrDnState3 = (byte)((msg.data[2] & 8) >> 3);
                    MOSTempH3 = (byte)((msg.data[2] & 0x10) >> 4); FanJieProtect_Flag3 = (byte)((msg.data[2] & 0x40) >> 6); fBalancing_flag3 = (byte)((msg.data[2] & 0x80) >> 7);

                    fCurCutH_DG3 = (byte)((msg.data[3] & 1)); fCurCutH_CG3 = (byte)((msg.data[3] & 2) >> 1);
                    fCurAlarmH_DG3 = (byte)((msg.data[3] & 4) >> 2); fCurAlarmH_CG3 = (byte)((msg.data[3] & 8) >> 3);
                    fCellDifCutH3 = (byte)((msg.data[3] & 0x10) >> 4); fCellDifAlarmH3 = (byte)((msg.data[3] & 0x20) >> 5);
                    fTempDifCutH3 = (byte)((msg.data[3] & 0x40) >> 6); fTempDifAlarmH3 = (byte)((msg.data[3] & 0x80) >> 7);

                    finvalid_Cell3 = (byte)((msg.data[4] & 1)); finvalid_Temp3 = (byte)((msg.data[4] & 2) >> 1);
                    CurCtr_state3 = (byte)((msg.data[4] & 0x04) >> 2); ChgMOS_Err3 = (byte)((msg.data[4] & 0x10) >> 4); DisChgMOS_Err3 = (byte)((msg.data[4] & 0x20) >> 5);
                    break;
                // Configuration frames 0x18F20000-0x18F2002B each write the frame ID to the
                // console and then store raw values. Unless a case shows otherwise, each carries
                // four 16-bit big-endian words. Example: bytes 0x0E 0x10 give 3600 for
                // CellVolt_CutH.
                case 0x18F20000:
                    Console.WriteLine(msg.ID);
                    CellVolt_CutH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt_CutL = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt_SevereH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt_SevereL = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20001:
                    Console.WriteLine(msg.ID);
                    CellVolt_AlarmH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt_AlarmL = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Volt_CutH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Volt_CutL = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20002:
                    Console.WriteLine(msg.ID);
                    Volt_SevereH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Volt_SevereL = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Volt_AlarmH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Volt_AlarmL = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20003:
                    Console.WriteLine(msg.ID);
                    Temp_CutH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_CutL = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Temp_SevereH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Temp_SevereL = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20004:
                    Console.WriteLine(msg.ID);
                    Temp_AlarmH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_AlarmL = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Cur_CutH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Cur_SevereH = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20005:
                    Console.WriteLine(msg.ID);
                    Cur_AlarmH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    // Cur_AlarmH ends the limit block, and the recover values begin in the same
                    // frame.
                    CellVolt_CutH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt_CutL_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt_SevereH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20006:
                    Console.WriteLine(msg.ID);
                    CellVolt_SevereL_recover = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellVolt_AlarmH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt_AlarmL_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Volt_CutH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20007:
                    Console.WriteLine(msg.ID);
                    Volt_CutL_recover = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Volt_SevereH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Volt_SevereL_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Volt_AlarmH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20008:
                    Console.WriteLine(msg.ID);
                    Volt_AlarmL_recover = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_CutH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Temp_CutL_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Temp_SevereH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20009:
                    Console.WriteLine(msg.ID);
                    Temp_SevereL_recover = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_AlarmH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Temp_AlarmL_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Cur_CutH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000A:
                    Console.WriteLine(msg.ID);
                    Cur_SevereH_recover = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Cur_AlarmH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellVolt_L_PWRD = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellVolt_L_PWRD_time = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000B:
                    Console.WriteLine(msg.ID);
                    // Calibration frames 0x18F2000B-0x18F20016 pack the cell-voltage,
                    // discharge-current and charge-current C and J words back to back. A group
                    // boundary can therefore fall mid-frame: 0x18F2000C ends the cell C words and
                    // 0x18F2000E starts the discharge C words.
                    tCalCellVoltC0 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalCellVoltC1 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalCellVoltC2 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalCellVoltC3 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000C:
                    Console.WriteLine(msg.ID);
                    tCalCellVoltC4 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalCellVoltC5 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalCellVoltC6 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalCellVoltJ0 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000D:
                    Console.WriteLine(msg.ID);
                    tCalCellVoltJ1 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalCellVoltJ2 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalCellVoltJ3 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalCellVoltJ4 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000E:
                    Console.WriteLine(msg.ID);
                    tCalCellVoltJ5 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalCellVoltJ6 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalDisChagCurC0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalDisChagCurC1 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2000F:
                    Console.WriteLine(msg.ID);
                    tCalDisChagCurC2 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalDisChagCurC3 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalDisChagCurC4 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalDisChagCurC5 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20010:
                    Console.WriteLine(msg.ID);
                    tCalDisChagCurC6 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalDisChagCurC7 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalDisChagCurJ0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalDisChagCurJ1 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20011:
                    Console.WriteLine(msg.ID);
                    tCalDisChagCurJ2 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalDisChagCurJ3 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalDisChagCurJ4 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalDisChagCurJ5 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20012:
                    Console.WriteLine(msg.ID);
                    tCalDisChagCurJ6 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalDisChagCurJ7 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalChagCurC0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalChagCurC1 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20013:
                    Console.WriteLine(msg.ID);
                    tCalChagCurC2 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalChagCurC3 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalChagCurC4 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalChagCurC5 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20014:
                    Console.WriteLine(msg.ID);
                    tCalChagCurC6 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalChagCurC7 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalChagCurJ0 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalChagCurJ1 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20015:
                    Console.WriteLine(msg.ID);
                    tCalChagCurJ2 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalChagCurJ3 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    tCalChagCurJ4 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    tCalChagCurJ5 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20016:
                    Console.WriteLine(msg.ID);
                    tCalChagCurJ6 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    tCalChagCurJ7 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    SoftwareNo = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    HardwareNo = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20017:
                    Console.WriteLine(msg.ID);
                    // Each byte is cast to UInt32 before shifting, so both serial numbers are
                    // formed as unsigned 32-bit values.
                    CalCellSerialNo = ((UInt32)(msg.data[0]) << 24) + ((UInt32)msg.data[1] << 16) + ((UInt32)msg.data[2] << 8) + msg.data[3];
                    CalCurSerialNo = ((UInt32)msg.data[4] << 24) + ((UInt32)msg.data[5] << 16) + ((UInt32)msg.data[6] << 8) + msg.data[7];
                    break;
                case 0x18F20018:
                    Console.WriteLine(msg.ID);
                    // Same unsigned big-endian assembly as the serial numbers.
                    APPdate = ((UInt32)msg.data[0] << 24) + ((UInt32)msg.data[1] << 16) + ((UInt32)msg.data[2] << 8) + msg.data[3];
                    Bootdate = ((UInt32)msg.data[4] << 24) + ((UInt32)msg.data[5] << 16) + ((UInt32)msg.data[6] << 8) + msg.data[7];
                    break;
                case 0x18F2001A:
                    Console.WriteLine(msg.ID);
                    Charge_Volt_limit = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Charge_Cur_limit = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    DisCharge_Cur_limit = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Cell_Num = msg.data[6];
                    Temp_Num = msg.data[7];
                    break;
                case 0x18F2001B:
                    Console.WriteLine(msg.ID);
                    // Four single bytes, then two big-endian words in data[4..7].
                    iShort_count = msg.data[0]; 
                    Module_Ah = msg.data[1]; 
                    Module_KWH = msg.data[2]; 
                    iProtect_Setcount = msg.data[3];
                    CurCtr_time = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CurCtr_start_value = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2001C:
                    Console.WriteLine(msg.ID);
                    CurCtr_end_value = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    iProtect_recover_time = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    SOC_CellValue_H = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    SOC_CellValue_L = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2001D:
                    Console.WriteLine(msg.ID);
                    NotWork_PwrDown_Time = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    // The high byte comes from data[7] and the low byte from data[2]; the three
                    // words in this frame do not take adjacent byte pairs in order.
                    Function_work_flag_Value = (UInt16)((msg.data[7] << 8) + msg.data[2]);
                    ForceChargeEnd_SOC = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                    ForceChargeStart_CellVolt = (UInt16)((msg.data[5] << 8) + msg.data[6]);
                    break;
                case 0x18F2001E:
                    Console.WriteLine(msg.ID);
                    // data[0..3] are skipped; only the last two words are stored.
                    MOSTemp_CutH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    MOSTemp_CutH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2001F:
                    Console.WriteLine(msg.ID);
                    Temp_Rate_lev0 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_Rate_lev5 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Temp_Rate_lev10 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Temp_Rate_lev50 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20020:
                    Console.WriteLine(msg.ID);
                    Temp_Rate_lev55 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Temp_Rate_lev65 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    // The rate tables switch to single bytes here; data[4..7] hold the first four
                    // discharge rates.
                    Dischar_Rate_Temp0 = msg.data[4];
                    Dischar_Rate_Temp1 = msg.data[5];
                    Dischar_Rate_Temp2 = msg.data[6];
                    Dischar_Rate_Temp3 = msg.data[7];
                    break;
                case 0x18F20021:
                    Console.WriteLine(msg.ID);
                    Dischar_Rate_Temp4 = msg.data[0];
                    Dischar_Rate_Temp5 = msg.data[1];
                    Dischar_Rate_Temp6 = msg.data[2];
                    Char_Rate_Temp0 = msg.data[3];
                    Char_Rate_Temp1 = msg.data[4];
                    Char_Rate_Temp2 = msg.data[5];
                    Char_Rate_Temp3 = msg.data[6];
                    Char_Rate_Temp4 = msg.data[7];
                    break;
                case 0x18F20022:
                    Console.WriteLine(msg.ID);
                    Char_Rate_Temp5 = msg.data[0];
                    Char_Rate_Temp6 = msg.data[1];
                    // The SOC breakpoints start at data[2] of this frame and continue into
                    // 0x18F20023.
                    Soc_Rate_lev0_Value = msg.data[2];
                    Soc_Rate_lev10_Value = msg.data[3];
                    Soc_Rate_lev20_Value = msg.data[4];
                    Soc_Rate_lev30_Value = msg.data[5];
                    Soc_Rate_lev70_Value = msg.data[6];
                    Soc_Rate_lev80_Value = msg.data[7];
                    break;
                case 0x18F20023:
                    Console.WriteLine(msg.ID);
                    Soc_Rate_lev90_Value = msg.data[0];
                    Soc_Rate_lev100_Value = msg.data[1];
                    Dischar_Rate_Soc0_Value = msg.data[2];
                    Dischar_Rate_Soc1_Value = msg.data[3];
                    Dischar_Rate_Soc2_Value = msg.data[4];
                    Dischar_Rate_Soc3_Value = msg.data[5];
                    Dischar_Rate_Soc4_Value = msg.data[6];
                    Dischar_Rate_Soc5_Value = msg.data[7];
                    break;
                case 0x18F20024:
                    Console.WriteLine(msg.ID);
                    Dischar_Rate_Soc6_Value = msg.data[0];
                    Dischar_Rate_Soc7_Value = msg.data[1];
                    Dischar_Rate_Soc8_Value = msg.data[2];
                    Char_Rate_Soc0_Value = msg.data[3];
                    Char_Rate_Soc1_Value = msg.data[4];
                    Char_Rate_Soc2_Value = msg.data[5];
                    Char_Rate_Soc3_Value = msg.data[6];
                    Char_Rate_Soc4_Value = msg.data[7];
                    break;
                case 0x18F20025:
                    Console.WriteLine(msg.ID);
                    Char_Rate_Soc5_Value = msg.data[0];
                    Char_Rate_Soc6_Value = msg.data[1];
                    Char_Rate_Soc7_Value = msg.data[2];
                    Char_Rate_Soc8_Value = msg.data[3];
                    // Char_Rate_Soc5-8 fill data[0..3], and the cell-difference thresholds then
                    // return to 16-bit words.
                    CellDif_CutH = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellDif_SevereH = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20026:
                    Console.WriteLine(msg.ID);
                    CellDif_AlarmH = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    CellDif_CutH_recover = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    CellDif_SevereH_recover = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    CellDif_AlarmH_recover = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20027:
                    Console.WriteLine(msg.ID);
                    // Six single-byte temperature-difference thresholds come first, then one
                    // balancing word in data[6..7].
                    TempDif_CutH = msg.data[0];
                    TempDif_SevereH = msg.data[1];
                    TempDif_AlarmH = msg.data[2];
                    TempDif_CutH_recover = msg.data[3];
                    TempDif_SevereH_recover = msg.data[4];
                    TempDif_AlarmH_recover = msg.data[5];
                    BalancingStart_CellDifValue = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F20028:
                    Console.WriteLine(msg.ID);
                    BalancingStart_CellValue = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Cell_Type = msg.data[2];
                    break;
                case 0x18F20029:
                    Console.WriteLine(msg.ID);
                    InvalidCell_H = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    InvalidCell_L = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    InvalidTemp_H = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    InvalidTemp_L = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2002A:
                    Console.WriteLine(msg.ID);
                    Cell_Rate_lev0 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    Cell_Rate_lev1 = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                    Cell_Rate_lev2 = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                    Cell_Rate_lev3 = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    break;
                case 0x18F2002B:
                    Console.WriteLine(msg.ID);
                    Cell_Rate_lev4 = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    // The six Char_Rate_Cell bytes fill data[2..7] after the last Cell_Rate word.
                    Char_Rate_Cell[0] = msg.data[2];
                    Char_Rate_Cell[1] = msg.data[3];
                    Char_Rate_Cell[2] = msg.data[4];
                    Char_Rate_Cell[3] = msg.data[5];
                    Char_Rate_Cell[4] = msg.data[6];
                    Char_Rate_Cell[5] = msg.data[7];
                    break;
                case 0x18F20100:
                    Console.WriteLine(msg.ID);
                    // ID0 and ID1 are each assembled low byte first, and ID1 becomes the upper 32
                    // bits of Battery_ID.
                    UInt32 ID0 = ((UInt32)(msg.data[3]) << 24) + ((UInt32)msg.data[2] << 16) + ((UInt32)msg.data[1] << 8) + msg.data[0];
                    UInt32 ID1 = ((UInt32)(msg.data[7]) << 24) + ((UInt32)msg.data[6] << 16) + ((UInt32)msg.data[5] << 8) + msg.data[4];
                    Battery_ID = ((UInt64)(ID1) << 32) + ID0;
                    break;
                case 0x18F20200:
                    // The count frame stores the count twice and sets ErrNumGgv_init_flag to 1.
                    // The flag stays 1 until an entry frame 0x18F20201 clears it, so 1 means a
                    // count has arrived since the last entry.
                    ErrNum_count = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                    ErrNum_count_save = ErrNum_count;
                    ErrNumGgv_init_flag = 1;
                    break;
                case 0x18F20201:
                    // The flag is cleared before the entry is decoded; the time bytes and Err_Num
                    // come first in the frame, and ErrNum_No last.
                    ErrNumGgv_init_flag = 0;
                    ErrNum_No = (UInt16)((msg.data[6] << 8) + msg.data[7]);
                    Err_year = msg.data[0];
                    Err_month = msg.data[1];
                    Err_day = msg.data[2];
                    Err_hour = msg.data[3];
                    Err_minute = msg.data[4];
                    Err_Num = msg.data[5];
                    break;
                case 0x18F20202:
                    // Six clock bytes in data[0..5], each stored as sent.
                    Real_year = msg.data[0];
                    Real_month = msg.data[1];
                    Real_day = msg.data[2];
                    Real_hour = msg.data[3];
                    Real_minute = msg.data[4];
                    Real_second = msg.data[5];
                    break;
            }

            // Slot X is checked after the switch on every message, so it also sees IDs the switch
            // has already handled. Each base has ModuleX_No added before the comparison. With
            // ModuleX_No = 0x100, 0x18F21011 + 0x100 = 0x18F21111, module 0's first cell frame, so
            // X mirrors module 0.
            if (msg.ID == 0x18F21011 + ModuleX_No)  // modX 电芯数据(0-3)
            {
                CellVoltX[0] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                CellVoltX[1] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                CellVoltX[2] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                CellVoltX[3] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
            }
            else if (msg.ID == 0x18F21012 + ModuleX_No)  // modX 电芯数据(4-7)
            {
                CellVoltX[4] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                CellVoltX[5] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                CellVoltX[6] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                CellVoltX[7] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
            }
            else if (msg.ID == 0x18F21013 + ModuleX_No)  // modX 电芯数据(8-11)
            {
                CellVoltX[8] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                CellVoltX[9] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                CellVoltX[10] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                CellVoltX[11] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
            }
            else if (msg.ID == 0x18F21014 + ModuleX_No)  // modX 电芯数据(12-15)
            {
                CellVoltX[12] = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                CellVoltX[13] = (UInt16)((msg.data[2] << 8) + msg.data[3]);
                CellVoltX[14] = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                CellVoltX[15] = (UInt16)((msg.data[6] << 8) + msg.data[7]);
            }
            else if (msg.ID == 0x18F21015 + ModuleX_No)  // modX 温度数据(0-3)
            {
                TempX[0] = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                TempX[1] = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                TempX[2] = (float)(((msg.data[4] << 8) + msg.data[5]) - 400) / 10;
                TempX[3] = (float)(((msg.data[6] << 8) + msg.data[7]) - 400) / 10;
            }
            else if (msg.ID == 0x18F21016 + ModuleX_No)  // modX
            {
                MOSTempX = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                BoardTempX = (float)(((msg.data[2] << 8) + msg.data[3]) - 400) / 10;
                DG_CG_CycleX = (UInt16)((msg.data[4] << 8) + msg.data[5]);
            }
            else if (msg.ID == 0x18F21017 + ModuleX_No)  // modX
            {
                // Same 32-bit big-endian assembly and division by 100 as the fixed module frames.
                iACCChargKWHX = (float)((msg.data[0] << 24) + (msg.data[1] << 16) + (msg.data[2] << 8) + msg.data[3]) / 100;
            }
            else if (msg.ID == 0x18F21021 + ModuleX_No)  // modX
            {
                // Same scaling as the fixed modules: voltage divided by 100, current offset by
                // 4000 and then divided by 10.
                VoltX = (float)((msg.data[0] << 8) + msg.data[1]) / 100;
                CurX = (float)(((msg.data[2] << 8) + msg.data[3]) - 4000) / 10;
                AveCellvalueX = (UInt16)((msg.data[4] << 8) + msg.data[5]);
                MaxDisCharge_CurX = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
            }
            else if (msg.ID == 0x18F21022 + ModuleX_No)  // modX
            {
                MaxCellvalueX = (UInt16)((msg.data[0] << 8) + msg.data[1]);
                MaxCellNoX = msg.data[2];
                MinCellvalueX = (UInt16)((msg.data[3] << 8) + msg.data[4]);
                MinCellNoX = msg.data[5];
                MaxCharge_CurX = (float)((msg.data[6] << 8) + msg.data[7]) / 10;
            }
            else if (msg.ID == 0x18F21023 + ModuleX_No)  //modX
            {
                MaxTempvalueX = (float)(((msg.data[0] << 8) + msg.data[1]) - 400) / 10;
                MaxTempNoX = msg.data[2];
                MinTempvalueX = (float)(((msg.data[3] << 8) + msg.data[4]) - 400) / 10;
                MinTempNoX = msg.data[5];
                SOHX = msg.data[6];
                SOCX = msg.data[7];
            }
            else if (msg.ID == 0x18F21024 + ModuleX_No)
            {
                // X's status frame refreshes MODX_ComErr and its delay, then rewrites every X flag
                // with module 1's bit layout, leaving bit 5 of data[2] unread.
                MODX_ComErr_Delaytime = 60;
                MODX_ComErr = 0;
                CellVoltCutHX = (byte)((msg.data[0] & 1)); CellVoltCutLX = (byte)((msg.data[0] & 2) >> 1); VoltCutHX = (byte)((msg.data[0] & 4) >> 2); VoltCutLX = (byte)((msg.data[0] & 8) >> 3);
                TempCutHX = (byte)((msg.data[0] & 0x10) >> 4); TempCutLX = (byte)((msg.data[0] & 0x20) >> 5); CurCutHX = (byte)((msg.data[0] & 0x40) >> 6);
                CellVoltAlarmHX = (byte)((msg.data[1] & 1)); CellVoltAlarmLX = (byte)((msg.data[1] & 2) >> 1); VoltAlarmHX = (byte)((msg.data[1] & 4) >> 2); VoltAlarmLX = (byte)((msg.data[1] & 8) >> 3);
                TempAlarmHX = (byte)((msg.data[1] & 0x10) >> 4); TempAlarmLX = (byte)((msg.data[1] & 0x20) >> 5); CurAlarmHX = (byte)((msg.data[1] & 0x40) >> 6);

                DisCharge_MOS_stateX = (byte)((msg.data[2] & 1)); Charge_MOS_stateX = (byte)((msg.data[2] & 2) >> 1); iShortX = (byte)((msg.data[2] & 4) >> 2); PwrDnStateX = (byte)((msg.data[2] & 8) >> 3);
                MOSTempHX = (byte)((msg.data[2] & 0x10) >> 4); FanJieProtect_FlagX = (byte)((msg.data[2] & 0x40) >> 6); fBalancing_flagX = (byte)((msg.data[2] & 0x80) >> 7);

                fCurCutH_DGX = (byte)((msg.data[3] & 1)); fCurCutH_CGX = (byte)((msg.data[3] & 2) >> 1);
                fCurAlarmH_DGX = (byte)((msg.data[3] & 4) >> 2); fCurAlarmH_CGX = (byte)((msg.data[3] & 8) >> 3);
                fCellDifCutHX = (byte)((msg.data[3] & 0x10) >> 4); fCellDifAlarmHX = (byte)((msg.data[3] & 0x20) >> 5);
                fTempDifCutHX = (byte)((msg.data[3] & 0x40) >> 6); fTempDifAlarmHX = (byte)((msg.data[3] & 0x80) >> 7);

                finvalid_CellX = (byte)((msg.data[4] & 1)); finvalid_TempX = (byte)((msg.data[4] & 2) >> 1);
                CurCtr_stateX = (byte)((msg.data[4] & 0x04) >> 2); ChgMOS_ErrX = (byte)((msg.data[4] & 0x10) >> 4); DisChgMOS_ErrX = (byte)((msg.data[4] & 0x20) >> 5);
            }
            // Gate for the 0x35x frames. With ProtocolChoose at General or Growatt, these IDs are
            // ignored entirely, raw byte copies included.
            if (ProtocolChoose == LUX || ProtocolChoose == GOODWE || ProtocolChoose == solis || ProtocolChoose == shouhang || ProtocolChoose == Dyness)
            {
              switch (msg.ID)
                {
                    // 0x351 is the only 0x35x frame that refreshes LUX_ComErr and its delay. Its
                    // three values are little-endian words divided by 10. Example: data[0] = 0x14
                    // and data[1] = 0x02 give 0x0214 = 532, which becomes 53.2. data[6..7] are
                    // copied but not decoded.
                    case 0x351:
                        LUX_ComErr_Delaytime = 60;
                        LUX_ComErr = 0;
                        LUX_351.byte0 = msg.data[0]; LUX_351.byte1 = msg.data[1]; LUX_351.byte2 = msg.data[2]; LUX_351.byte3 = msg.data[3];
                        LUX_351.byte4 = msg.data[4]; LUX_351.byte5 = msg.data[5]; LUX_351.byte6 = msg.data[6]; LUX_351.byte7 = msg.data[7];
                        LUX_Char_volt_recommand = (float)((msg.data[1] << 8) + msg.data[0]) / 10;
                        LUX_Max_char_current = (float)((msg.data[3] << 8) + msg.data[2]) / 10;
                        LUX_Max_dischar_current = (float)((msg.data[5] << 8) + msg.data[4]) / 10;
                        break;
                    case 0x355:
                        LUX_355.byte0 = msg.data[0]; LUX_355.byte1 = msg.data[1]; LUX_355.byte2 = msg.data[2]; LUX_355.byte3 = msg.data[3];
                        LUX_355.byte4 = msg.data[4]; LUX_355.byte5 = msg.data[5]; LUX_355.byte6 = msg.data[6]; LUX_355.byte7 = msg.data[7];
                        // SOC and SOH stay raw little-endian words; data[4..7] are only copied.
                        LUX_SOC = (UInt16)((msg.data[1] << 8) + msg.data[0]);
                        LUX_SOH = (UInt16)((msg.data[3] << 8) + msg.data[2]);
                        break;
                    case 0x356:
                        LUX_356.byte0 = msg.data[0]; LUX_356.byte1 = msg.data[1]; LUX_356.byte2 = msg.data[2]; LUX_356.byte3 = msg.data[3];
                        LUX_356.byte4 = msg.data[4]; LUX_356.byte5 = msg.data[5]; LUX_356.byte6 = msg.data[6]; LUX_356.byte7 = msg.data[7];
                        // Pack voltage is little-endian divided by 100. Example: data[0] = 0x14
                        // and data[1] = 0x15 give 0x1514 = 5396, which becomes 53.96.
                        LUX_Pack_volt = (float)((msg.data[1] << 8) + msg.data[0]) / 100;
                        LUX_Temp = (UInt16)((msg.data[3] << 8) + msg.data[2]);
                        // The current field is read as a 16-bit two's complement value. When the
                        // top bit is set, the magnitude is taken as 0x10000 minus the raw value
                        // and then negated. Example: raw 0xFFF6 gives 0x000A, so the current is
                        // -1.0. Raw 0x0064 takes the else branch and gives 10.0.
                        if ((LUX_Temp & 0x8000) == 0x8000)
                        {
                            LUX_Temp = (UInt16)(0x10000 - LUX_Temp);
                            LUX_Pack_cur = (0 - (float)LUX_Temp) / 10;
                        }
                        else
                        {
                            LUX_Pack_cur = (float)LUX_Temp / 10;
                        }
                        // LUX_Temp is reused as scratch for the temperature field, with the same
                        // sign rule as the current. Example: raw 0x00FA gives 25.0, and raw 0xFFEC
                        // gives -2.0.
                        LUX_Temp = (UInt16)((msg.data[5] << 8) + msg.data[4]);
                        if ((LUX_Temp & 0x8000) == 0x8000)
                        {
                            LUX_Temp = (UInt16)(0x10000 - LUX_Temp);
                            LUX_Cell_temp = (0 - (float)LUX_Temp) / 10;
                        }
                        else
                        {
                            LUX_Cell_temp = (float)LUX_Temp / 10;
                        }
                        break;
                    case 0x359:
                        LUX_359.byte0 = msg.data[0]; LUX_359.byte1 = msg.data[1]; LUX_359.byte2 = msg.data[2]; LUX_359.byte3 = msg.data[3];
                        LUX_359.byte4 = msg.data[4]; LUX_359.byte5 = msg.data[5]; LUX_359.byte6 = msg.data[6]; LUX_359.byte7 = msg.data[7];
                        // Flags from 0x359, each 0 or 1. data[0] bits 1, 2, 3, 4 and 7 are over
                        // voltage, under voltage, over temperature, under temperature and
                        // discharge over-current; data[2] uses the same positions for the high/low
                        // set. data[1] and data[3] each contribute bit 0 and bit 3. Example:
                        // data[0] = 0x82 sets LUX_Over_volt and LUX_Dischar_over_cur.
                        LUX_Over_volt = (byte)((msg.data[0] & 0x02) >> 1);
                        LUX_Under_volt = (byte)((msg.data[0] & 0x04) >> 2);
                        LUX_Over_temp = (byte)((msg.data[0] & 0x08) >> 3);
                        LUX_Under_temp = (byte)((msg.data[0] & 0x10) >> 4);
                        LUX_Dischar_over_cur = (byte)((msg.data[0] & 0x80) >> 7);
                        LUX_Char_over_cur = (byte)((msg.data[1] & 0x01));
                        LUX_Sys_error = (byte)((msg.data[1] & 0x08) >> 3);
                        LUX_High_volt = (byte)((msg.data[2] & 0x02) >> 1);
                        LUX_Low_volt = (byte)((msg.data[2] & 0x04) >> 2);
                        LUX_High_temp = (byte)((msg.data[2] & 0x08) >> 3);
                        LUX_Low_temp = (byte)((msg.data[2] & 0x10) >> 4);
                        LUX_Dischar_high_cur = (byte)((msg.data[2] & 0x80) >> 7);
                        LUX_Char_high_cur = (byte)((msg.data[3] & 0x01));
                        LUX_Internal_com_fail = (byte)((msg.data[3] & 0x08) >> 3);
                        // data[4] is stored whole; data[5..7] are only copied.
                        LUX_Mod_number = msg.data[4];
                        break;
                    case 0x35C:
                        LUX_35C.byte0 = msg.data[0]; LUX_35C.byte1 = msg.data[1]; LUX_35C.byte2 = msg.data[2]; LUX_35C.byte3 = msg.data[3];
                        LUX_35C.byte4 = msg.data[4]; LUX_35C.byte5 = msg.data[5]; LUX_35C.byte6 = msg.data[6]; LUX_35C.byte7 = msg.data[7];
                        // Only bits 4, 6 and 7 of data[0] are decoded. Example: 0xC0 sets both
                        // enable flags and leaves LUX_Forced_char at 0.
                        LUX_Forced_char = (byte)((msg.data[0] & 0x10) >> 4);
                        LUX_Dischar_enable = (byte)((msg.data[0] & 0x40) >> 6);
                        LUX_Char_enable = (byte)((msg.data[0] & 0x80) >> 7);
                        break;
                    case 0x35E:
                        // 0x35E, 0x370 and 0x35A are kept only as raw bytes in their Can_byte
                        // fields.
                        LUX_35E.byte0 = msg.data[0]; LUX_35E.byte1 = msg.data[1]; LUX_35E.byte2 = msg.data[2]; LUX_35E.byte3 = msg.data[3];
                        LUX_35E.byte4 = msg.data[4]; LUX_35E.byte5 = msg.data[5]; LUX_35E.byte6 = msg.data[6]; LUX_35E.byte7 = msg.data[7];
                        break;
                    case 0x370:
                        LUX_370.byte0 = msg.data[0]; LUX_370.byte1 = msg.data[1]; LUX_370.byte2 = msg.data[2]; LUX_370.byte3 = msg.data[3];
                        LUX_370.byte4 = msg.data[4]; LUX_370.byte5 = msg.data[5]; LUX_370.byte6 = msg.data[6]; LUX_370.byte7 = msg.data[7];
                        break;
                    case 0x35A:
                        LUX_35A.byte0 = msg.data[0]; LUX_35A.byte1 = msg.data[1]; LUX_35A.byte2 = msg.data[2]; LUX_35A.byte3 = msg.data[3];
                        LUX_35A.byte4 = msg.data[4]; LUX_35A.byte5 = msg.data[5]; LUX_35A.byte6 = msg.data[6]; LUX_35A.byte7 = msg.data[7];
                        break;
                    // 0x357, 0x358, 0x35B and 0x35D are matched and dropped without writing any
                    // field.
                    case 0x357:
                        break;
                    case 0x358:
                        break;
                    case 0x35B:
                        break;
                    case 0x35D:
                        break;


                }
            }
            // True on every return, so the result cannot tell a caller whether an ID was
            // recognised or ignored.
            return true;
        }
    }

}
