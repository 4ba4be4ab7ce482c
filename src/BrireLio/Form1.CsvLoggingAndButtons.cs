/*
 * Keeps the form's module panels cleared, logs module readings to CSV files and drives periodic
 * sends over CAN and the serial port. Two timers do the recurring work: the one-second tick sends
 * requests on whichever link is open, and the save tick appends one row per checked module to that
 * day's file under report in the working directory. The six save methods follow one pattern and
 * differ only in file name and in which MyProtocol field set they read. The X and U files add a
 * module number column, and the X number comes from Module_Sure_Click, stored shifted left by 8.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace BrireLio
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Resets every UART module display to its idle look: value boxes get empty text and flag
        /// indicators lose their colour. Button6_Click calls it when the serial session is torn
        /// down, so stale readings do not stay on screen after the port closes.
        /// </summary>
        private void Clear_message_U()
        {
            ModuleNo_U.Text = "";
            CellVoltU_1.Text = "";
            CellVoltU_2.Text = "";
            CellVoltU_3.Text = "";
            CellVoltU_4.Text = "";
            CellVoltU_5.Text = "";
            CellVoltU_6.Text = "";
            CellVoltU_7.Text = "";
            CellVoltU_8.Text = "";
            CellVoltU_9.Text = "";
            CellVoltU_10.Text = "";
            CellVoltU_11.Text = "";
            CellVoltU_12.Text = "";
            CellVoltU_13.Text = "";
            CellVoltU_14.Text = "";
            CellVoltU_15.Text = "";
            CellVoltU_16.Text = "";
            CellTempU_1.Text = "";
            CellTempU_2.Text = "";
            CellTempU_3.Text = "";
            CellTempU_4.Text = "";

            SOCU.Text = "";
            SOHU.Text = "";
            VoltU.Text = "";
            CurU.Text = "";

            AveCellVoltU.Text = "";
            MaxCellVoltU.Text = "";
            MaxCellNoU.Text = "";
            MinCellVoltU.Text = "";
            MinCellNoU.Text = "";
            MaxTempU.Text = "";
            MaxTempNoU.Text = "";
            MinTempU.Text = "";
            MinTempNoU.Text = "";
            CDG_CycleU.Text = "";
            MaxDisChar_CurU.Text = "";
            MaxChar_CurU.Text = "";
            MOSTempU.Text = "";
            BoardTempU.Text = "";
            iACCChargKWHU.Text = "";


            // Flag indicators show state only through BackColor, so setting them Transparent is
            // what turns a raised flag off.
            CellVoltHU.BackColor = Color.Transparent;
            CellVoltLU.BackColor = Color.Transparent;
            VoltHU.BackColor = Color.Transparent;
            VoltLU.BackColor = Color.Transparent;
            TempHU.BackColor = Color.Transparent;
            TempLU.BackColor = Color.Transparent;
            CurHU.BackColor = Color.Transparent;
            iShortU.BackColor = Color.Transparent;
            MOSTempHU.BackColor = Color.Transparent;
            In_comErrU.BackColor = Color.Transparent;
            CurHDGU.BackColor = Color.Transparent;
            CurHCGU.BackColor = Color.Transparent;
            CellDifU.BackColor = Color.Transparent;
            TempDifU.BackColor = Color.Transparent;
            ReverseU.BackColor = Color.Transparent;
            InvadCellU.BackColor = Color.Transparent;
            InvadTempU.BackColor = Color.Transparent;
            Charge_MOS_stateU.BackColor = Color.Transparent;
            DisCharge_MOS_stateU.BackColor = Color.Transparent;
            Char_Dischar_stateU.Text = "";

            Balancing_StateU.Text = "";
            // Unlike the other indicators, Balancing_StateU goes back to WhiteSmoke rather than
            // Transparent, so any code that colours it must expect this as its resting colour.
            Balancing_StateU.BackColor = Color.WhiteSmoke;
            DisChgMosErrU.BackColor = Color.Transparent;
            ChgMosErrU.BackColor = Color.Transparent;
            Ctrl_Cur_BoardU.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Empties the LUX panel: eight groups of byte0 to byte7 boxes, then the decoded value
        /// boxes, then every flag indicator set back to Transparent.
        /// </summary>
        private void Clear_message_LUX()
        {
            LUX_351_byte0.Text = "";
            LUX_351_byte1.Text = "";
            LUX_351_byte2.Text = "";
            LUX_351_byte3.Text = "";
            LUX_351_byte4.Text = "";
            LUX_351_byte5.Text = "";
            LUX_351_byte6.Text = "";
            LUX_351_byte7.Text = "";

            LUX_355_byte0.Text = "";
            LUX_355_byte1.Text = "";
            LUX_355_byte2.Text = "";
            LUX_355_byte3.Text = "";
            LUX_355_byte4.Text = "";
            LUX_355_byte5.Text = "";
            LUX_355_byte6.Text = "";
            LUX_355_byte7.Text = "";

            LUX_356_byte0.Text = "";
            LUX_356_byte1.Text = "";
            LUX_356_byte2.Text = "";
            LUX_356_byte3.Text = "";
            LUX_356_byte4.Text = "";
            LUX_356_byte5.Text = "";
            LUX_356_byte6.Text = "";
            LUX_356_byte7.Text = "";

            LUX_359_byte0.Text = "";
            LUX_359_byte1.Text = "";
            LUX_359_byte2.Text = "";
            LUX_359_byte3.Text = "";
            LUX_359_byte4.Text = "";
            LUX_359_byte5.Text = "";
            LUX_359_byte6.Text = "";
            LUX_359_byte7.Text = "";

            LUX_35E_byte0.Text = "";
            LUX_35E_byte1.Text = "";
            LUX_35E_byte2.Text = "";
            LUX_35E_byte3.Text = "";
            LUX_35E_byte4.Text = "";
            LUX_35E_byte5.Text = "";
            LUX_35E_byte6.Text = "";
            LUX_35E_byte7.Text = "";

            LUX_370_byte0.Text = "";
            LUX_370_byte1.Text = "";
            LUX_370_byte2.Text = "";
            LUX_370_byte3.Text = "";
            LUX_370_byte4.Text = "";
            LUX_370_byte5.Text = "";
            LUX_370_byte6.Text = "";
            LUX_370_byte7.Text = "";

            LUX_35A_byte0.Text = "";
            LUX_35A_byte1.Text = "";
            LUX_35A_byte2.Text = "";
            LUX_35A_byte3.Text = "";
            LUX_35A_byte4.Text = "";
            LUX_35A_byte5.Text = "";
            LUX_35A_byte6.Text = "";
            LUX_35A_byte7.Text = "";

            LUX_35C_byte0.Text = "";
            LUX_35C_byte1.Text = "";
            LUX_35C_byte2.Text = "";
            LUX_35C_byte3.Text = "";
            LUX_35C_byte4.Text = "";
            LUX_35C_byte5.Text = "";
            LUX_35C_byte6.Text = "";
            LUX_35C_byte7.Text = "";

            // Decoded values are cleared separately from the raw byte boxes above, so each must be
            // reset here as well.
            LUX_Char_volt_recommand.Text = "";
            LUX_SOC.Text = "";
            LUX_SOH.Text = "";
            LUX_Max_char_current.Text = "";
            LUX_Max_dischar_current.Text = "";
            LUX_Pack_volt.Text = "";
            LUX_Pack_cur.Text = "";
            LUX_Cell_temp.Text = "";
            LUX_Mod_number.Text = "";

            // As in Clear_message_U, these flags are shown only by colour, so Transparent means
            // off.
            LUX_Dischar_enable.BackColor = Color.Transparent;
            LUX_Char_enable.BackColor = Color.Transparent;
            LUX_Forced_char.BackColor = Color.Transparent;
            LUX_Over_volt.BackColor = Color.Transparent;
            LUX_Under_volt.BackColor = Color.Transparent;
            LUX_Over_temp.BackColor = Color.Transparent;
            LUX_Under_temp.BackColor = Color.Transparent;
            LUX_Dischar_over_cur.BackColor = Color.Transparent;
            LUX_Char_over_cur.BackColor = Color.Transparent;
            LUX_High_volt.BackColor = Color.Transparent;
            LUX_Low_volt.BackColor = Color.Transparent;
            LUX_High_temp.BackColor = Color.Transparent;
            LUX_Low_temp.BackColor = Color.Transparent;
            LUX_Dischar_high_cur.BackColor = Color.Transparent;
            LUX_Char_high_cur.BackColor = Color.Transparent;
            LUX_Sys_error.BackColor = Color.Transparent;
            LUX_Internal_com_fail.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Appends one row for the first CAN module set (index 0 fields) to Module_1_data.csv in
        /// today's folder. It creates the folder if needed, writes a header when the file is empty,
        /// then builds and writes the data row. saveCsv1 to saveCsv3, saveCsvX and saveCsvU repeat
        /// these steps with their own file and fields. Data_Save_timer_Tick calls it only when
        /// CanState is 1 and Data_Auto_Sav0 is checked.
        /// </summary>
        private void saveCsv0()
        {
            int i = 0;
            // The header prefix is only used if the file turns out empty. Otherwise str is
            // overwritten with the data row further down.
            string str = "DATE,Time,";
            // The folder name is DateTime.Now formatted with the current culture's long date
            // pattern. A new folder, and so a fresh file with a new header, starts each day, and
            // the name changes if the culture changes.
            if(!Directory.Exists(Environment.CurrentDirectory+"/report/"+ DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            // Opening with append set to true creates the file if it is missing. A file locked by
            // another program makes the constructor throw inside the try, so the catch shows it.
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_1_data.csv", true, Encoding.Default);
                // A zero-length stream means the file was just created or is empty. The header is
                // therefore written once per file, and appending to an existing file never repeats
                // it.
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i=0;
                    // Headers count from zero, V0(mv) to V15(mv), while the file name counts
                    // modules from one.
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i=0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    // The lone space between two commas is a deliberately empty column, matched by
                    // ", ," in the data row. Header total is 2 + 16 + 4 + 26 = 48 columns, and
                    // every data row must keep exactly this order and count.
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State";
                    Mystreamwrite.WriteLine(str);
                }
                // Each row starts with the date and the culture's long time ("T") as two separate
                // columns. DateTime.Now is read again here, apart from the folder name.
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                // CellVolt0 must hold at least 16 entries and Temp0 at least 4. A shorter array
                // throws, the catch reports it, and no data row is written.
                for(i = 0; i < 16; i++)
                {
                    str += MyProtocol.CellVolt0[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.Temp0[i]; str += ",";
                }
                // Fields follow the header order one for one: FanJieProtect_Flag0 falls under the
                // Reverse heading, fBalancing_flag0 under Balancing_State, and CurCtr_state0 under
                // CtrlCur_Board_State. Each value is appended with its default string form.
                str += MyProtocol.SOC0 + "," + MyProtocol.SOH0 + "," + MyProtocol.Volt0 + "," + MyProtocol.Cur0 + "," + MyProtocol.AveCellvalue0 + "," + MyProtocol.MaxCellvalue0 + "," + MyProtocol.MaxCellNo0 + "," + MyProtocol.MinCellvalue0 + "," + MyProtocol.MinCellNo0 + "," + MyProtocol.MaxTempvalue0 + "," + MyProtocol.MaxTempNo0 + "," + MyProtocol.MinTempvalue0 + "," + MyProtocol.MinTempNo0 + "," + MyProtocol.DG_CG_Cycle0 + "," + MyProtocol.MaxDisCharge_Cur0 + "," + MyProtocol.MaxCharge_Cur0 + "," + MyProtocol.MOSTemp0 + "," + MyProtocol.BoardTemp0 + "," + MyProtocol.iACCChargKWH0 + ", ," + MyProtocol.iShort0 + "," + MyProtocol.FanJieProtect_Flag0 + "," + MyProtocol.fBalancing_flag0 + "," + MyProtocol.DisCharge_MOS_state0 + "," + MyProtocol.Charge_MOS_state0 + "," + MyProtocol.CurCtr_state0;
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                // The whole exception text is shown. If the failure came after the header line,
                // the file keeps that header without a data row.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The writer, once open, is always closed, even after an error, so the next tick
                // can open the file again.
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }
        /// <summary>
        /// Same steps as saveCsv0, but writes Module_2_data.csv from the index 1 fields and is
        /// gated by Data_Auto_Sav1.
        /// </summary>
        private void saveCsv1()
        {
            int i = 0;
            string str = "DATE,Time,";
            if (!Directory.Exists(Environment.CurrentDirectory +"/report/" + DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_2_data.csv", true, Encoding.Default);
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i = 0;
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i = 0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State";
                    Mystreamwrite.WriteLine(str);
                }
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                for (i = 0; i < 16; i++)
                {
                    // CellVolt1 needs 16 entries and Temp1 needs 4, or the catch fires and the row
                    // is skipped.
                    str += MyProtocol.CellVolt1[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.Temp1[i]; str += ",";
                }
                str += MyProtocol.SOC1 + "," + MyProtocol.SOH1 + "," + MyProtocol.Volt1 + "," + MyProtocol.Cur1 + "," + MyProtocol.AveCellvalue1 + "," + MyProtocol.MaxCellvalue1 + "," + MyProtocol.MaxCellNo1 + "," + MyProtocol.MinCellvalue1 + "," + MyProtocol.MinCellNo1 + "," + MyProtocol.MaxTempvalue1 + "," + MyProtocol.MaxTempNo1 + "," + MyProtocol.MinTempvalue1 + "," + MyProtocol.MinTempNo1 + "," + MyProtocol.DG_CG_Cycle1 + "," + MyProtocol.MaxDisCharge_Cur1 + "," + MyProtocol.MaxCharge_Cur1 + "," + MyProtocol.MOSTemp1 + "," + MyProtocol.BoardTemp1 + "," + MyProtocol.iACCChargKWH1 + ", ," + MyProtocol.iShort1 + "," + MyProtocol.FanJieProtect_Flag1 + "," + MyProtocol.fBalancing_flag1 + "," + MyProtocol.DisCharge_MOS_state1 + "," + MyProtocol.Charge_MOS_state1 + "," + MyProtocol.CurCtr_state1;
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }
        /// <summary>
        /// Same steps as saveCsv0, but writes Module_3_data.csv from the index 2 fields and is
        /// gated by Data_Auto_Sav2.
        /// </summary>
        private void saveCsv2()
        {
            int i = 0;
            string str = "DATE,Time,";
            if (!Directory.Exists(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_3_data.csv", true, Encoding.Default);
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i = 0;
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i = 0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State";
                    Mystreamwrite.WriteLine(str);
                }
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                for (i = 0; i < 16; i++)
                {
                    str += MyProtocol.CellVolt2[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.Temp2[i]; str += ",";
                }
                str += MyProtocol.SOC2 + "," + MyProtocol.SOH2 + "," + MyProtocol.Volt2 + "," + MyProtocol.Cur2 + "," + MyProtocol.AveCellvalue2 + "," + MyProtocol.MaxCellvalue2 + "," + MyProtocol.MaxCellNo2 + "," + MyProtocol.MinCellvalue2 + "," + MyProtocol.MinCellNo2 + "," + MyProtocol.MaxTempvalue2 + "," + MyProtocol.MaxTempNo2 + "," + MyProtocol.MinTempvalue2 + "," + MyProtocol.MinTempNo2 + "," + MyProtocol.DG_CG_Cycle2 + "," + MyProtocol.MaxDisCharge_Cur2 + "," + MyProtocol.MaxCharge_Cur2 + "," + MyProtocol.MOSTemp2 + "," + MyProtocol.BoardTemp2 + "," + MyProtocol.iACCChargKWH2 + ", ," + MyProtocol.iShort2 + "," + MyProtocol.FanJieProtect_Flag2 + "," + MyProtocol.fBalancing_flag2 + "," + MyProtocol.DisCharge_MOS_state2 + "," + MyProtocol.Charge_MOS_state2 + "," + MyProtocol.CurCtr_state2;
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }
        /// <summary>
        /// Same steps as saveCsv0, but writes Module_4_data.csv from the index 3 fields and is
        /// gated by Data_Auto_Sav3.
        /// </summary>
        private void saveCsv3()
        {
            int i = 0;
            string str = "DATE,Time,";
            if(!Directory.Exists(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_4_data.csv", true, Encoding.Default);
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i = 0;
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i = 0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State";
                    Mystreamwrite.WriteLine(str);
                }
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                for (i = 0; i < 16; i++)
                {
                    str += MyProtocol.CellVolt3[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.Temp3[i]; str += ",";
                }
                str += MyProtocol.SOC3 + "," + MyProtocol.SOH3 + "," + MyProtocol.Volt3 + "," + MyProtocol.Cur3 + "," + MyProtocol.AveCellvalue3 + "," + MyProtocol.MaxCellvalue3 + "," + MyProtocol.MaxCellNo3 + "," + MyProtocol.MinCellvalue3 + "," + MyProtocol.MinCellNo3 + "," + MyProtocol.MaxTempvalue3 + "," + MyProtocol.MaxTempNo3 + "," + MyProtocol.MinTempvalue3 + "," + MyProtocol.MinTempNo3 + "," + MyProtocol.DG_CG_Cycle3 + "," + MyProtocol.MaxDisCharge_Cur3 + "," + MyProtocol.MaxCharge_Cur3 + "," + MyProtocol.MOSTemp3 + "," + MyProtocol.BoardTemp3 + "," + MyProtocol.iACCChargKWH3 + ", ," + MyProtocol.iShort3 + "," + MyProtocol.FanJieProtect_Flag3 + "," + MyProtocol.fBalancing_flag3 + "," + MyProtocol.DisCharge_MOS_state3 + "," + MyProtocol.Charge_MOS_state3 + "," + MyProtocol.CurCtr_state3;
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }

        /// <summary>
        /// Logs the X field set, the module picked through Module_Sure_Click, to Module_X_data.csv.
        /// The header and row carry one extra Module_No column, 49 in all, so this file's layout
        /// differs from the four numbered module files.
        /// </summary>
        private void saveCsvX()
        {
            int i = 0;
            string str = "DATE,Time,";
            if (!Directory.Exists(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_X_data.csv", true, Encoding.Default);
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i = 0;
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i = 0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    // Same header as the numbered files plus a trailing Module_No, so the data row
                    // must end with one more value.
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State,Module_No";
                    Mystreamwrite.WriteLine(str);
                }
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                for (i = 0; i < 16; i++)
                {
                    str += MyProtocol.CellVoltX[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.TempX[i]; str += ",";
                }
                // The last column is the module number accepted by Module_Sure_Click, the module
                // actually requested, not the ModuleNo text as typed.
                str += MyProtocol.SOCX + "," + MyProtocol.SOHX + "," + MyProtocol.VoltX + "," + MyProtocol.CurX + "," + MyProtocol.AveCellvalueX + "," + MyProtocol.MaxCellvalueX + "," + MyProtocol.MaxCellNoX + "," + MyProtocol.MinCellvalueX + "," + MyProtocol.MinCellNoX + "," + MyProtocol.MaxTempvalueX + "," + MyProtocol.MaxTempNoX + "," + MyProtocol.MinTempvalueX + "," + MyProtocol.MinTempNoX + "," + MyProtocol.DG_CG_CycleX + "," + MyProtocol.MaxDisCharge_CurX + "," + MyProtocol.MaxCharge_CurX + "," + MyProtocol.MOSTempX + "," + MyProtocol.BoardTempX + "," + MyProtocol.iACCChargKWHX + ", ," + MyProtocol.iShortX + "," + MyProtocol.FanJieProtect_FlagX + "," + MyProtocol.fBalancing_flagX + "," + MyProtocol.DisCharge_MOS_stateX + "," + MyProtocol.Charge_MOS_stateX + "," + MyProtocol.CurCtr_stateX + ","+(MyProtocol.ModuleX_No >> 8);
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }
        /// <summary>
        /// Logs the serial-port module set to Module_Uart_data.csv. Data_Save_timer_Tick calls it
        /// only while Message_seriaPort is open and Data_Auto_SavU is checked, independently of
        /// CanState.
        /// </summary>
        private void saveCsvU()
        {
            int i = 0;
            string str = "DATE,Time,";
            if (!Directory.Exists(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D"));
            }
            StreamWriter Mystreamwrite = null;
            try
            {
                Mystreamwrite = new StreamWriter(Environment.CurrentDirectory + "/report/" + DateTime.Now.ToString("D") + "/Module_Uart_data.csv", true, Encoding.Default);
                if (Mystreamwrite.BaseStream.Length == 0)
                {
                    i = 0;
                    for (i = 0; i < 16; i++)
                    {
                        str += "V" + i; str += "(mv),";
                    }
                    i = 0;
                    for (i = 0; i < 4; i++)
                    {
                        str += "T" + i; str += "(℃),";
                    }
                    str += "SOC,SOH,Volt(V),Cur(A),AveC_Volt(mv),MaxC_Volt(mv),MaxC_No,MinC_Volt(mv),MinC_No,MaxT(℃),MaxT_No,MinT(℃),MinT_No,CDG_Cycle,MaxDis_Cur(A),MaxC_Cur(A),MOST(℃),BoardT(℃),iACCChargKWH(Kwh), ,iShort,Reverse,Balancing_State,DisChg_MOS_State,Chg_MOS_State,CtrlCur_Board_State,Module_No";
                    Mystreamwrite.WriteLine(str);
                }
                str = DateTime.Now.ToString("D") + "," + DateTime.Now.ToString("T") + ",";
                i = 0;
                for (i = 0; i < 16; i++)
                {
                    str += MyProtocol.CellVoltU[i]; str += ",";
                }
                i = 0;
                for (i = 0; i < 4; i++)
                {
                    str += MyProtocol.TempU[i]; str += ",";
                }
                // Module_No_U is written as stored, without the shift that saveCsvX applies to
                // ModuleX_No.
                str += MyProtocol.SOCU + "," + MyProtocol.SOHU + "," + MyProtocol.VoltU + "," + MyProtocol.CurU + "," + MyProtocol.AveCellvalueU + "," + MyProtocol.MaxCellvalueU + "," + MyProtocol.MaxCellNoU + "," + MyProtocol.MinCellvalueU + "," + MyProtocol.MinCellNoU + "," + MyProtocol.MaxTempvalueU + "," + MyProtocol.MaxTempNoU + "," + MyProtocol.MinTempvalueU + "," + MyProtocol.MinTempNoU + "," + MyProtocol.DG_CG_CycleU + "," + MyProtocol.MaxDisCharge_CurU + "," + MyProtocol.MaxCharge_CurU + "," + MyProtocol.MOSTempU + "," + MyProtocol.BoardTempU + "," + MyProtocol.iACCChargKWHU + ", ," + MyProtocol.iShortU + "," + MyProtocol.FanJieProtect_FlagU + "," + MyProtocol.fBalancing_flagU + "," + MyProtocol.DisCharge_MOS_stateU + "," + MyProtocol.Charge_MOS_stateU + "," + MyProtocol.CurCtr_stateU + ","+ MyProtocol.Module_No_U;
                Mystreamwrite.WriteLine(str);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (Mystreamwrite != null) Mystreamwrite.Close();
            }
        }

        /// <summary>
        /// Handlers with empty bodies do nothing. If the form designer has wired one to a control
        /// event, deleting the method without unhooking the event breaks the build.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void label207_Click(object sender, EventArgs e)
        {

        }

        private void Protocol_Name_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Param window as a non-modal window owned by this form, so it minimizes and
        /// closes with it. Each click while CanState is 1 opens another instance.
        /// </summary>
        private void ParamShow_Click(object sender, EventArgs e)
        {
            if (CanState == 1)
            {
                Param iform = new Param();
                iform.Show(this);
            }
            else
            {
                // With CanState other than 1 the window is not created at all. The user only sees
                // this error.
                MessageBox.Show("Open device,please! ", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each tick sends on every open link: the CAN request when CanState is 1 and the UART
        /// request when the serial port is open. With both open, both go out on the same tick.
        /// </summary>
        private void timer1S_Tick(object sender, EventArgs e)
        {
            if (CanState == 1)
            {
                Cell_Temp_Snd();
            }


            if (Message_seriaPort.IsOpen)
            {
                // Each call also advances byte 3 of SendBuffForUart, so the UART frame changes
                // from tick to tick.
                Message_SndForUart();
            }
        }

        private void label253_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends one row per checked module on each tick. The CAN module files need CanState to
        /// be 1, and the UART file needs the serial port open. The two checks are independent, so
        /// one link being closed does not stop logging from the other.
        /// </summary>
        private void Data_Save_timer_Tick(object sender, EventArgs e)
        {
            // The five CAN checkboxes are tested one by one, so any combination of module files
            // can be written in the same tick.
            if (CanState == 1)
            {
                if (Data_Auto_Sav0.Checked)
                    saveCsv0();
                if (Data_Auto_Sav1.Checked)
                    saveCsv1();
                if (Data_Auto_Sav2.Checked)
                    saveCsv2();
                if (Data_Auto_Sav3.Checked)
                    saveCsv3();
                if (Data_Auto_SavX.Checked)
                    saveCsvX();
            }
            if (Message_seriaPort.IsOpen)
            {
                if(Data_Auto_SavU.Checked)            
                    saveCsvU();
            }
        }
         /// <summary>
         /// Tears down the serial session and opens the UartBoot window. Before UartBoot is shown,
         /// the port is closed, the UART display cleared, port and baud selection re-enabled, the
         /// UART timer stopped and the UART error state reset.
         /// </summary>
         private void Button6_Click(object sender, EventArgs e)
        {
            Message_seriaPort.Close();
            Clear_message_U();
            Com_start.Text = "Com START";
            comNo.Enabled = true;
            combaudrate.Enabled = true;
            MOD_U_timer.Enabled = false;
            Clear_message_U();
            // Error delay and error flag go back to 60 and 0, so a later session starts from the
            // same state as a fresh one.
            MyProtocol.MODU_ComErr_Delaytime = 60;
            MyProtocol.MODU_ComErr = 0;
            com_stateU.Text = "";
            // When CAN is also closed, no tick has work left: both links are down. The save, flush
            // and one-second timers are stopped until a link is opened again.
            if (CanState == 0)
            {
                Data_Save_timer.Enabled = false;
                timerFlushData.Enabled = false;
                timer1S.Enabled = false;
            }

            // UartBoot is shown non-modally and owned by this form. The form stays usable while it
            // is open.
            UartBoot iform = new UartBoot();
            iform.Show(this);
            
        }

        /// <summary>
        /// Accepts module numbers 0 to 50 only. Empty text, non-numeric text or a negative number
        /// gets the same error message as a number above 50.
        /// </summary>
        private void Module_Sure_Click(object sender, EventArgs e)
        {
            uint value_temp;
            // TryParse fails on empty or non-numeric text and on negative numbers, which uint
            // cannot hold. Either failure or a value above 50 leads to the same message.
            if(!uint.TryParse(ModuleNo.Text, out value_temp) || value_temp > 50)
            {
                MessageBox.Show("设定有误", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On rejection ModuleX_No keeps its previous value, so saveCsvX keeps logging the
                // earlier module number.
                return;
            }
            // The number goes into the high byte: 5 becomes 5 << 8 = 1280 (0x0500), and the
            // largest allowed value 50 becomes 12800. saveCsvX shifts it back by 8 when logging.
            MyProtocol.ModuleX_No = value_temp << 8;
        }
        /// <summary>
        /// Computes a CRC-16 over the first length bytes of data, MSB first, with polynomial
        /// 0x1021, initial value 0 and no final XOR (the XMODEM parameters). length must not exceed
        /// data.Length, or indexing throws. A length of zero returns 0.
        /// </summary>
        public UInt16 get_CRC16_C_ForUart(byte[] data, int length)
        {
            UInt16 lcrc = 0x0;
            for (int i = 0; i < length; i++)
            {
                // Each byte is XORed into the high byte of the running CRC before its eight bits
                // are shifted out.
                lcrc = (UInt16)(lcrc ^ (data[i] << 8));
                for (int m = 0; m <= 7; m++)
                {
                    // When the top bit is set, the shift drops it and the polynomial is XORed in.
                    // The cast to UInt16 discards bit 16. For the single byte 0x01, lcrc starts at
                    // 0x0100, reaches 0x8000 after seven shifts, and the eighth gives 0x1021.
                    if ((lcrc & 0x8000) != 0)
                        lcrc = (UInt16)((lcrc << 1) ^ 0x1021);
                    else
                        lcrc = (UInt16)(lcrc << 1);
                }
            }

            return lcrc;
        }
        /// <summary>
        /// Sends the 10-byte UART request held in SendBuffForUart. It computes the CRC over bytes 0
        /// to 6 and stores it high byte first in bytes 7 and 8. After a successful write it
        /// advances byte 3, so each frame sent differs in that byte and in its CRC.
        /// </summary>
        private void Message_SndForUart()
        {
            UInt16 crc = get_CRC16_C_ForUart(SendBuffForUart,7);
            // Big-endian order: a CRC of 0x1234 puts 0x12 in byte 7 and 0x34 in byte 8. crc % 256
            // is the same as the low byte.
            SendBuffForUart[7] = (byte)(crc >> 8);
            SendBuffForUart[8] = (byte)(crc % 256);

             try
             {
                 // All 10 bytes go out, including byte 9, which is outside the CRC range and is
                 // not set here.
                 Message_seriaPort.Write(SendBuffForUart, 0, 10);
             }
             catch (System.Exception ex)
             {
                 // On a failed write the method returns before byte 3 is advanced, so the next
                 // tick resends the same frame.
                 MessageBox.Show("Error:" + ex.Message, "Error");
                 return;
             }
            // Byte 3 counts up by one per successful send and wraps from 0xFF to 0x00 instead of
            // overflowing.
            if (SendBuffForUart[3] == 0xff)
                SendBuffForUart[3] = 0x00;
            else
                SendBuffForUart[3]++;            
        } 
    }
}
