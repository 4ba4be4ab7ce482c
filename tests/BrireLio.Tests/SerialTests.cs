/*
 * Drives the program's serial features through a socat pseudo-terminal, with the test playing the
 * device at the far end. SerialModuleUJob opens the main window's port, checks the one-second
 * request frames, and answers with 88-byte module records whose CRC decides whether they are
 * shown. UartBootJob opens the bootloader window, and Device answers its link request, header and
 * 519-byte blocks, collecting them in Headers and Blocks so the tests can compare them with the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BrireLio.Tests
{
    public class SerialModuleUJob : MainWindowTest
    {
        // Made before the main window, so that Form1_Load lists the port.
        readonly Pty pty = new Pty();

        /// <summary>
        /// Module 3's record: 0xFA 0x80 header, cell 1 big-endian in bytes 6 and 7, SOC and SOH in
        /// bytes 50 and 51, 0xED trailer. The CRC over bytes 0 to 84 goes big-endian into 85 and
        /// 86; adding one breaks the check without touching the data.
        /// </summary>
        byte[] Record(ushort cell1, bool goodCrc)
        {
            var frame = new byte[88];
            frame[0] = 0xFA; frame[1] = 0x80; frame[2] = 3; frame[87] = 0xED;
            frame[6] = (byte)(cell1 >> 8); frame[7] = (byte)cell1;
            frame[50] = 80; frame[51] = 99;
            ushort crc = Main.get_CRC16_C_ForUart(frame, 85);
            if (!goodCrc) crc++;
            frame[85] = (byte)(crc >> 8); frame[86] = (byte)crc;
            return frame;
        }

        [Fact]
        public void RequestsEachSecondAndShowsFramesWithAGoodCrc()
        {
            Ui.Get<ComboBox>(Main, "comNo").SelectedItem = Pty.Port;
            Ui.Click(Main, "Com_start");
            Assert.Equal("Com END", Ui.Text(Main, "Com_start"));

            byte[] first = pty.Read(10, 3000), second = pty.Read(10, 3000);
            // A 10-byte request whose byte 3 is a counter taken from the frame itself; the other
            // six leading bytes are fixed.
            Assert.Equal(new byte[] { 0xFA, 0x10, 0x00, first[3], 0x00, 0x01, 0x01 }, first.Take(7));
            ushort crc = Main.get_CRC16_C_ForUart(first, 7);
            // The CRC over the first seven bytes follows big-endian, then the 0xED trailer.
            Assert.Equal(new byte[] { (byte)(crc >> 8), (byte)crc, 0xED }, first.Skip(7));
            Assert.Equal(first[3] + 1, second[3]);

            pty.Write(Record(3300, true));
            Assert.True(Shows("CellVoltU_1", "3300mv"));
            Assert.Equal("3", Ui.Text(Main, "ModuleNo_U"));
            Assert.Equal("80", Ui.Text(Main, "SOCU"));

            // A bad-CRC record is dropped: after 1.5 s the label still shows the earlier 3300mv.
            pty.Write(Record(3400, false));
            Ui.Pump(1500);
            Assert.Equal("3300mv", Ui.Text(Main, "CellVoltU_1"));

            // A second click closes the port, clears the values and stops the one-second timer.
            Ui.Click(Main, "Com_start");
            Assert.Equal("Com START", Ui.Text(Main, "Com_start"));
            Assert.Equal("", Ui.Text(Main, "CellVoltU_1"));
            Assert.False(Ui.Get<Timer>(Main, "timer1S").Enabled);

            // A receive event still running as the port closes shows the read's error only.
            Assert.Equal("The port is closed.", Ui.MessageBoxOf(() => Ui.Call(Main, "Message_seriaPort_DataReceived")));
        }

        [Fact]
        public void NoPortShowsTheErrorAndOpensNothing()
        {
            Ui.Get<ComboBox>(Main, "comNo").SelectedIndex = -1;
            Assert.Equal("Error:  no uart activated,please insert usb to RS232 adaptor!", Ui.MessageBoxOf(() => Ui.Click(Main, "Com_start")));
            Assert.Equal("Com START", Ui.Text(Main, "Com_start"));
        }

        public override void Dispose()
        {
            // Windows close before the pseudo-terminal goes away.
            base.Dispose();
            pty.Dispose();
        }
    }

    /// <summary>
    /// The bootloader window against a device played at the other end of a pseudo-terminal: it
    /// answers the link request, the header and each block, and then gives its result.
    /// </summary>
    public class UartBootJob : MainWindowTest
    {
        /// <summary>
        /// C# runs field initializers before the base constructor, so this exists before
        /// MainWindowTest creates the main window.
        /// </summary>
        readonly Pty pty = new Pty();
        readonly UartBoot boot;
        /// <summary>
        /// Bytes read but not yet matched to a whole frame; a partial block waits here for the
        /// rest.
        /// </summary>
        readonly List<byte> pending = new List<byte>();
        public readonly List<byte[]> Headers = new List<byte[]>();
        /// <summary>
        /// Sorted by block number, so Keys come out ascending; a resent block overwrites its copy.
        /// </summary>
        public readonly SortedDictionary<int, byte[]> Blocks = new SortedDictionary<int, byte[]>();

        public UartBootJob()
        {
            // button6 opens the bootloader window; OpenForm takes the latest UartBoot.
            Ui.Click(Main, "button6");
            boot = Ui.OpenForm<UartBoot>();
            Ui.Get<ComboBox>(boot, "ComNo").SelectedItem = Pty.Port;
        }

        string Notes
        {
            get { return Ui.Text(boot, "loader_notes"); }
        }

        void OpenComAndFile(string path)
        {
            Ui.Click(boot, "OpenCom");
            Assert.Equal("Close Com", Ui.Text(boot, "OpenCom"));
            Ui.ChooseFile(() => Ui.Click(boot, "openfile"), path);
        }

        static string BinFile(int length, string extension = ".bin")
        {
            // The extension is changed after the temp file is made, so the written file is a new
            // one; byte i holds (i * 7) mod 256.
            string path = Path.ChangeExtension(Path.GetTempFileName(), extension);
            File.WriteAllBytes(path, Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray());
            return path;
        }

        void Answer(string text)
        {
            pty.Write(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>Plays the device until the log shows an outcome; result is its last reply.</summary>
        void Device(string result)
        {
            // Stays -1 until a header arrives, so Blocks.Count cannot match it early.
            int blockCount = -1;
            DateTime resultDue = DateTime.MaxValue;
            Ui.Pump(20000, () =>
            {
                pending.AddRange(pty.ReadSome());
                // Every frame has at least 8 bytes; unknown leading bytes are dropped one at a
                // time to resynchronise.
                while (pending.Count >= 8)
                {
                    if (pending[0] == 'S' && pending[1] == 'n')
                    {
                        // The 8-byte link request starting 'S','n' is answered with RLoadD.
                        Answer("RLoadD");
                        pending.RemoveRange(0, 8);
                    }
                    else if (pending[0] == 'S' && pending[1] == 'a')
                    {
                        Headers.Add(pending.Take(8).ToArray());
                        // The block count is big-endian in header bytes 2 and 3: 0, 2 gives 2.
                        blockCount = (pending[2] << 8) + pending[3];
                        Answer("RaYesD");
                        pending.RemoveRange(0, 8);
                    }
                    else if (pending[0] == 'S' && pending[1] == 'b')
                    {
                        // 'S','b', block number, 512 data bytes, CRC and 'D' make 519 bytes.
                        if (pending.Count < 519) break;
                        byte[] frame = pending.Take(519).ToArray();
                        pending.RemoveRange(0, 519);
                        ushort crc = UartBoot.get_CRC16_C(frame, 516);
                        Assert.Equal(new byte[] { (byte)(crc >> 8), (byte)crc, (byte)'D' }, frame.Skip(516));
                        Blocks[(frame[2] << 8) + frame[3]] = frame.Skip(4).Take(512).ToArray();
                        // Acknowledges by echoing the block number between 'R','b' and 'Y','D'.
                        pty.Write(new byte[] { (byte)'R', (byte)'b', frame[2], frame[3], (byte)'Y', (byte)'D' });
                        // The result is due 300 ms after the last announced block; the MaxValue
                        // check stops a resent block from delaying it again.
                        if (Blocks.Count == blockCount && resultDue == DateTime.MaxValue) resultDue = DateTime.Now.AddMilliseconds(300);
                    }
                    else pending.RemoveAt(0);
                }
                // The result repeats every 300 ms until the notes contain Upgrade; after 20 s the
                // pump gives up.
                if (DateTime.Now > resultDue)
                {
                    Answer(result);
                    resultDue = DateTime.Now.AddMilliseconds(300);
                }
                return Notes.Contains("Upgrade");
            });
        }

        [Fact]
        public void DownloadsABinFileBlockByBlockToSuccess()
        {
            string bin = BinFile(1000);
            OpenComAndFile(bin);
            // Type index 0 becomes 1 in header byte 4; index 1 gives 2.
            Ui.Get<ComboBox>(boot, "filetypeBox").SelectedIndex = 0;
            Ui.Click(boot, "Down_Load");
            Assert.Equal("Loading", Ui.Text(boot, "Down_Load"));
            Device("RcYesD");

            Assert.Contains("Upgrade success！", Notes);
            byte[] header = Headers.Last();
            ushort crc = UartBoot.get_CRC16_C(header, 5);
            Assert.Equal(new byte[] { (byte)'S', (byte)'a', 0, 2, 1, (byte)(crc >> 8), (byte)crc, (byte)'D' }, header);
            Assert.Equal(new[] { 1, 2 }, Blocks.Keys);
            // 1000 bytes span two 512-byte blocks, the last 24 bytes padded with 0xFF.
            Assert.Equal(File.ReadAllBytes(bin).Concat(Enumerable.Repeat((byte)0xFF, 24)), Blocks[1].Concat(Blocks[2]));
            Assert.Equal("DownLoad", Ui.Text(boot, "Down_Load"));
            Assert.False(Ui.Get<Button>(boot, "Down_Load").Enabled);
        }

        [Fact]
        public void FailedResultIsLoggedAndTheDownloadCanBeRetried()
        {
            // An upper-case .BIN is accepted, and the size is logged on opening.
            OpenComAndFile(BinFile(100, ".BIN"));
            Assert.Contains("File Size：100Byte", Notes);
            Ui.Get<ComboBox>(boot, "filetypeBox").SelectedIndex = 1;
            Ui.Click(boot, "Down_Load");
            Device("Rc.NGD");

            Assert.Contains("Upgrade Failed，pls download again！", Notes);
            Assert.Equal(2, Headers.Last()[4]);
            Assert.Equal(new[] { 1 }, Blocks.Keys);
            // After a failed result the button is enabled again for a retry.
            Assert.True(Ui.Get<Button>(boot, "Down_Load").Enabled);
        }

        [Fact]
        public void HexFileIsSentAsItsDataBytes()
        {
            string hex = Path.ChangeExtension(Path.GetTempFileName(), ".hex");
            // Data records give bytes 0 to 19; the address and end records add nothing, and the
            // record after the end record is not sent.
            File.WriteAllLines(hex, new[]
            {
                ":020000040800F2",
                ":10000000000102030405060708090A0B0C0D0E0F78",
                ":0400100010111213A6",
                ":00000001FF",
                ":10002000202122232425262728292A2B2C2D2E2F78",
            });
            OpenComAndFile(hex);
            Ui.Get<ComboBox>(boot, "filetypeBox").SelectedIndex = 0;
            Ui.Click(boot, "Down_Load");
            Device("RcYesD");

            Assert.Contains("File Size：20Byte", Notes);
            // 20 data bytes plus 492 of 0xFF fill the one block.
            Assert.Equal(Enumerable.Range(0, 20).Select(i => (byte)i).Concat(Enumerable.Repeat((byte)0xFF, 492)), Blocks[1]);
        }

        [Fact]
        public void RefusesWithoutAFileAnOpenPortOrAFileType()
        {
            Assert.Equal("No File", Ui.MessageBoxOf(() => Ui.Call(boot, "Down_Load_Click")));

            OpenComAndFile(BinFile(10));
            Assert.Equal("File type Err! ", Ui.MessageBoxOf(() => Ui.Click(boot, "Down_Load")));
            Assert.Equal("DownLoad", Ui.Text(boot, "Down_Load"));

            // 513 bytes, one more than a block, are refused under type 1.
            Ui.ChooseFile(() => Ui.Click(boot, "openfile"), BinFile(513));
            Ui.Get<ComboBox>(boot, "filetypeBox").SelectedIndex = 1;
            Assert.Equal("File size Err! ", Ui.MessageBoxOf(() => Ui.Click(boot, "Down_Load")));
            Assert.Equal("DownLoad", Ui.Text(boot, "Down_Load"));

            // With the port closed the handler refuses, and no byte reaches the device within 0.5
            // s.
            Ui.Click(boot, "OpenCom");
            Assert.Equal("Open Com,Please!", Ui.MessageBoxOf(() => Ui.Call(boot, "Down_Load_Click")));
            Assert.Empty(pty.Read(1, 500));
        }

        public override void Dispose()
        {
            base.Dispose();
            pty.Dispose();
        }
    }
}
