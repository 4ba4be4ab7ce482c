/*
 * Drives the main window, the CAN receiver and the Param window end to end through the ECAN driver
 * class, which reads frames as text lines from the file named by ECAN_RX. Each test queues frames,
 * starts CAN and then checks the decoded values that show up in named controls. Frames the app
 * sends are written to standard output, so one test captures the console to check them. Values
 * that arrive late are polled for through Ui.Pump and Shows, each with a time limit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrireLio.Tests
{
    public class StartJob : MainWindowTest
    {
        [Fact]
        public void MainWindowShowsItsGroupsTabsPanelAndButtons()
        {
            Assert.Equal("CAN", Ui.Text(Main, "groupBox36"));
            Assert.Equal("Uart", Ui.Text(Main, "groupBox38"));
            Assert.Equal(new[] { "Module_1 message", "Module_2 message", "Module_3 message", "Module_4 message", "Module_x message", "Uart message" },
                Ui.Get<TabControl>(Main, "Module").TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.True(Ui.Get<GroupBox>(Main, "LUX").Visible);
            Assert.Equal("Uart Bootloader", Ui.Text(Main, "button6"));
            Assert.Equal("Param Show", Ui.Text(Main, "ParamShow"));
            Assert.NotNull(Ui.Get<PictureBox>(Main, "pictureBox1").Image);
        }
    }

    public class CanStartEndJob : MainWindowTest
    {
        [Fact]
        public void StartOpensTheAdapterAndEndClosesAndClears()
        {
            Ui.Get<ComboBox>(Main, "cbbBaudrates").SelectedIndex = 5;
            // Module frames are read high byte first, so 0C E4 is 0x0CE4 = 3300, shown as 3300mv
            // for cell 0 of module 1.
            CanStart("18F21111 0C E4 0C E5 0C E6 0C E7", "18F21124 00 00 03 00 00 00 00 00");
            Assert.Equal("CAN  END", Ui.Text(Main, "btnCanStart"));
            Assert.False(Ui.Get<ComboBox>(Main, "cbbBaudrates").Enabled);
            Assert.False(Ui.Get<ComboBox>(Main, "cbbProtocolType").Enabled);
            Assert.True(Shows("CellVolt0_0", "3300mv"));

            // Sets an error flag so the end step can be seen putting it back to 0 and the delay
            // back to 60.
            Main.MyProtocol.MOD0_ComErr = 1;
            Ui.Click(Main, "btnCanStart");
            Assert.Equal(0, Main.CanState);
            Assert.Equal("CAN START", Ui.Text(Main, "btnCanStart"));
            Assert.True(Ui.Get<ComboBox>(Main, "cbbBaudrates").Enabled);
            Assert.True(Ui.Get<ComboBox>(Main, "cbbProtocolType").Enabled);
            Assert.Equal("", Ui.Text(Main, "CellVolt0_0"));
            Assert.Equal(0, Main.MyProtocol.MOD0_ComErr);
            Assert.Equal(60, Main.MyProtocol.MOD0_ComErr_Delaytime);
        }

        [Fact]
        public void NoAdapterSaysOpenDeviceFaultAndStartsNothing()
        {
            // This test queues no frames, so opening the adapter fails, and Ui.MessageBoxOf
            // returns the text of the box that the click raises.
            Assert.Equal("Open device fault!", Ui.MessageBoxOf(() => Ui.Click(Main, "btnCanStart")));
            Assert.Equal(0, Main.CanState);
            Assert.Equal("CAN START", Ui.Text(Main, "btnCanStart"));
            Assert.True(Ui.Get<ComboBox>(Main, "cbbBaudrates").Enabled);
            Assert.False(Ui.Get<Timer>(Main, "timer1S").Enabled);
        }

        [Fact]
        public void FramesWaitingInTheQueueKeepTheirOwnValues()
        {
            // The three frames differ in ID and first byte, so the queue can only pass if each
            // entry keeps its own values instead of sharing one CanMsg.
            Ui.CanBus("18F21111 01", "18F21112 02", "18F21113 03");
            var can = new CanSRClass();
            Assert.True(can.CANSRStart(HALCAN.CANBaudRate.CanBDR250, 2000));
            try
            {
                Assert.True(Ui.Pump(3000, () => can.RcvQueue.Count == 3));
                Assert.Equal(new uint[] { 0x18F21111, 0x18F21112, 0x18F21113 }, can.RcvQueue.Select(m => m.ID));
                Assert.Equal(new byte[] { 1, 2, 3 }, can.RcvQueue.Select(m => m.data[0]));
            }
            finally
            {
                can.CANSRCEnd();
            }
        }

        [Fact]
        public void EveryWaitingFrameIsReadInOnePass()
        {
            // All 1000 identical frames must reach RcvQueue within 1500 ms.
            Ui.CanBus(Enumerable.Repeat("18F21111 01", 1000).ToArray());
            var can = new CanSRClass();
            Assert.True(can.CANSRStart(HALCAN.CANBaudRate.CanBDR250, 2000));
            try
            {
                Assert.True(Ui.Pump(1500, () => can.RcvQueue.Count == 1000));
            }
            finally
            {
                can.CANSRCEnd();
            }
        }
    }

    public class ModulesJob : MainWindowTest
    {
        [Fact]
        public void EachModulesFramesFillItsTab()
        {
            // The third hex digit of the ID is module m, from 1 to 4. Its first cell is 0x0CE0 +
            // m, so module 1 gives 0x0CE1 = 3297 and tab n shows 3297 + n mv. The last byte of the
            // ...23 frame is 0x50 + m, so SOC reads 81 to 84.
            var frames = Enumerable.Range(1, 4).SelectMany(m => new[]
            {
                string.Format("18F21{0}11 0C E{0} 0C E5 0C E6 0C E7", m),
                string.Format("18F21{0}15 02 8A 02 94 02 9E 02 A8", m),
                string.Format("18F21{0}21 14 C8 0F 3C 0C E5 00 64", m),
                string.Format("18F21{0}23 02 8A 01 02 80 02 64 5{0}", m),
                string.Format("18F21{0}24 01 00 03 00 00 00 00 00", m),
            }).ToArray();
            bool offTheWindowsThread = false;
            // Records whether any MOD_0_timer tick ran off the form's thread; the final assert
            // needs every tick to run on the window's own thread.
            Ui.Get<System.Timers.Timer>(Main, "MOD_0_timer").Elapsed += (s, e) => offTheWindowsThread |= Main.InvokeRequired;
            CanStart(frames);
            for (int n = 0; n < 4; n++)
            {
                Assert.True(Shows("CellVolt" + n + "_0", (3297 + n) + "mv"));
                Assert.Equal("8" + (n + 1), Ui.Text(Main, "SOC" + n));
                Assert.Equal("100", Ui.Text(Main, "SOH" + n));
                Assert.Equal("25℃", Ui.Text(Main, "Temp" + n + "_0"));
                Assert.Equal("53.2V", Ui.Text(Main, "Volt" + n));
                Assert.Equal("-10A", Ui.Text(Main, "Cur" + n));
                Assert.Equal(Color.Red, Ui.Get<Button>(Main, "CellVoltH" + n).BackColor);
                Assert.Equal(Color.Green, Ui.Get<Button>(Main, "DisCharge_MOS_state" + n).BackColor);
            }
            Assert.False(offTheWindowsThread);
        }
    }

    public class ModuleXJob : MainWindowTest
    {
        [Fact]
        public void ChosenModulesFramesFillTheModuleXTab()
        {
            // Module 5 is chosen, so frames with 5 as the third ID digit fill the Module_x tab:
            // 0x0CE4 = 3300 and the last byte 0x50 = 80 gives the SOC.
            Ui.Get<TextBox>(Main, "ModuleNo").Text = "5";
            Ui.Click(Main, "Module_Sure");
            CanStart("18F21511 0C E4 0C E5 0C E6 0C E7", "18F21523 02 8A 01 02 80 02 64 50", "18F21524 00 00 01 00 00 00 00 00");
            Assert.True(Shows("CellVoltX_0", "3300mv"));
            Assert.Equal("80", Ui.Text(Main, "SOCX"));
            Assert.Equal(Color.Green, Ui.Get<Button>(Main, "DisCharge_MOS_stateX").BackColor);
        }

        [Fact]
        public void NumberAbove50OrNoNumberIsRefusedAndTheModuleStays()
        {
            // 51 is above the limit and an empty box holds no number; both must leave ModuleX_No
            // at its starting value 0x100.
            Ui.Get<TextBox>(Main, "ModuleNo").Text = "51";
            Assert.Equal("设定有误", Ui.MessageBoxOf(() => Ui.Click(Main, "Module_Sure")));
            Ui.Get<TextBox>(Main, "ModuleNo").Text = "";
            Assert.Equal("设定有误", Ui.MessageBoxOf(() => Ui.Click(Main, "Module_Sure")));
            Assert.Equal(0x100u, Main.MyProtocol.ModuleX_No);
        }
    }

    public class ProtocolPanelJob : MainWindowTest
    {
        [Fact]
        public void InverterFramesFillTheProtocolPanel()
        {
            // Inverter frames are low byte first. In 351, 2C 02 = 0x022C = 556, shown as 55.6. In
            // 356, C8 14 = 5320 gives 53.2, F6 FF = -10 gives -1 and FA 00 = 250 gives 25. Byte 4
            // of 359 is the module count 4.
            CanStart("351 2C 02 E8 03 D0 07 00 00", "356 C8 14 F6 FF FA 00 00 00", "359 00 00 00 01 04 00 00 00");
            Assert.Equal("Fenvatro", Ui.Text(Main, "Protocol_Name"));
            Assert.True(Shows("LUX_351_byte0", "0x2c"));
            Assert.True(Shows("LUX_Pack_volt", "53.2"));
            Assert.Equal("55.6", Ui.Text(Main, "LUX_Char_volt_recommand"));
            Assert.Equal("-1", Ui.Text(Main, "LUX_Pack_cur"));
            Assert.Equal("25", Ui.Text(Main, "LUX_Cell_temp"));
            Assert.Equal("4", Ui.Text(Main, "LUX_Mod_number"));
            Assert.Equal(Color.Red, Ui.Get<Control>(Main, "LUX_Char_high_cur").BackColor);
            Assert.Equal(Color.Green, Ui.Get<Control>(Main, "LUX_Char_over_cur").BackColor);
        }
    }

    public class ComTimeoutJob : MainWindowTest
    {
        [Fact]
        public void SilentModuleShowsComErrAndAStatusFrameBringsItBack()
        {
            CanStart("18F21111 0C E4 0C E5 0C E6 0C E7", "18F21124 00 00 00 00 00 00 00 00");
            Assert.True(Shows("CellVolt0_0", "3300mv"));
            // A delay of 1 lets the silence timeout run out almost at once; com_state1 must stay
            // empty, so only module 1's state changes.
            Main.MyProtocol.MOD0_ComErr_Delaytime = 1;
            Assert.True(Shows("com_state0", "MOD_1_ComErr!"));
            Assert.Equal("", Ui.Text(Main, "CellVolt0_0"));
            Assert.Equal("", Ui.Text(Main, "com_state1"));

            // Lines appended to the bus file while it is open are read as new frames, so this
            // status frame arrives after the timeout.
            File.AppendAllText(Environment.GetEnvironmentVariable("ECAN_RX"), "18F21124 00 00 00 00 00 00 00 00\n");
            Assert.True(Shows("com_state0", ""));
            Assert.True(Shows("CellVolt0_0", "3300mv"));
        }

        [Fact]
        public void SilentInverterShowsComErrOnTheProtocolPanel()
        {
            CanStart("351 2C 02 E8 03 D0 07 00 00");
            Assert.True(Shows("LUX_351_byte0", "0x2c"));
            // A delay of zero lets the inverter timeout trip without waiting, and that also clears
            // the shown 351 byte.
            Main.MyProtocol.LUX_ComErr_Delaytime = 0;
            Assert.True(Shows("com_state_LUX", "ComErr!"));
            Assert.True(Shows("LUX_351_byte0", ""));
        }
    }

    public class CellVoltTempRequestJob : MainWindowTest
    {
        [Fact]
        public void EachTickQueuesTheNextModulesRequest()
        {
            // Requests go out with 01 in byte 0 for ticked modules and with 00 for unticked ones;
            // module 7 is chosen as Module_x and ticked too.
            Ui.Get<CheckBox>(Main, "VoltTemp_Sflag1").Checked = true;
            Ui.Get<CheckBox>(Main, "VoltTemp_SflagX").Checked = true;
            Ui.Get<TextBox>(Main, "ModuleNo").Text = "7";
            Ui.Click(Main, "Module_Sure");
            // Transmit writes each sent frame to standard output, so swapping Console.Out captures
            // what the app sends; the finally block restores the original writer even if starting
            // fails.
            TextWriter console = Console.Out;
            var sent = new StringWriter();
            Console.SetOut(sent);
            try
            {
                CanStart();
                Ui.Pump(8000, () => sent.ToString().Contains("18F21777"));
            }
            finally
            {
                Console.SetOut(console);
            }
            // The expected order is modules 1 to 4, then module 7, with 01 only for module 1 and
            // the ticked Module_x.
            Assert.Equal(new[]
            {
                "18F21177 01 00 00 00 00 00 00 00",
                "18F21277 00 00 00 00 00 00 00 00",
                "18F21377 00 00 00 00 00 00 00 00",
                "18F21477 00 00 00 00 00 00 00 00",
                "18F21777 01 00 00 00 00 00 00 00",
            }, sent.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l.StartsWith("18F21")).Take(5));
        }
    }

    public class CsvLoggingJob : MainWindowTest
    {
        [Fact]
        public void TickedModuleGetsAHeaderAndARow()
        {
            // A fresh temp folder becomes the working directory because the report folder is
            // created relative to it; finally restores the old directory.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Ui.Get<CheckBox>(Main, "Data_Auto_Sav0").Checked = true;
                CanStart("18F21111 0C E4 0C E5 0C E6 0C E7");
                // The date folder is named with the long date that DateTime.ToString("D") gives
                // for today.
                string csv = Path.Combine(dir, "report", DateTime.Now.ToString("D"), "Module_1_data.csv");
                Assert.True(Ui.Pump(8000, () => File.Exists(csv)));
                Ui.Click(Main, "btnCanStart");
                string[] lines = File.ReadAllLines(csv);
                // One header and one data row, where 3300 to 3303 come from the bytes 0C E4 to 0C
                // E7.
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("DATE,Time,V0(mv),V1(mv),", lines[0]);
                Assert.Contains(",3300,3301,3302,3303,", lines[1]);
                Assert.False(File.Exists(Path.Combine(dir, "report", DateTime.Now.ToString("D"), "Module_2_data.csv")));

                // Holding the file open with FileShare.None makes the private saveCsv0, invoked by
                // reflection, fail to write, and the message box text must name IOException.
                using (new FileStream(csv, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    Assert.Contains("IOException", Ui.MessageBoxOf(() => typeof(Form1).GetMethod("saveCsv0", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, null)));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }
    }

    public class ParamWindowJob : MainWindowTest
    {
        /// <summary>
        /// Finds the row whose first column is the field name and returns its value column.
        /// </summary>
        string Value(Param window, string name)
        {
            return Ui.Get<ListView>(window, "ParamList").Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[1].Text;
        }

        [Fact]
        public void ShowsTheStoredSettingsAndWhatArrivesLater()
        {
            // The settings frame is read high byte first: 0x0FA0 = 4000, 0x0A28 = 2600 and 0x0E74
            // = 3700.
            CanStart("18F20000 0F A0 0A 28 0E 74 0B B8");
            // Param reads the values as soon as it loads, so the test waits for this frame to be
            // decoded before opening the window.
            Assert.True(Ui.Pump(3000, () => Main.MyProtocol.CellVolt_CutH != 0));
            Ui.Click(Main, "ParamShow");
            Param window = Ui.OpenForm<Param>();
            Assert.Equal("4000", Value(window, "CellVolt_CutH"));
            Assert.Equal("2600", Value(window, "CellVolt_CutL"));
            Assert.Equal("3700", Value(window, "CellVolt_SevereH"));
            // Array fields are joined with spaces; this one has six elements, all still 0.
            Assert.Equal("0 0 0 0 0 0", Value(window, "Char_Rate_Cell"));
            Assert.Equal("0", Value(window, "Real_second"));

            // Appended after the window opened. Read low byte first, 01 00 00 00 02 00 00 00 is
            // 0x200000001 = 8589934593, which the one-second refresh must show within 3000 ms.
            File.AppendAllText(Environment.GetEnvironmentVariable("ECAN_RX"), "18F20100 01 00 00 00 02 00 00 00\n");
            Assert.True(Ui.Pump(3000, () => Value(window, "Battery_ID") == "8589934593"));
        }

        [Fact]
        public void WithCanClosedAsksToOpenTheDevice()
        {
            // While CAN is closed, the button only shows a message and opens no Param window.
            Assert.Equal("Open device,please! ", Ui.MessageBoxOf(() => Ui.Click(Main, "ParamShow")));
            Assert.Empty(Application.OpenForms.OfType<Param>());
        }
    }
}
