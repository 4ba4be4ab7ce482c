/*
 * Flashes a firmware or parameter image to a device over a serial port. The image is loaded from a
 * .bin or .hex file into source. A 150 ms timer then keeps re-sending the frame for the current
 * step, and SerialPort1_DataReceived moves step forward when a matching 6-byte reply arrives. Both
 * handlers share step, databox_No and load_success. The order is: open the port, open a file, then
 * start the download. Step 1 handshakes, step 2 sends the block count and file type, step 3 sends
 * 512-byte blocks one at a time, and step 4 waits for the final verdict.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;


namespace BrireLio
{
    public partial class UartBoot : Form
    {
        #region 全局参数
        /// <summary>
        /// Seconds since the download started, counted by Timer1S_Tick and shown in the count
        /// label.
        /// </summary>
        private int process_timer = 0;//记录串口传输的耗时
        HexToBin hexToBin = new HexToBin();
        /// <summary>
        /// The whole image to send; it stays empty until a file is opened, and Down_Load_Click
        /// refuses to start while it is empty.
        /// </summary>
        private byte[] source = new byte[0];
        /// <summary>
        /// One buffer is reused for every outgoing frame; the largest frame, a data block, uses 519
        /// of its 520 bytes.
        /// </summary>
        private byte[] loader_snd = new byte[520];
        /// <summary>
        /// Runs 1 to 4: handshake, header, data blocks, then waiting for the result; both the timer
        /// and the reply handler read and change it.
        /// </summary>
        private byte step = 1;//状态机
        private byte All_stepnum = 0;

        /// <summary>
        /// The handshake frame, sent byte for byte in step 1.
        /// </summary>
        private char[] Snd_ndload = {'S', 'n', 'd', 'L', 'o', 'a', 'd', 'D'};
        /// <summary>
        /// Set to 1 to 4 from the file-type box when a download starts; 1 means a multi-block
        /// image, and the others send a single block.
        /// </summary>
        private int filetype = 0;
        /// <summary>
        /// Number of 512-byte blocks in source, sent in the step 2 header; the last block's number
        /// also marks the end of step 3.
        /// </summary>
        private int databox_num = 0;
        private int timeout = 0;
        /// <summary>
        /// 1-based number of the block being sent; it advances only when the device acknowledges
        /// this same block.
        /// </summary>
        private int databox_No = 1;
        /// <summary>
        /// 0 while waiting, 1 when the device reports success, 2 when it reports failure; step 4 of
        /// the timer acts on it.
        /// </summary>
        byte load_success = 0;
        /// <summary>
        /// Bit flags (1, 2, 4) that let each phase's log line appear once per download, even though
        /// its frame is resent every tick.
        /// </summary>
        private byte step_flag = 0;//状态机
        #endregion
        public UartBoot()
        {
            InitializeComponent();
        }
        #region crc函数
        /// <summary>
        /// CRC-16 with polynomial 0x1021, starting at 0, processed MSB first with no final XOR (the
        /// XMODEM variant), over the first length bytes of data.
        /// </summary>
        public static ushort get_CRC16_C(byte[] data, int length)
        {
            ushort wCRC = 0;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the high half, then shifted out bit by bit; whenever the
                // top bit was set, the polynomial is folded in.
                wCRC ^= (ushort)(data[i] << 8);
                for (int j = 0; j <= 7; j++)
                {
                    if ((wCRC & 0x8000) != 0)
                        wCRC = (ushort)((wCRC << 1) ^ 0x1021);
                    else
                        wCRC <<= 1;
                }
            }
            return wCRC;
        }

        #endregion



        /// <summary>
        /// Until a port is opened, every download control is disabled, so the user must follow the
        /// order port, then file, then download.
        /// </summary>
        private void UartBoot_Load(object sender, EventArgs e)
        {
            Com_Led.BackColor = Color.Gray;
            filetypeBox.Enabled = false;
            openfile.Enabled = false;
            Down_Load.Enabled = false;
            timer1S.Enabled = false;
            count.Text = "0 S";
            // Only the port list comes from the system; the baud box has fixed items, and index 0
            // selects 9600.
            String[] Portname = System.IO.Ports.SerialPort.GetPortNames();

            if (Portname == null || Portname.Length == 0)
            {
                MessageBox.Show("No serial port available！", "Error");
            }
            else
            {
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    ComNo.Items.Add(s);
                }
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if(s !=null)
                        ComNo.SelectedIndex = 0;
                }
                ComBaudrate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggles the port. On opening, the port settings are applied and the file controls are
        /// enabled. On closing, any running download is stopped and the controls go back to their
        /// load-time state.
        /// </summary>
        private void OpenCom_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.PortName = ComNo.SelectedItem.ToString();
                    // Any text other than exactly "115200" falls back to 9600.
                    if(ComBaudrate.Text == "115200")
                        serialPort1.BaudRate = 115200;
                    else
                        serialPort1.BaudRate = 9600;
                    serialPort1.Parity = Parity.None;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.DataBits = 8;
                    serialPort1.ReadTimeout = 10;
                    // The DataReceived event waits for at least 6 bytes, the length of one reply
                    // frame.
                    serialPort1.ReceivedBytesThreshold = 6;
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Close();//打开串口作准备  
                    }
                    serialPort1.Open();
                    Com_Led.BackColor = Color.LimeGreen;//亮灯
                    OpenCom.Text = "Close Com";
                    ComNo.Enabled = false;
                    ComBaudrate.Enabled = false;
                    filetypeBox.Enabled = true;
                    openfile.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error:" + ex.Message, "Error");
                }
            }
            else
            {
                // Closing the port during a download cancels it first, as the Loading button does.
                if (Down_Load.Text == "Loading") Down_Load_Click(sender, e);
                // Stops the tick so no Write runs against a closed port, and resets step so the
                // next download starts with the handshake.
                timer1.Enabled = false;
                step = 1;
                serialPort1.Close();//关闭串口
                Com_Led.BackColor = Color.Gray;//灭灯
                OpenCom.Text = "Open Com";
                ComNo.Enabled = true;
                ComBaudrate.Enabled = true;
                filetypeBox.Enabled = false;
                openfile.Enabled = false;
                Down_Load.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the image into source and enables the download button. On cancel, source and the
        /// block count are left as they were.
        /// </summary>
        private void Openfile_Click(object sender, EventArgs e)
        {

            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Firmware Type|*.bin;*.hex;";
            file.RestoreDirectory = false;//记忆文件夹
            file.FilterIndex = 1;//显示可用
            if (file.ShowDialog() == DialogResult.OK)
            {
                // The extension is matched in any case, as the filter matches it.
                if (Path.GetExtension(file.FileName).ToLowerInvariant() == ".bin")
                    source = File.ReadAllBytes(file.FileName);
                else if (Path.GetExtension(file.FileName).ToLowerInvariant() == ".hex")
                    source = hexToBin.getHex(file.FileName);
                // Block count sent to the device. A 1000-byte file gives (1000 + 511) / 512 = 2
                // blocks, and a 1024-byte file exactly 2.
                databox_num = (source.Length + 511) / 512;
                // The bar counts blocks, so its value is set to a block number in the reply
                // handler.
                loaderBar.Maximum = databox_num;
                All_stepnum = 5;
            }
            else
            {
                file.Dispose();
                return;
            }
            loader_notes.AppendText("File Name->" + Path.GetFileName(file.FileName) + "\r\n");
            loader_notes.AppendText("File Size：" + source.Length.ToString() + "Byte\r\n");
            loader_notes.AppendText("Data Bag ：" + databox_num.ToString() + "个\r\n");
            Down_Load.Enabled = true;
            file.Dispose();
        }

        /// <summary>
        /// One button both starts and cancels, chosen by its own caption. Starting checks that a
        /// file is loaded, the port is open, and the type and size are valid, then starts both
        /// timers. Cancelling stops them and resets all transfer state.
        /// </summary>
        private void Down_Load_Click(object sender, EventArgs e)
        {
            if (source.Length == 0)
            {
                MessageBox.Show("No File");
                return;
            }
            else if (OpenCom.Text == "Open Com")
            {
                MessageBox.Show("Open Com,Please!");
                return;
            }
            else if (Down_Load.Text == "DownLoad")
            {
                // Maps the combo text to the type byte sent in the step 2 header; with no
                // selection, the download does not start.
                switch (filetypeBox.Text)
                {
                    case "DKX48100":
                        filetype = 1;
                        break;
                    case "48100_Param":
                        filetype = 2;
                        break;
                    case "48100_CalCell_Param":
                        filetype = 3;
                        break;
                    case "48100_CalCur_Param":
                        filetype = 4;
                        break;
                    default:
                        MessageBox.Show("File type Err! ", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                }
                // A parameter file goes out as one block, so it must fit in the 512-byte payload.
                if (filetype != 1 && source.Length > 512)
                {
                    MessageBox.Show("File size Err! ", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The caption switch is the only record that a download is running; OpenCom_Click
                // and this method both test it.
                Down_Load.Text = "Loading";
                #region 更新Ui界面
                step = 1;
                timer1.Enabled = true;
                count.Text = "0 S";
                process_timer = 0;
                timer1S.Enabled = true;
                #endregion
            }
            else
            {
                // Resets every counter a run changes, so the next start begins at block 1 with no
                // stale verdict or log flags.
                Down_Load.Text = "DownLoad";
                timer1.Enabled = false;
                step = 1;
                databox_No = 1;
                step_flag = 0;
                load_success = 0;
                loaderBar.Value = 0;
                count.Text = "0 S";
                process_timer = 0;
                timer1S.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the frame for the current step on every 150 ms tick until the reply handler moves
        /// step on. A lost frame is therefore simply resent on the next tick, and a block is
        /// repeated until it is acknowledged.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            int i;
            ushort snd_crc = 0;
            switch (step)
            {
                case 1:
                    for (i = 0; i < 8; i++)
                    {
                        loader_snd[i] = (byte)Snd_ndload[i];
                    }
                    serialPort1.Write(loader_snd, 0, 8);
                    if ((step_flag & 1) == 0)
                    {
                        loader_notes.AppendText("Linking...\r\n");
                        step_flag |= 1;
                    }
                    break;
                // Header frame: 'S' 'a', block count high then low byte, type, CRC over those 5
                // bytes high then low, then 'D'. For example, 3 blocks of type 1 give bytes 2 to 4
                // = 0x00 0x03 0x01.
                case 2:
                    loader_snd[0] = 83;//s
                    loader_snd[1] = 97;//a
                    loader_snd[2] = (byte)(databox_num >> 8);//1包数
                    loader_snd[3] = (byte)(databox_num % 256);//2包数

                    loader_snd[4] = (byte)(filetype);//3升级文件类型

                    snd_crc = get_CRC16_C(loader_snd, 5);
                    loader_snd[5] = (byte)(snd_crc >> 8);
                    loader_snd[6] = (byte)(snd_crc % 256);
                    loader_snd[7] = 68;
                    serialPort1.Write(loader_snd, 0, 8);
                    if ((step_flag & 2) == 0)
                    {
                        loader_notes.AppendText("Start programming...\r\n");
                        step_flag |= 2;
                    }
                    break;
                // Data frame: 'S' 'b', block number (2 bytes), 512 payload bytes, CRC over bytes 0
                // to 515, then 'D', 519 bytes in all.
                case 3:
                    loader_snd[0] = 83;
                    loader_snd[1] = 98;
                    loader_snd[2] = (byte)(databox_No >> 8);
                    loader_snd[3] = (byte)(databox_No);
                    // Pre-fills the payload with 0xFF, so a short last block or a small parameter
                    // file is padded with 0xFF.
                    for (i = 0; i < 512; i++)
                    {
                        loader_snd[i + 4] = 0xFF;
                    }
                    if (filetype == 1)
                    {
                        // True for every block except the last, which copies a full 512 bytes from
                        // offset (databox_No - 1) * 512.
                        if (!(databox_No > (databox_num - 1)))
                        {
                            for (i = 0; i < 512; i++)
                            {
                                loader_snd[4 + i] = source[i + (databox_No - 1) * 512];//0-511
                            }
                        }
                        else
                        {
                            // The last block copies only what remains. For a 1000-byte file with 2
                            // blocks, that is 1000 - 512 = 488 bytes from offset 512; a 1024-byte
                            // file copies the full 512.
                            for (i = 0; i < (source.Length - 512 * (databox_num - 1)); i++)
                            {
                                loader_snd[4 + i] = source[i + (databox_No - 1) * 512];//0-511
                            }
                        }

                    }
                    else//48100
                    {
                        // Parameter file types send the whole file as the payload of one block;
                        // Down_Load_Click refuses one over 512 bytes.
                        for (i = 0; i < source.Length; i++)
                        {
                            loader_snd[4 + i] = source[i];//0-511
                        }
                    }
                    snd_crc = get_CRC16_C(loader_snd, 516);
                    loader_snd[516] = (byte)(snd_crc >> 8);
                    loader_snd[517] = (byte)(snd_crc % 256);
                    loader_snd[518] = 68;
                    serialPort1.Write(loader_snd, 0, 519);

                    if ((step_flag & 4) == 0)
                    {
                        loader_notes.AppendText("data transferring...\r\n");
                        step_flag |= 4;
                    }
                    break;
                // Sends nothing; it only polls load_success, which the reply handler sets from the
                // device's final answer.
                case 4:
                    if (load_success == 1)
                    {
                        loader_notes.AppendText("Upgrade success！\r\n");
                        loader_notes.AppendText("\r\n");
                        loader_notes.AppendText("\r\n");
                        loaderBar.Value = 0;
                        step_flag = 0;
                        load_success = 0;
                        Down_Load.Text = "DownLoad";
                        timer1.Enabled = false;
                        step = 1;
                        timeout = 0;
                        databox_No = 1;

                        // After a success the button stays off until another file is opened; after
                        // a failure it stays on so the same image can be resent.
                        Down_Load.Enabled = false;

                        count.Text = "0 S";
                        process_timer = 0;
                        timer1S.Enabled = false;
                    }
                    else if (load_success == 2)
                    {
                        loader_notes.AppendText("Upgrade Failed，pls download again！\r\n");
                        loader_notes.AppendText("\r\n");
                        loader_notes.AppendText("\r\n");
                        loaderBar.Value = 0;
                        step_flag = 0;
                        load_success = 0;
                        Down_Load.Text = "DownLoad";
                        timer1.Enabled = false;
                        step = 1;
                        timeout = 0;
                        databox_No = 1;

                        count.Text = "0 S";
                        process_timer = 0;
                        timer1S.Enabled = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Parses one reply frame: 'R', four tag bytes, then 'D'. Depending on step, it moves the
        /// state machine forward, advances the block number or sets load_success. It never sends
        /// anything itself.
        /// </summary>
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The reply is handled on the window's thread, like Timer1_Tick, so the controls and
            // the block number are only changed there. A call queued before the port closed ends
            // here.
            if (InvokeRequired)
            {
                BeginInvoke(new SerialDataReceivedEventHandler(SerialPort1_DataReceived), sender, e);
                return;
            }
            if (!serialPort1.IsOpen) return;
            try
            {
                // Takes everything waiting at once; bytes beyond the first valid frame are dropped
                // by DiscardInBuffer below.
                byte[] data_tmp = new byte[serialPort1.BytesToRead];
                serialPort1.Read(data_tmp, 0, data_tmp.Length);
                byte[] temp = new byte[6];
                byte len;
                int find_head_flag = 0;
                if (data_tmp.Length >= 6)
                {
                    len = (byte)(data_tmp.Length - 6);
                    for (int i = 0; i <= len; i++)
                    {
                        // The first position with 'R' and a 'D' five bytes later is taken as the
                        // frame; fewer than 6 bytes means no frame and the input is discarded.
                        if (data_tmp[i] == 0x52 && data_tmp[i + 5] == 0x44)//有效头尾
                        {
                            for (int j = 0; j < 6; j++)
                                temp[j] = data_tmp[i + j];
                            find_head_flag = 1;
                            break;
                        }
                    }
                    if (find_head_flag == 1)
                    {
                        // This reply jumps straight to the header step from any step, skipping the
                        // handshake.
                        if ((temp[1] == 'r' && temp[2] == 'e' && temp[3] == 'd'&& temp[4] == 'y')) //远程固件升级复位
                        {
                            step = 2;
                        }
                        // A reply not expected for the current step is ignored, so the timer keeps
                        // resending the same frame.
                        switch (step)
                        {
                            case 1:
                                if (temp[1] == 'L' && temp[2] == 'o'
                                    && temp[3] == 'a' && temp[4] == 'd')//接收应答，开始传送文件包数，文件类型，crc
                                {
                                    step++;
                                }
                                break;
                            case 2:
                                if (temp[1] == 'a' && temp[2] == 'Y'
                                    && temp[3] == 'e' && temp[4] == 's')
                                {
                                    step++;//跳到写数据步骤
                                }
                                break;
                            case 3:
                                // Block ack: byte 1 'b', bytes 2 and 3 the block number, byte 4
                                // 'Y'.
                                if (temp[1] == 'b' && temp[4] == 'Y')
                                {
                                    if (loaderBar.Value < loaderBar.Maximum)
                                        loaderBar.Value = databox_No;
                                    loader_notes.AppendText("No. " + loaderBar.Value.ToString() + " data block OK\r\n");
                                    // An ack for the last block ends step 3. An ack for the
                                    // current block moves to the next one, and an ack for any
                                    // other number is ignored. With 2 blocks, the ack for block 1
                                    // makes databox_No 2, and the ack for block 2 moves to step 4.
                                    if ((((temp[2] << 8) + temp[3]) == databox_num))
                                        step++;
                                    else if (databox_No == ((temp[2] << 8) + temp[3]))
                                        databox_No++;
                                }
                                break;
                            // The final verdict: 'c' with "Yes" means success, and 'c' with "NG"
                            // in bytes 3 and 4 means failure; byte 2 is not checked for failure.
                            case 4:
                                if (temp[1] == 'c' && temp[2] == 'Y'
                                    && temp[3] == 'e' && temp[4] == 's')
                                {
                                    load_success = 1;
                                }
                                else if (temp[1] == 'c' && temp[3] == 'N'
                                    && temp[4] == 'G')
                                {
                                    load_success = 2;
                                }
                                break;
                        }
                    }
                }
                // Drops leftover bytes, so each event handles at most one frame and an old reply
                // is not read again.
                serialPort1.DiscardInBuffer();//清理缓冲区
            }
            catch (Exception er)
            {
                serialPort1.DiscardInBuffer();//清理缓冲区
                MessageBox.Show(er.Message, "Error");
                return;
            }

        }

        /// <summary>
        /// Runs once a second while a download is in progress; both the start and the stop paths
        /// reset the counter.
        /// </summary>
        private void Timer1S_Tick(object sender, EventArgs e)
        {
            process_timer++;
            count.Text = process_timer.ToString() + " S";
        }
    }

}
