/*
 * Checks the decoding rules of the pack, charge-protocol and file helpers by feeding hand-built
 * inputs and comparing the fields that come out. DecodeRules drives VelteRel with CAN frames and
 * with one 88-byte serial record. ChecksumAndFileRules checks both CRC routines and the Intel HEX
 * readers on temporary files. ChargeProtocolJob feeds multi-frame transfers through NSDecodeMsg,
 * building its frames with DecodeRules.Frame. xUnit creates the class anew for each test, so each
 * test starts from a fresh decoder.
 */
using System;
using System.IO;
using System.Linq;
using HALCAN;
using ValbeVel;
using Xunit;

namespace BrireLio.Tests
{
    /// <summary>The frame layouts that VelteRel.DecodeMsg and DecodeMsgForUart rest on.</summary>
    public class DecodeRules
    {
        readonly VelteRel pack = new VelteRel();

        /// <summary>
        /// Internal so ChargeProtocolJob can build frames the same way; data fills msg.data from
        /// index 0, and DataLen is 8 whatever the argument's length.
        /// </summary>
        internal static CanMsg Frame(uint id, params byte[] data)
        {
            var msg = new CanMsg { ID = id, DataLen = 8 };
            data.CopyTo(msg.data, 0);
            return msg;
        }

        [Fact]
        public void ModuleFramesAreBigEndianWithTheirOffsetsAndScales()
        {
            // Cell voltages are big-endian pairs: 0x0C, 0xE4 is 0x0CE4 = 3300 mV.
            pack.DecodeMsg(Frame(0x18F21211, 0x0C, 0xE4, 0x0C, 0xE5, 0x0C, 0xE6, 0x0C, 0xE7));
            // Temperatures are big-endian with an offset of 400 and a scale of 0.1: 0x028A = 650
            // gives (650 - 400) / 10 = 25, 0x012C = 300 gives -10, 0 gives -40 and 0x0190 = 400
            // gives 0.
            pack.DecodeMsg(Frame(0x18F21215, 0x02, 0x8A, 0x01, 0x2C, 0x00, 0x00, 0x01, 0x90));
            // 0x14C8 = 5320 gives 53.2 V; current carries an offset of 4000, so 0x1036 = 4150
            // gives (4150 - 4000) / 10 = 15 A, and 0x03E8 = 1000 gives the 100 A discharge limit.
            pack.DecodeMsg(Frame(0x18F21221, 0x14, 0xC8, 0x10, 0x36, 0x0C, 0xE5, 0x03, 0xE8));
            // SOH and SOC are the last two raw bytes: 0x62 = 98, then 0x50 = 80.
            pack.DecodeMsg(Frame(0x18F21223, 0x02, 0x8A, 0x01, 0x02, 0x80, 0x02, 0x62, 0x50));
            // Set just before the last frame, so the zero asserted below shows that decoding
            // clears the flag.
            pack.MOD1_ComErr = 1;
            // The alarm, cut-off, MOS and balancing flags asserted below are packed into these
            // bytes.
            pack.DecodeMsg(Frame(0x18F21224, 0x41, 0x02, 0x82, 0x00, 0x00, 0x00, 0x00, 0x00));

            Assert.Equal(new ushort[] { 3300, 3301, 3302, 3303 }, pack.CellVolt1.Take(4));
            Assert.Equal(new[] { 25f, -10f, -40f, 0f }, pack.Temp1);
            Assert.Equal(53.2f, pack.Volt1);
            Assert.Equal(15f, pack.Cur1);
            Assert.Equal(100f, pack.MaxDisCharge_Cur1);
            Assert.Equal(98, pack.SOH1);
            Assert.Equal(80, pack.SOC1);
            Assert.Equal(0, pack.MOD1_ComErr);
            Assert.Equal(1, pack.CellVoltCutH1);
            Assert.Equal(1, pack.CurCutH1);
            Assert.Equal(1, pack.CellVoltAlarmL1);
            Assert.Equal(0, pack.DisCharge_MOS_state1);
            Assert.Equal(1, pack.Charge_MOS_state1);
            Assert.Equal(1, pack.fBalancing_flag1);
            // Module 1 frames leave module 0's cells untouched.
            Assert.Equal(0, pack.CellVolt0[0]);
        }

        [Fact]
        public void ModuleXFollowsModuleXNoAddedToTheBaseId()
        {
            // ModuleX_No is added to the base ID, so 0x100 makes module X share 0x18F21111 with
            // module 0, and one frame fills both.
            pack.ModuleX_No = 0x100;
            pack.DecodeMsg(Frame(0x18F21111, 0x0C, 0xE4));
            Assert.Equal(3300, pack.CellVolt0[0]);
            Assert.Equal(3300, pack.CellVoltX[0]);

            // With 0x500, module X moves to 0x18F21511: 0x0D48 = 3400 reaches only CellVoltX, and
            // 0x0C80 = 3200 reaches only CellVolt0.
            pack.ModuleX_No = 0x500;
            pack.DecodeMsg(Frame(0x18F21511, 0x0D, 0x48));
            pack.DecodeMsg(Frame(0x18F21111, 0x0C, 0x80));
            Assert.Equal(3400, pack.CellVoltX[0]);
            Assert.Equal(3200, pack.CellVolt0[0]);
        }

        [Fact]
        public void SettingsAreRawAndTheBatteryIdIsLittleEndian()
        {
            // Thresholds stay raw in mV, with no offset or scale: 0x0FA0 = 4000, 0x0A28 = 2600,
            // 0x0E74 = 3700, 0x0BB8 = 3000.
            pack.DecodeMsg(Frame(0x18F20000, 0x0F, 0xA0, 0x0A, 0x28, 0x0E, 0x74, 0x0B, 0xB8));
            // These eight bytes are read little-endian into one 64-bit ID, byte 0 lowest, giving
            // 0x8000000200000001.
            pack.DecodeMsg(Frame(0x18F20100, 0x01, 0x00, 0x00, 0x00, 0x02, 0x00, 0x00, 0x80));
            Assert.Equal(4000, pack.CellVolt_CutH);
            Assert.Equal(2600, pack.CellVolt_CutL);
            Assert.Equal(3700, pack.CellVolt_SevereH);
            Assert.Equal(3000, pack.CellVolt_SevereL);
            Assert.Equal(0x8000000200000001UL, pack.Battery_ID);
        }

        [Fact]
        public void InverterFramesAreDecodedOnlyUnderAnInverterProtocol()
        {
            CanMsg f351 = Frame(0x351, 0x2C, 0x02, 0xE8, 0x03, 0xD0, 0x07);
            CanMsg f356 = Frame(0x356, 0xC8, 0x14, 0x64, 0x00, 0xEC, 0xFF);
            // Under General, both inverter frames are ignored and the fields keep their zero
            // defaults.
            pack.ProtocolChoose = pack.General;
            pack.DecodeMsg(f351);
            pack.DecodeMsg(f356);
            Assert.Equal(0, pack.LUX_351.byte0);
            Assert.Equal(0f, pack.LUX_Pack_volt);

            pack.ProtocolChoose = pack.LUX;
            pack.LUX_ComErr = 1;
            pack.DecodeMsg(f351);
            pack.DecodeMsg(f356);
            Assert.Equal(0x2C, pack.LUX_351.byte0);
            Assert.Equal(0x07, pack.LUX_351.byte5);
            Assert.Equal(0, pack.LUX_ComErr);
            // Inverter pairs are little-endian with scale 0.1: 0x022C = 556 gives 55.6 V, and
            // 0x03E8 and 0x07D0 give 100 and 200 A.
            Assert.Equal(55.6f, pack.LUX_Char_volt_recommand);
            Assert.Equal(100f, pack.LUX_Max_char_current);
            Assert.Equal(200f, pack.LUX_Max_dischar_current);
            Assert.Equal(53.2f, pack.LUX_Pack_volt);
            Assert.Equal(10f, pack.LUX_Pack_cur);
            // 0xFFEC read as signed is -20, giving -2.
            Assert.Equal(-2f, pack.LUX_Cell_temp);
        }

        [Fact]
        public void SerialRecordPutsSocBeforeSohAndMosStatesInByte84()
        {
            var record = new byte[88];
            record[2] = 4;
            record[6] = 0x0C; record[7] = 0xE4;
            record[38] = 0x02; record[39] = 0x8A;
            record[46] = 0x14; record[47] = 0xC8;
            record[48] = 0x0F; record[49] = 0x3C;
            // Here SOC comes before SOH, the reverse of the CAN frame.
            record[50] = 80; record[51] = 99;
            // 0x08 in byte 84 decodes to discharge MOS 0 and charge MOS 1.
            record[84] = 0x08;
            pack.MODU_ComErr = 1;
            // The record is accepted although its header, trailer and CRC bytes are all zero.
            Assert.True(pack.DecodeMsgForUart(record));
            Assert.Equal(4, pack.Module_No_U);
            Assert.Equal(3300, pack.CellVoltU[0]);
            Assert.Equal(25f, pack.TempU[0]);
            Assert.Equal(53.2f, pack.VoltU);
            Assert.Equal(-10f, pack.CurU);
            Assert.Equal(80, pack.SOCU);
            Assert.Equal(99, pack.SOHU);
            Assert.Equal(0, pack.DisCharge_MOS_stateU);
            Assert.Equal(1, pack.Charge_MOS_stateU);
            Assert.Equal(0, pack.MODU_ComErr);
        }
    }

    public class ChecksumAndFileRules
    {
        /// <summary>
        /// The standard check string, whose CRC-16/XMODEM value is 0x31C3.
        /// </summary>
        static readonly byte[] Check = System.Text.Encoding.ASCII.GetBytes("123456789");

        [Fact]
        public void BothCrcRoutinesAreCrc16Xmodem()
        {
            Assert.Equal(0x31C3, UartBoot.get_CRC16_C(Check, 9));
            Assert.Equal(0x31C3, new Form1().get_CRC16_C_ForUart(Check, 9));
            // A length of 0 returns the initial value, 0.
            Assert.Equal(0, UartBoot.get_CRC16_C(Check, 0));
        }

        [Fact]
        public void ConvertHexTurnsDigitPairsIntoCharactersAndOddLengthIntoNothing()
        {
            // Each hex digit pair becomes one character; odd-length input gives an empty string
            // rather than a partial one.
            Assert.Equal("ABC", HexToString.ConvertHex("414243"));
            Assert.Equal("", HexToString.ConvertHex("414"));
        }

        [Fact]
        public void GetAddressGivesTheFirstDataRecordsAddress()
        {
            string hex = Path.GetTempFileName();
            // The type-04 record is skipped; the expected result is "0020", the 16-byte record's
            // address, not the 0010 of the 4-byte record.
            File.WriteAllLines(hex, new[] { ":020000040800F2", ":0400100010111213A6", ":10002000202122232425262728292A2B2C2D2E2F78" });
            Assert.Equal("0020", new HexToBin().getAddress(hex));

            File.WriteAllLines(hex, new[] { ":020000040800F2", ":00000001FF" });
            Assert.Null(new HexToBin().getAddress(hex));
        }

        [Fact]
        public void GetHexTakesEveryDataRecordAndNoAddressRecord()
        {
            string hex = Path.GetTempFileName();
            // Only type-00 payloads are concatenated: 4 bytes 00 to 03 and 32 bytes 04 to 23 give
            // bytes 0 to 35.
            File.WriteAllLines(hex, new[]
            {
                ":020000040800F2",
                ":0400000000010203F6",
                ":200004000405060708090A0B0C0D0E0F101112131415161718191A1B1C1D1E1F202122236C",
                ":00000001FF",
            });
            Assert.Equal(Enumerable.Range(0, 36).Select(i => (byte)i), new HexToBin().getHex(hex));
        }
    }

    public class ChargeProtocolJob
    {
        readonly NSChargeProtocol.NSChargeProtocol decoder = new NSChargeProtocol.NSChargeProtocol();

        bool Feed(uint id, params byte[] data)
        {
            return decoder.NSDecodeMsg(DecodeRules.Frame(id, data));
        }

        /// <summary>Feeds a transfer: header, then data frames with the given sequence numbers.</summary>
        bool[] Transfer(byte size, byte pgn, params byte[] sequence)
        {
            // A J1939 request to send (control byte 0x10): byte 1 is the size, byte 3 the packet
            // count, always 7 here, and bytes 5 to 7 the PGN, so pgn 0x02 gives 0x000200.
            var done = new[] { Feed(0x1CEC56F4, 0x10, size, 0x00, 0x07, 0xFF, 0x00, pgn, 0x00) };
            return done.Concat(sequence.Select(n => Feed(0x1CEB56F4, n, 1, 2, 3, 4, 5, 6, 7))).ToArray();
        }

        [Fact]
        public void CompleteBrmTransferIsLoggedAndReturnsTrue()
        {
            // The real writer is restored in finally, so a failure does not leave later tests
            // writing into the StringWriter.
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            bool[] done;
            try
            {
                // 0x31 = 49 bytes fill exactly seven 7-byte frames, so only the seventh returns
                // true.
                done = Transfer(0x31, 0x02, 1, 2, 3, 4, 5, 6, 7);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal(new[] { false, false, false, false, false, false, false, true }, done);
            Assert.EndsWith("BRM2015", log.ToString().Trim());
        }

        [Fact]
        public void SingleFrameAnd2011AndParameterTransfersComplete()
        {
            Assert.True(Feed(0x182756F4, 0x10, 0x27));
            // 0x29 = 41 bytes complete on the sixth frame, so completion follows the size, not the
            // announced 7 packets.
            Assert.Equal(new[] { false, false, false, false, false, false, true }, Transfer(0x29, 0x02, 1, 2, 3, 4, 5, 6));
            Assert.Equal(new[] { false, false, true }, Transfer(0x0D, 0x06, 1, 2));
            // After completion, a further data frame completes nothing.
            Assert.False(Feed(0x1CEB56F4, 3, 1, 2, 3, 4, 5, 6, 7));
        }

        [Fact]
        public void SequenceGapAbandonsTheTransfer()
        {
            // A skipped or repeated sequence number never completes the transfer.
            Assert.DoesNotContain(true, Transfer(0x31, 0x02, 1, 3, 4, 5, 6, 7, 8));
            Assert.DoesNotContain(true, Transfer(0x31, 0x02, 1, 2, 2, 3, 4, 5, 6));
            // A new header starts afresh after the failed transfers.
            Assert.Contains(true, Transfer(0x31, 0x02, 1, 2, 3, 4, 5, 6, 7));
        }
    }
}
