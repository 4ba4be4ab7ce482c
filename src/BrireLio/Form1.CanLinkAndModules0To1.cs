/*
 * A WinForms window runs one CAN session at a time. The start click picks a bit rate and a
 * protocol from two combo boxes and opens the device through CanSR. It then starts a background
 * thread that moves frames from CanSR.RcvQueue into MyProtocol.DecodeMsg, and turns on timers
 * whose handlers copy MyProtocol's fields into each module's panel every 500 ms. Cell_Temp_Snd
 * builds one outgoing frame per call, cycles through five IDs and queues each frame on
 * CanSR.SndQueue. The stop click closes the device, clears CanState, waits for the decode thread,
 * stops the module timers, then blanks the panels and resets the communication-error state.
 * CanState is written on the window thread and read by the decode thread, while MyProtocol is
 * written by the decode thread and read by the timer handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using Timer = System.Timers.Timer;

namespace BrireLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds both frame queues for the session: the decode loop takes frames from RcvQueue, and
        /// Cell_Temp_Snd adds frames to SndQueue. The start and stop clicks open and close the
        /// device through it.
        /// </summary>
        public CanSRClass CanSR = new CanSRClass();
        /// <summary>
        /// Receives every decoded frame and keeps the values the module panels show. The start
        /// click sets ProtocolChoose on it, and the stop click resets its ComErr fields.
        /// </summary>
        public ValbeVel.VelteRel MyProtocol = new ValbeVel.VelteRel();
        /// <summary>
        /// Session flag: 0 while idle, 1 while running. The start click sets it to 1 only after
        /// CANSRStart succeeds. The decode loop keeps running while it is 1, and the stop click
        /// sets it back to 0.
        /// </summary>
        public int CanState = 0;

        private byte[] SendBuffForUart = {0xFA, 0x10, 0x00, 0x00, 0x00, 0x01, 0x01, 0x00, 0x00, 0xED};
        private System.ComponentModel.IContainer components = null;
        public Form1()
        {
            // The controls must exist before Form1_Load sets their selections and creates the
            // module timers.
            InitializeComponent();
        }

        /// <summary>
        /// 單體電壓和電池溫度數據發送
        /// </summary>
        void Cell_Temp_Snd()
        {
            // Each call queues exactly one frame and advances Cell_Temp_Snd_timer, so five calls
            // in a row cover the five IDs in turn. Byte 0 of a frame is 0x01 when the matching
            // checkbox is ticked and 0x00 when it is not.
            HALCAN.CanMsg SndMsgTmp = new HALCAN.CanMsg();//定义临时发送Can结构体

            // Every frame built here is eight bytes with ExternFlag set to 1. All the IDs used
            // below are wider than 11 bits.
            SndMsgTmp.DataLen = 8;
            SndMsgTmp.ExternFlag = 1;
            // All eight bytes are cleared first, so only data[0] can become nonzero and bytes 1 to
            // 7 always go out as zero.
            for (byte i = 0; i < 8; i++) //ID Data清零
            {
                SndMsgTmp.data[i] = 0;   
            }

            // The counter picks both the ID and the checkbox that decides byte 0. It stays within
            // 0..4 as long as it starts there, because the wrap below resets it after 4.
            switch (Cell_Temp_Snd_timer)
            {
                case 0:
                {
                    SndMsgTmp.ID = 0x18F21177;
                    if (VoltTemp_Sflag1.Checked) SndMsgTmp.data[0] = 0x01;
                    break;
                }
                case 1:
                {
                    SndMsgTmp.ID = 0x18F21277;
                    if (VoltTemp_Sflag2.Checked) SndMsgTmp.data[0] = 0x01;
                    break;
                }
                case 2:
                {
                    SndMsgTmp.ID = 0x18F21377;
                    if (VoltTemp_Sflag3.Checked) SndMsgTmp.data[0] = 0x01;
                    break;
                }
                case 3:
                { 
                    SndMsgTmp.ID = 0x18F21477;
                    if (VoltTemp_Sflag4.Checked) SndMsgTmp.data[0] = 0x01;
                    break;
                }  
                case 4:
                {
                    // The fifth ID depends on the module number. With ModuleX_No at its load value
                    // of 0x100, 0x18F21077 + 0x100 gives 0x18F21177, the same ID that case 0 uses.
                    SndMsgTmp.ID = 0x18F21077 + MyProtocol.ModuleX_No;
                    if (VoltTemp_SflagX.Checked) SndMsgTmp.data[0] = 0x01;
                    break;
                }                 
            }
            // Wraps after the fifth frame: 4 becomes 5, which is at least 5, so the counter goes
            // back to 0 and the next call sends 0x18F21177 again.
            Cell_Temp_Snd_timer++;
            if (Cell_Temp_Snd_timer >= 5) Cell_Temp_Snd_timer = 0;

            // The frame is only queued here. The method returns right after enqueueing and does
            // not wait for the frame to go out.
            CanSR.SndQueue.Enqueue(SndMsgTmp); 

        }


        //----------------------------------數據解析函數-------------------------------------------
        private void DecodeCanMsg()
        {
            // Runs on the background thread started by a successful start click. It keeps draining
            // the receive queue until the stop click sets CanState to 0, and CanState is checked
            // only between passes.
            int RcvLen = 0;//接收到數據個數
            
            while (CanState == 1)
            {
                // Count is read once per pass, so frames that arrive during the loop wait for the
                // next pass. A pass therefore handles a fixed batch, and the stop click's Join
                // waits at most for that batch.
                RcvLen = CanSR.RcvQueue.Count;//計算接收的數據條數
                HALCAN.CanMsg MsgTmp; //Can接收數據緩沖
                for (int i = 0; i < RcvLen; i++)
                {
                    CanSR.RcvQueue.TryDequeue(out MsgTmp);

                    // Each frame goes to MyProtocol, which updates the fields that the module
                    // timer handlers read later on the window thread.
                    MyProtocol.DecodeMsg(MsgTmp);

                }
                // Sleep(0) only gives up the rest of the time slice to other ready threads. With
                // an empty queue the loop comes straight back to check CanState and Count again.
                Thread.Sleep(0);
            }
        }

        //-----------------------Button Event----------------------------------------
        // The running session's decode thread, kept so that the stop click can wait for it.
        private Thread thdDecodeCanMsg;
        /// <summary>
        /// The same button both starts and stops the session. CanState 0 takes the start branch,
        /// and any other value takes the stop branch.
        /// </summary>
        private void btnCanStart_Click(object sender, EventArgs e)
        {
            if (CanState == 0)
            {
                //ComBoBox.SelectedIndex=0,對應HALCAN.CANBaudRate.CanBDR1000選項

                HALCAN.CANBaudRate BaudRateSelect = HALCAN.CANBaudRate.CanBDR500;

                // Indexes 0 to 10 map to rates from 1000 kbps down to 50 kbps in list order. Any
                // other index, including -1 with nothing selected, keeps the 500 kbps default set
                // just above. Index 3, the selection made in Form1_Load, also gives 500 kbps.
                switch (cbbBaudrates.SelectedIndex)
                {
                    case 0:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR1000;//1000Kbps
                        break;
                    case 1:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR800;//800 Kbps
                        break;
                    case 2:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR666;//666 Kbps
                        break;
                    case 3:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR500;//500 Kbps
                        break;
                    case 4:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR400;//400 Kbps
                        break;
                    case 5:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR250;//250 Kbps
                        break;
                    case 6:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR200;//200 Kbps
                        break;
                    case 7:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR125;//125 Kbps
                        break;
                    case 8:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR100;//100 Kbps
                        break;
                    case 9:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR80;//80 Kbps
                        break;
                    case 10:
                        BaudRateSelect = HALCAN.CANBaudRate.CanBDR50;//50 K bps
                        break;

                }

                // Index 0 selects Dyness and index 1 selects LUX, yet both show "Fenvatro" on the
                // labels. Index 5 hides the LUX label and leaves Protocol_Name as it was. An index
                // outside 0..6 leaves ProtocolChoose at its previous value.
                switch (cbbProtocolType.SelectedIndex)
                {             
                    case 0: //Fenvatro
                        
                        MyProtocol.ProtocolChoose = MyProtocol.Dyness;
                        Protocol_Name.Text = "Fenvatro";
                        LUX.Text = "Fenvatro";
                        LUX.Visible = true;
                        break;
                    case 1:
                        MyProtocol.ProtocolChoose = MyProtocol.LUX;
                        Protocol_Name.Text = "Fenvatro";
                        LUX.Text = "Fenvatro";
                        LUX.Visible = true;
                        break;

                    case 2:
                        MyProtocol.ProtocolChoose = MyProtocol.GOODWE;
                        Protocol_Name.Text = "Goodwe";
                        LUX.Text = "Goodwe";
                        LUX.Visible = true;
                        break;
                    case 3:
                        MyProtocol.ProtocolChoose = MyProtocol.solis;
                        Protocol_Name.Text = "Solis";
                        LUX.Text = "Solis";
                        LUX.Visible = true;
                        break;
                    case 4:
                        MyProtocol.ProtocolChoose = MyProtocol.shouhang;
                        Protocol_Name.Text = "Sofar";
                        LUX.Text = "Sofar";
                        LUX.Visible = true;
                        break;
                    case 5:
                        MyProtocol.ProtocolChoose = MyProtocol.Growatt;
                        LUX.Visible = false;
                        break;
                    case 6:
                        MyProtocol.ProtocolChoose = MyProtocol.General;
                        Protocol_Name.Text = "General";
                        LUX.Text = "General";
                        LUX.Visible = true;
                        break;

                }

                // On failure only the message box appears. CanState stays 0 and nothing is
                // enabled, so the next click tries to start again with the current selections.
                if (!CanSR.CANSRStart(BaudRateSelect, 2000))
                {
                    MessageBox.Show("Open device fault!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // CanState must be 1 before the thread starts. Otherwise the decode loop's
                    // first check would fail and the thread would exit at once.
                    CanState = 1;
                    btnCanStart.Text = "CAN  END";
                    // A new thread object is created for each start; the stop click ends the
                    // running one.
                    thdDecodeCanMsg = new Thread(DecodeCanMsg);//數據解析線程
                    // As a background thread, it does not keep the process alive if the window
                    // closes while a session is running.
                    thdDecodeCanMsg.IsBackground = true;
                    thdDecodeCanMsg.Start();//啟動數據解析線程

                    // The combo boxes are disabled for the whole session, so the bit rate and
                    // protocol used for the open device cannot change until the stop click enables
                    // them again.
                    timerFlushData.Enabled = true;
                    timer1S.Enabled = true;
                    cbbBaudrates.Enabled = false;
                    cbbProtocolType.Enabled = false;
                    MOD_0_timer.Enabled = true;
                    MOD_1_timer.Enabled = true;
                    MOD_2_timer.Enabled = true;
                    MOD_3_timer.Enabled = true;
                    MOD_X_timer.Enabled = true;
                    Data_Save_timer.Enabled = true;

                }

            }
            else
            {
                // The device is ended first and CanState cleared after it. The decode thread keeps
                // handling queued frames until it sees 0 at the top of its loop.
                CanSR.CANSRCEnd();
                CanState = 0;
                btnCanStart.Text = "CAN START";
                cbbBaudrates.Enabled = true;
                cbbProtocolType.Enabled = true;
                // CanState is 0 now, so the decode loop ends after its current pass.
                thdDecodeCanMsg.Join();

                // Both protocol labels are blanked, so the next start click shows only the newly
                // chosen protocol.
                Protocol_Name.Text = "";
                LUX.Text = "";


                // The per-module refresh timers are stopped before the panels are cleared, so a
                // pending tick does not repaint old values after the clear.
                MOD_0_timer.Enabled = false;
                MOD_1_timer.Enabled = false;
                MOD_2_timer.Enabled = false;
                MOD_3_timer.Enabled = false;
                MOD_X_timer.Enabled = false;
                
                // The LUX panel is cleared along with the five module panels. MOD_U_timer is left
                // as it was by this branch.
                Clear_message_0();
                Clear_message_1();
                Clear_message_2();
                Clear_message_3();
                Clear_message_X();
                Clear_message_LUX();

                //--------------------通信狀態------------------------
                MyProtocol.MOD0_ComErr_Delaytime = 60;
                // Each of MOD0 to MOD3, MODX and LUX gets the same reset: ComErr set to 0 and its
                // delay value set to 60. The next session therefore starts every module from an
                // identical communication state.
                MyProtocol.MOD0_ComErr = 0;
                MyProtocol.MOD1_ComErr_Delaytime = 60;
                MyProtocol.MOD1_ComErr = 0;
                MyProtocol.MOD2_ComErr_Delaytime = 60;
                MyProtocol.MOD2_ComErr = 0;
                MyProtocol.MOD3_ComErr_Delaytime = 60;
                MyProtocol.MOD3_ComErr = 0;
                MyProtocol.MODX_ComErr_Delaytime = 60;
                MyProtocol.MODX_ComErr = 0;
                //--------------------通信狀態------------------------
                MyProtocol.LUX_ComErr_Delaytime = 60;
                MyProtocol.LUX_ComErr = 0;

                // The six communication-status labels are blanked to match the reset ComErr flags
                // above.
                com_state0.Text = "";
                com_state1.Text = "";
                com_state2.Text = "";
                com_state3.Text = "";
                com_stateX.Text = "";
                com_state_LUX.Text = "";

                // These three timers are stopped only when the serial port is closed. While
                // Message_seriaPort is open they keep running after the CAN session ends.
                if (Message_seriaPort.IsOpen == false) //串口没打开
                {
                    timerFlushData.Enabled = false;
                    timer1S.Enabled = false;
                    Data_Save_timer.Enabled = false;
                }


            }

        }




        /// <summary>
        /// Sets the default selections, fills the serial port list, sets the default module number
        /// and creates the six module timers. Each timer stays off until a start click switches it
        /// on; MOD_U_timer is never switched on there.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The module timers below run their handlers on this window's thread. This setting
            // turns off the WinForms cross-thread check for any other thread.
            CheckForIllegalCrossThreadCalls = false;

            // Index 3 matches the 500 kbps case of the rate switch in the start click. Setting
            // SelectedIndex raises the combo box's SelectedIndexChanged event, and the handler for
            // the rate box is empty.
            cbbProtocolType.SelectedIndex = 0;
            cbbBaudrates.SelectedIndex = 3;

            // GetPortNames is called again for each loop below, so each loop enumerates a fresh
            // list rather than this array.
            String[] asPortNames = SerialPort.GetPortNames();

            if (asPortNames != null)
            {
                foreach (String item in SerialPort.GetPortNames())
                {
                    comNo.Items.Add(item);
                }

                // For every non-null name the selection is set to 0 again, so comNo ends on its
                // first item whenever any port exists. With no ports the body never runs and comNo
                // keeps no selection.
                foreach (string name in SerialPort.GetPortNames())
                { 
                    if(name!=null)
                        comNo.SelectedIndex = 0;//只要有一个值就行了
                }

                // This runs even when no ports were found. combaudrate must already hold at least
                // one item, because setting SelectedIndex to 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                combaudrate.SelectedIndex = 0;
            }



            // The module number and its text box are set together. With 0x100, the fifth frame in
            // Cell_Temp_Snd gets ID 0x18F21177.
            MyProtocol.ModuleX_No = 0x100;
            ModuleNo.Text = "1";

            com_stateX.Text = "";


            



            // All module timers tick every 500 ms, hand each tick to this window's thread and stay
            // disabled until the CAN start succeeds.
            MOD_0_timer = new System.Timers.Timer();
            MOD_0_timer.Elapsed += new ElapsedEventHandler(MOD_0_message);
            MOD_0_timer.Interval = 500;
            // Because the form is the synchronizing object, Elapsed is delivered through the form.
            // The handlers can then set label text and colors without calling Invoke themselves.
            MOD_0_timer.SynchronizingObject = this;
            MOD_0_timer.Enabled = false;

            MOD_1_timer = new System.Timers.Timer();
            MOD_1_timer.Elapsed += new ElapsedEventHandler(MOD_1_message);
            MOD_1_timer.Interval = 500;
            MOD_1_timer.SynchronizingObject = this;
            MOD_1_timer.Enabled = false;


            MOD_2_timer = new System.Timers.Timer();
            MOD_2_timer.Elapsed += new ElapsedEventHandler(MOD_2_message);
            MOD_2_timer.Interval = 500;
            MOD_2_timer.SynchronizingObject = this;
            MOD_2_timer.Enabled = false;

            MOD_3_timer = new System.Timers.Timer();
            MOD_3_timer.Elapsed += new ElapsedEventHandler(MOD_3_message);
            MOD_3_timer.Interval = 500;
            MOD_3_timer.SynchronizingObject = this;
            MOD_3_timer.Enabled = false;

            MOD_X_timer = new System.Timers.Timer();
            MOD_X_timer.Elapsed += new ElapsedEventHandler(MOD_X_message);
            MOD_X_timer.Interval = 500;
            MOD_X_timer.SynchronizingObject = this;
            MOD_X_timer.Enabled = false;


            // Built like the five module timers, but the start click switches on only MOD_0 to
            // MOD_3 and MOD_X. This timer stays disabled unless something else enables it.
            MOD_U_timer = new System.Timers.Timer();
            MOD_U_timer.Elapsed += new ElapsedEventHandler(MOD_U_message);
            MOD_U_timer.Interval = 500;
            MOD_U_timer.SynchronizingObject = this;
            MOD_U_timer.Enabled = false;



        }

        private void cbbBaudrates_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 模塊0界面赋值
        /// </summary>
        private void MOD_0_message(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;
            // After the guard, each tick copies the current MyProtocol fields into module 0's
            // labels. No lock is taken, so the labels show whatever values the decode thread has
            // stored so far.
            CellVolt0_0.Text = Convert.ToString(MyProtocol.CellVolt0[0]) + "mv";
            CellVolt0_1.Text = Convert.ToString(MyProtocol.CellVolt0[1]) + "mv";
            CellVolt0_2.Text = Convert.ToString(MyProtocol.CellVolt0[2]) + "mv";
            CellVolt0_3.Text = Convert.ToString(MyProtocol.CellVolt0[3]) + "mv";
            CellVolt0_4.Text = Convert.ToString(MyProtocol.CellVolt0[4]) + "mv";
            CellVolt0_5.Text = Convert.ToString(MyProtocol.CellVolt0[5]) + "mv";
            CellVolt0_6.Text = Convert.ToString(MyProtocol.CellVolt0[6]) + "mv";
            CellVolt0_7.Text = Convert.ToString(MyProtocol.CellVolt0[7]) + "mv";

            CellVolt0_8.Text = Convert.ToString(MyProtocol.CellVolt0[8]) + "mv";
            CellVolt0_9.Text = Convert.ToString(MyProtocol.CellVolt0[9]) + "mv";
            CellVolt0_10.Text = Convert.ToString(MyProtocol.CellVolt0[10]) + "mv";
            CellVolt0_11.Text = Convert.ToString(MyProtocol.CellVolt0[11]) + "mv";
            CellVolt0_12.Text = Convert.ToString(MyProtocol.CellVolt0[12]) + "mv";
            CellVolt0_13.Text = Convert.ToString(MyProtocol.CellVolt0[13]) + "mv";
            CellVolt0_14.Text = Convert.ToString(MyProtocol.CellVolt0[14]) + "mv";
            CellVolt0_15.Text = Convert.ToString(MyProtocol.CellVolt0[15]) + "mv";


            // Four cell temperatures are shown, followed by the MOS and board temperatures, all
            // with a ℃ suffix.
            Temp0_0.Text = Convert.ToString(MyProtocol.Temp0[0]) + "℃";
            Temp0_1.Text = Convert.ToString(MyProtocol.Temp0[1]) + "℃";
            Temp0_2.Text = Convert.ToString(MyProtocol.Temp0[2]) + "℃";
            Temp0_3.Text = Convert.ToString(MyProtocol.Temp0[3]) + "℃";
            MOSTemp0.Text = Convert.ToString(MyProtocol.MOSTemp0) + "℃";
            BoardTemp0.Text = Convert.ToString(MyProtocol.BoardTemp0) + "℃";

            SOC0.Text = Convert.ToString(MyProtocol.SOC0);
            SOH0.Text = Convert.ToString(MyProtocol.SOH0);
            MaxDisCharge_Cur0.Text = Convert.ToString(MyProtocol.MaxDisCharge_Cur0) + "A";
            MaxCharge_Cur0.Text = Convert.ToString(MyProtocol.MaxCharge_Cur0) + "A";
            Volt0.Text = Convert.ToString(MyProtocol.Volt0) + "V";
            Cur0.Text = Convert.ToString(MyProtocol.Cur0) + "A";

            AveCellVolt0.Text = Convert.ToString(MyProtocol.AveCellvalue0) + "mv";
            MaxCellVolt0.Text = Convert.ToString(MyProtocol.MaxCellvalue0) + "mv";
            // The cell numbers are zero-based in MyProtocol and shown one-based, so a stored
            // MaxCellNo0 of 0 appears as "1". The temperature numbers just below are shown as
            // stored, without the +1.
            MaxCellNo0.Text = Convert.ToString(MyProtocol.MaxCellNo0 + 1);
            MinCellVolt0.Text = Convert.ToString(MyProtocol.MinCellvalue0) + "mv" ;
            MinCellNo0.Text = Convert.ToString(MyProtocol.MinCellNo0 + 1);
            MaxTemp0.Text = Convert.ToString(MyProtocol.MaxTempvalue0) + "℃";
            MaxTempNo0.Text = Convert.ToString(MyProtocol.MaxTempNo0);
            MinTemp0.Text = Convert.ToString(MyProtocol.MinTempvalue0) + "℃";
            MinTempNo0.Text = Convert.ToString(MyProtocol.MinTempNo0);
            Cycle0.Text = Convert.ToString(MyProtocol.DG_CG_Cycle0);
            // Module 0 uses the suffix "kWh", while module 1's handler writes "KwH" for the same
            // kind of value.
            iACCChargKWH0.Text = Convert.ToString(MyProtocol.iACCChargKWH0) + "kWh";

            // The sign of the current decides the state: a positive Cur0 shows "Discharge", a
            // negative one such as -5 shows "Charge", and exactly 0 shows "Static".
            if (MyProtocol.Cur0 > 0)
                Char_Dischar_state0.Text = "Discharge";
            else if (MyProtocol.Cur0 < 0)
                Char_Dischar_state0.Text = "Charge"; //充电
            else
                Char_Dischar_state0.Text = "Static";


            // Only a flag value of exactly 1 counts as balancing. Any other value, for example 2,
            // shows "OFF" with a WhiteSmoke background.
            if (MyProtocol.fBalancing_flag0 == 1)
            {
                Balancing_State0.Text = "Balancing";
                Balancing_State0.BackColor = Color.Green;
            }
            else
            {
                Balancing_State0.Text = "OFF";
                Balancing_State0.BackColor = Color.WhiteSmoke;
            }

            // The MOS and current-control indicators use green for a flag of 1 and gray for
            // anything else, never red or yellow.
            if (MyProtocol.DisCharge_MOS_state0 == 1) //放电
            {               
                //———————————————MOS—————————————————
                DisCharge_MOS_state0.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_state0.BackColor = Color.Gray;
            }

            if (MyProtocol.Charge_MOS_state0 == 1)  //充电
            {               
                Charge_MOS_state0.BackColor = Color.Green;
            }
            else
            {               
                Charge_MOS_state0.BackColor = Color.Gray;
            }
            
            if (MyProtocol.CurCtr_state0 == 1)  
            {

                Ctrl_Cur_Board0.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_Board0.BackColor = Color.Gray;
            }

            //—————————————————低層狀態—————————
            if (MyProtocol.CellVoltCutH0 == 1)
            {
                // For each two-level indicator the cut flag is checked before the alarm flag. When
                // both are 1 the box is red, yellow appears only with the alarm flag alone, and
                // green means neither flag is 1.
                CellVoltH0.BackColor = Color.Red;

            }
            else if (MyProtocol.CellVoltAlarmH0 == 1)
            {
                CellVoltH0.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltH0.BackColor = Color.Green;
            }

            if (MyProtocol.CellVoltCutL0 == 1)
            {
                CellVoltL0.BackColor = Color.Red;

            }
            else if (MyProtocol.CellVoltAlarmL0 == 1)
            {
                CellVoltL0.BackColor = Color.Yellow;

            }
            else
            {
                CellVoltL0.BackColor = Color.Green;
            }


            if (MyProtocol.VoltCutH0 == 1)
            {
                Volt_H0.BackColor = Color.Red;

            }
            else if (MyProtocol.VoltAlarmH0 == 1)
            {
                Volt_H0.BackColor = Color.Yellow;
            }
            else
            {
                Volt_H0.BackColor = Color.Green;
            }

            if (MyProtocol.VoltCutL0 == 1)
            {
                Volt_L0.BackColor = Color.Red;

            }
            else if (MyProtocol.VoltAlarmL0 == 1)
            {
                Volt_L0.BackColor = Color.Yellow;

            }
            else
            {
                Volt_L0.BackColor = Color.Green;
            }

            if (MyProtocol.TempCutH0 == 1)
            {
                TempH0.BackColor = Color.Red;

            }
            else if (MyProtocol.TempAlarmH0 == 1)
            {
                TempH0.BackColor = Color.Yellow;
            }
            else
            {
                TempH0.BackColor = Color.Green;
            }

            if (MyProtocol.TempCutL0 == 1)
            {
                TempL0.BackColor = Color.Red;

            }
            else if (MyProtocol.TempAlarmL0 == 1)
            {
                TempL0.BackColor = Color.Yellow;

            }
            else
            {
                TempL0.BackColor = Color.Green;
            }

            if (MyProtocol.CurCutH0 == 1)
            {
                CurH0.BackColor = Color.Red;

            }
            else if (MyProtocol.CurAlarmH0 == 1)
            {
                CurH0.BackColor = Color.Yellow;

            }
            else
            {
                CurH0.BackColor = Color.Green;
            }

            // Short circuit and MOS over-temperature have a single flag each, so their boxes are
            // only ever red or green.
            if (MyProtocol.iShort0 == 1)
            {
                iShort0.BackColor = Color.Red;

            }
            else
            {
                iShort0.BackColor = Color.Green;
            }

            if (MyProtocol.MOSTempH0 == 1)
            {
                MOSTempH0.BackColor = Color.Red;

            }
            else
            {
                MOSTempH0.BackColor = Color.Green;
            }




            //——————————————————————————高層狀態——————————————

            if (MyProtocol.fCurCutH_DG0 == 1)
            {
                // The higher-level indicators follow the same order, with cut before alarm. A
                // discharge over-current cut therefore shows red even while its alarm flag is also
                // set.
                CurHDG0.BackColor = Color.Red;
            }
            else if (MyProtocol.fCurAlarmH_DG0 == 1)
            {
                CurHDG0.BackColor = Color.Yellow;
            }
            else
            {
                CurHDG0.BackColor = Color.Green;
            }

            if (MyProtocol.fCurCutH_CG0 == 1)
            {
                CurHCG0.BackColor = Color.Red;
            }
            else if (MyProtocol.fCurAlarmH_CG0 == 1)
            {
                CurHCG0.BackColor = Color.Yellow;
            }
            else
            {
                CurHCG0.BackColor = Color.Green;
            }


            if (MyProtocol.fCellDifCutH0 == 1)
            {
                CellDif0.BackColor = Color.Red;
            }
            else if (MyProtocol.fCellDifAlarmH0 == 1)
            {
                CellDif0.BackColor = Color.Yellow;
            }
            else
            {
                CellDif0.BackColor = Color.Green;
            }


            if (MyProtocol.fTempDifCutH0 == 1)
            {
                TempDif0.BackColor = Color.Red;
            }
            else if (MyProtocol.fTempDifAlarmH0 == 1)
            {
                TempDif0.BackColor = Color.Yellow;
            }
            else
            {
                TempDif0.BackColor = Color.Green;
            }


            // A single-flag indicator: red when FanJieProtect_Flag0 is 1, green otherwise.
            if (MyProtocol.FanJieProtect_Flag0 == 1)
            {
                Reverse0.BackColor = Color.Red;
            }
            else
            {
                Reverse0.BackColor = Color.Green;
            }


            // Invalid cell and invalid temperature are single-flag indicators, red on 1 and green
            // otherwise.
            if (MyProtocol.finvalid_Cell0 == 1)
            {
                Invalid_Cell0.BackColor = Color.Red;

            }
            else
            {
                Invalid_Cell0.BackColor = Color.Green;
            }


            if (MyProtocol.finvalid_Temp0 == 1)
            {
                Invalid_Temp0.BackColor = Color.Red;

            }
            else
            {
                Invalid_Temp0.BackColor = Color.Green;
            }


            // Internal communication error is shown in yellow rather than red. Module 1's handler
            // has no matching indicator.
            if (MyProtocol.internal_comerr0 == 1)
            {
                In_comErr0.BackColor = Color.Yellow;

            }
            else
            {
                In_comErr0.BackColor = Color.Green;
            }

            // The charge and discharge MOS fault boxes are single-flag indicators, red on 1 and
            // green otherwise.
            if (MyProtocol.ChgMOS_Err0 == 1)
            {
                ChgMosErr0.BackColor = Color.Red;

            }
            else
            {
                ChgMosErr0.BackColor = Color.Green;
            }

            if (MyProtocol.DisChgMOS_Err0 == 1)
            {
                DisChgMosErr0.BackColor = Color.Red;

            }
            else
            {
                DisChgMosErr0.BackColor = Color.Green;
            }
            
            

        }


        //——————————————————————1#模塊—————————————————————————

        private void MOD_1_message(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;
            // Same guard and layout as module 0, reading the ...1 fields of MyProtocol into the
            // ...1 labels. It differs in the "KwH" suffix and in having no internal communication
            // error box.
            CellVolt1_0.Text = Convert.ToString(MyProtocol.CellVolt1[0]) + "mv";
            CellVolt1_1.Text = Convert.ToString(MyProtocol.CellVolt1[1]) + "mv";
            CellVolt1_2.Text = Convert.ToString(MyProtocol.CellVolt1[2]) + "mv";
            CellVolt1_3.Text = Convert.ToString(MyProtocol.CellVolt1[3]) + "mv";
            CellVolt1_4.Text = Convert.ToString(MyProtocol.CellVolt1[4]) + "mv";
            CellVolt1_5.Text = Convert.ToString(MyProtocol.CellVolt1[5]) + "mv";
            CellVolt1_6.Text = Convert.ToString(MyProtocol.CellVolt1[6]) + "mv";
            CellVolt1_7.Text = Convert.ToString(MyProtocol.CellVolt1[7]) + "mv";

            CellVolt1_8.Text = Convert.ToString(MyProtocol.CellVolt1[8]) + "mv";
            CellVolt1_9.Text = Convert.ToString(MyProtocol.CellVolt1[9]) + "mv";
            CellVolt1_10.Text = Convert.ToString(MyProtocol.CellVolt1[10]) + "mv";
            CellVolt1_11.Text = Convert.ToString(MyProtocol.CellVolt1[11]) + "mv";
            CellVolt1_12.Text = Convert.ToString(MyProtocol.CellVolt1[12]) + "mv";
            CellVolt1_13.Text = Convert.ToString(MyProtocol.CellVolt1[13]) + "mv";
            CellVolt1_14.Text = Convert.ToString(MyProtocol.CellVolt1[14]) + "mv";
            CellVolt1_15.Text = Convert.ToString(MyProtocol.CellVolt1[15]) + "mv";


            // Module 1 also shows four cell temperatures plus the MOS and board temperatures, each
            // with a ℃ suffix.
            Temp1_0.Text = Convert.ToString(MyProtocol.Temp1[0]) + "℃";
            Temp1_1.Text = Convert.ToString(MyProtocol.Temp1[1]) + "℃";
            Temp1_2.Text = Convert.ToString(MyProtocol.Temp1[2]) + "℃";
            Temp1_3.Text = Convert.ToString(MyProtocol.Temp1[3]) + "℃";
            MOSTemp1.Text = Convert.ToString(MyProtocol.MOSTemp1) + "℃";
            BoardTemp1.Text = Convert.ToString(MyProtocol.BoardTemp1) + "℃";

            SOC1.Text = Convert.ToString(MyProtocol.SOC1);
            SOH1.Text = Convert.ToString(MyProtocol.SOH1);
            MaxDisCharge_Cur1.Text = Convert.ToString(MyProtocol.MaxDisCharge_Cur1) + "A";
            MaxCharge_Cur1.Text = Convert.ToString(MyProtocol.MaxCharge_Cur1) + "A";
            Volt1.Text = Convert.ToString(MyProtocol.Volt1) + "V";
            Cur1.Text = Convert.ToString(MyProtocol.Cur1)+"A";

            AveCellVolt1.Text = Convert.ToString(MyProtocol.AveCellvalue1) + "mv";
            MaxCellVolt1.Text = Convert.ToString(MyProtocol.MaxCellvalue1) + "mv" ;
            // As for module 0, the stored zero-based cell number is shown plus one, and the
            // temperature numbers are shown unchanged.
            MaxCellNo1.Text = Convert.ToString(MyProtocol.MaxCellNo1 + 1);
            MinCellVolt1.Text = Convert.ToString(MyProtocol.MinCellvalue1) + "mv" ;
            MinCellNo1.Text = Convert.ToString(MyProtocol.MinCellNo1 + 1);
            MaxTemp1.Text = Convert.ToString(MyProtocol.MaxTempvalue1)+"℃";
            MaxTempNo1.Text = Convert.ToString(MyProtocol.MaxTempNo1);
            MinTemp1.Text = Convert.ToString(MyProtocol.MinTempvalue1) + "℃" ;
            MinTempNo1.Text = Convert.ToString(MyProtocol.MinTempNo1);
            Cycle1.Text = Convert.ToString(MyProtocol.DG_CG_Cycle1);
            iACCChargKWH1.Text = Convert.ToString(MyProtocol.iACCChargKWH1) + "KwH";

            // The same sign rule as module 0: positive Cur1 shows "Discharge", negative shows
            // "Charge", and zero shows "Static".
            if (MyProtocol.Cur1 > 0)
                Char_Dischar_state1.Text = "Discharge";
            else if (MyProtocol.Cur1 < 0)
                Char_Dischar_state1.Text = "Charge"; 
            else
                Char_Dischar_state1.Text = "Static";


            // Balancing is shown only for a flag of exactly 1, in green. Any other value shows
            // "OFF" on WhiteSmoke.
            if (MyProtocol.fBalancing_flag1 == 1)
            {
                Balancing_State1.Text = "Balancing";
                Balancing_State1.BackColor = Color.Green;
            }
            else
            {
                Balancing_State1.Text = "OFF";
                Balancing_State1.BackColor = Color.WhiteSmoke;
            }

            // Module 1's MOS and current-control indicators also use green for 1 and gray
            // otherwise.
            if (MyProtocol.DisCharge_MOS_state1 == 1) 
            {
                
                //———————————————MOS—————————————————
                DisCharge_MOS_state1.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_state1.BackColor = Color.Gray;
            }

            if (MyProtocol.Charge_MOS_state1 == 1)  
            {
                
                Charge_MOS_state1.BackColor = Color.Green;
            }
            else
            {
                
                Charge_MOS_state1.BackColor = Color.Gray;
            }

            if (MyProtocol.CurCtr_state1 == 1) 
            {

                Ctrl_Cur_Board1.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_Board1.BackColor = Color.Gray;
            }

            //—————————————————低層狀態—————————
            if (MyProtocol.CellVoltCutH1 == 1)
            {
                // Cut outranks alarm here as well: red when the cut flag is 1, yellow for the
                // alarm flag alone, green when neither is 1.
                CellVoltH1.BackColor = Color.Red;

            }
            else if (MyProtocol.CellVoltAlarmH1 == 1)
            {
                CellVoltH1.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltH1.BackColor = Color.Green;
            }

            if (MyProtocol.CellVoltCutL1 == 1)
            {
                CellVoltL1.BackColor = Color.Red;

            }
            else if (MyProtocol.CellVoltAlarmL1 == 1)
            {
                CellVoltL1.BackColor = Color.Yellow;

            }
            else
            {
                CellVoltL1.BackColor = Color.Green;
            }


            if (MyProtocol.VoltCutH1 == 1)
            {
                Volt_H1.BackColor = Color.Red;

            }
            else if (MyProtocol.VoltAlarmH1 == 1)
            {
                Volt_H1.BackColor = Color.Yellow;
            }
            else
            {
                Volt_H1.BackColor = Color.Green;
            }

            if (MyProtocol.VoltCutL1 == 1)
            {
                Volt_L1.BackColor = Color.Red;

            }
            else if (MyProtocol.VoltAlarmL1 == 1)
            {
                Volt_L1.BackColor = Color.Yellow;

            }
            else
            {
                Volt_L1.BackColor = Color.Green;
            }

            // Temperature high and low use the same two-level rule, with cut taking precedence
            // over alarm.
            if (MyProtocol.TempCutH1 == 1)
            {
                TempH1.BackColor = Color.Red;

            }
            else if (MyProtocol.TempAlarmH1 == 1)
            {
                TempH1.BackColor = Color.Yellow;
            }
            else
            {
                TempH1.BackColor = Color.Green;
            }

            if (MyProtocol.TempCutL1 == 1)
            {
                TempL1.BackColor = Color.Red;

            }
            else if (MyProtocol.TempAlarmL1 == 1)
            {
                TempL1.BackColor = Color.Yellow;

            }
            else
            {
                TempL1.BackColor = Color.Green;
            }

            if (MyProtocol.CurCutH1 == 1)
            {
                CurH1.BackColor = Color.Red;

            }
            else if (MyProtocol.CurAlarmH1 == 1)
            {
                CurH1.BackColor = Color.Yellow;

            }
            else
            {
                CurH1.BackColor = Color.Green;
            }

            // Short circuit and MOS over-temperature are single-flag boxes for module 1 too, so
            // they are only ever red or green.
            if (MyProtocol.iShort1 == 1)
            {
                iShort1.BackColor = Color.Red;

            }
            else
            {
                iShort1.BackColor = Color.Green;
            }

            if (MyProtocol.MOSTempH1 == 1)
            {
                MOSTempH1.BackColor = Color.Red;

            }
            else
            {
                MOSTempH1.BackColor = Color.Green;
            }




            //——————————————————————————高層狀態——————————————

            if (MyProtocol.fCurCutH_DG1 == 1)
            {
                // Module 1's higher-level indicators repeat module 0's cut-before-alarm order for
                // discharge and charge over-current and for the cell and temperature differences.
                CurHDG1.BackColor = Color.Red;
            }
            else if (MyProtocol.fCurAlarmH_DG1 == 1)
            {
                CurHDG1.BackColor = Color.Yellow;
            }
            else
            {
                CurHDG1.BackColor = Color.Green;
            }

            if (MyProtocol.fCurCutH_CG1 == 1)
            {
                CurHCG1.BackColor = Color.Red;
            }
            else if (MyProtocol.fCurAlarmH_CG1 == 1)
            {
                CurHCG1.BackColor = Color.Yellow;
            }
            else
            {
                CurHCG1.BackColor = Color.Green;
            }


            if (MyProtocol.fCellDifCutH1 == 1)
            {
                CellDif1.BackColor = Color.Red;
            }
            else if (MyProtocol.fCellDifAlarmH1 == 1)
            {
                CellDif1.BackColor = Color.Yellow;
            }
            else
            {
                CellDif1.BackColor = Color.Green;
            }


            if (MyProtocol.fTempDifCutH1 == 1)
            {
                TempDif1.BackColor = Color.Red;
            }
            else if (MyProtocol.fTempDifAlarmH1 == 1)
            {
                TempDif1.BackColor = Color.Yellow;
            }
            else
            {
                TempDif1.BackColor = Color.Green;
            }


            // The remaining boxes each read a single flag and are red only when that flag is
            // exactly 1.
            if (MyProtocol.FanJieProtect_Flag1 == 1)
            {
                Reverse1.BackColor = Color.Red;
            }
            else
            {
                Reverse1.BackColor = Color.Green;
            }


            if (MyProtocol.finvalid_Cell1 == 1)
            {
                Invalid_Cell1.BackColor = Color.Red;

            }
            else
            {
                Invalid_Cell1.BackColor = Color.Green;
            }


            if (MyProtocol.finvalid_Temp1 == 1)
            {
                Invalid_Temp1.BackColor = Color.Red;

            }
            else
            {
                Invalid_Temp1.BackColor = Color.Green;
            }


            if (MyProtocol.ChgMOS_Err1 == 1)
            {
                ChgMosErr1.BackColor = Color.Red;

            }
            else
            {
                ChgMosErr1.BackColor = Color.Green;
            }

            // The discharge MOS fault box is the last indicator updated on each tick for module 1.
            if (MyProtocol.DisChgMOS_Err1 == 1)
            {
                DisChgMosErr1.BackColor = Color.Red;

            }
            else
            {
                DisChgMosErr1.BackColor = Color.Green;
            }
        }

    }
}
