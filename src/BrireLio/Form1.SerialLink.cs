/*
 * Reads framed messages from a serial port and manages opening and closing that port from a toggle
 * button. Com_start_Click sets the port up as 8N1 at 115200 or 9600 baud and opens it. It raises
 * the receive threshold to one frame length and starts the form's timers. The DataReceived handler
 * reads every pending byte and finds the first 88-byte frame that starts with 0xfa 0x80 and ends
 * with 0xed. If the frame's CRC matches, the handler passes it to MyProtocol.DecodeMsgForUart.
 * Closing the port resets MyProtocol's error fields and stops the timers only when CanState is
 * zero.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using System.Drawing.Imaging;
using System.Timers;


namespace BrireLio
{   
    public partial class Form1 : Form
    {
        /// <summary>
        /// SerialPort raises this on a secondary thread, so the decoder and the error dialog run
        /// off the UI thread.
        /// </summary>
        private void Message_seriaPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                //源数据缓冲区
                byte[] UART_ReceiveDataBuff = new byte[Message_seriaPort.BytesToRead];
                Message_seriaPort.Read(UART_ReceiveDataBuff, 0, UART_ReceiveDataBuff.Length);

                // Only the first valid frame is copied here; later frames in the same read are
                // dropped.
                byte[] frame = new byte[88];

                //数据处理标识符
                int CommandFlag = 0;

                //参数长度必须满足基本消息帧
                if (UART_ReceiveDataBuff.Length >= 88)
                {
                    // For 100 buffered bytes lastStart is 12, so n runs 0..12 and n+87 reaches at
                    // most index 99, keeping the end-marker check inside the buffer.
                    int lastStart = UART_ReceiveDataBuff.Length - 88;
                    for (int n = 0; n <= lastStart; n++)
                    {
                        //判断数据起始及数据结束标识符
                        if (UART_ReceiveDataBuff[n] == 0xfa && UART_ReceiveDataBuff[n + 1] == 0x80 && UART_ReceiveDataBuff[n + 87] == 0xed)
                        {
                            for (int p = 0; p < 88; p++)
                                frame[p] = UART_ReceiveDataBuff[n + p];
                            CommandFlag = 1;
                            break;
                        }
                    }
                }

                // The checksum covers bytes 0..84; bytes 85 and 86 hold the transmitted CRC.
                if (CommandFlag == 1)
                {
                    //计算数据帧的校验，确保通讯的正确性
                    ushort R_CRC = get_CRC16_C_ForUart(frame, 85);
                    // The sender's CRC is big-endian: bytes 0x12, 0x34 give 0x1234.
                    ushort T_CRC = (ushort)((frame[85] << 8) + frame[86]);

                    if (R_CRC == T_CRC)
                    {
                        ///调用解码函数对接受字段进行解码
                        MyProtocol.DecodeMsgForUart(frame);
                    }
                }

                // Drops anything that arrived after the read, so each event starts from an empty
                // buffer.
                Message_seriaPort.DiscardInBuffer();
            }
            catch (Exception Ex)
            {
                // A port closed while this ran has no buffer left to discard.
                if (Message_seriaPort.IsOpen) Message_seriaPort.DiscardInBuffer();
                MessageBox.Show(Ex.Message, "出错提示");
            }
        }
        private void Com_start_Click(object sender, EventArgs e)
        {
            if (Message_seriaPort.IsOpen == false)
            {

                // Any failure while setting up or opening the port, such as no selected port,
                // shows the same adaptor error.
                try
                {
                    // ---设置端口----
                    // --端口
                    Message_seriaPort.PortName = comNo.SelectedItem.ToString();
                    //--波特率
                    if (combaudrate.Text == "115200")
                        Message_seriaPort.BaudRate = 115200;
                    else
                        Message_seriaPort.BaudRate = 9600;

                    Message_seriaPort.Parity = Parity.None;

                    //--停止位
                    Message_seriaPort.StopBits = StopBits.One;

                    //----数据位------
                    Message_seriaPort.DataBits = 8;


                    // Any baud text other than "115200" falls back to 9600.
                    Message_seriaPort.ReadTimeout = 10;

                    // DataReceived fires only once at least one full frame's worth of bytes is
                    // waiting.
                    Message_seriaPort.ReceivedBytesThreshold = 88;

                    if (Message_seriaPort.IsOpen == true)
                    {
                        Message_seriaPort.Close();
                    }
                    Message_seriaPort.Open();
                    Com_start.Text = "Com END";
                    comNo.Enabled = false;
                    combaudrate.Enabled = false;
                    Data_Save_timer.Enabled = true;

                    timerFlushData.Enabled = true;
                    timer1S.Enabled = true;
                }
                catch (Exception)
                {
                    MessageBox.Show("Error:  no uart activated,please insert usb to RS232 adaptor!", "Error");
                }


            }
            else
            {
                // The button toggles: with the port open, a click closes it and unlocks the port
                // and baud selectors.
                Message_seriaPort.Close();
                Clear_message_U();
                Com_start.Text = "Com START";
                comNo.Enabled = true;
                combaudrate.Enabled = true;
                MOD_U_timer.Enabled = false;

                Clear_message_U();
                MyProtocol.MODU_ComErr_Delaytime = 60;
                MyProtocol.MODU_ComErr = 0;
                com_stateU.Text = "";

                // The shared timers stay running while CanState is nonzero.
                if (CanState == 0)
                {
                    Data_Save_timer.Enabled = false;
                    timerFlushData.Enabled = false;
                    timer1S.Enabled = false;
                }
            }

        }

        private void cbbProtocolType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
