/*
 * Shows live battery-module readings from the shared MyProtocol fields in form labels and turns
 * link timeouts into visible error states. MOD_X_message and MOD_U_message are timer handlers that
 * copy the X and U module values into label text and indicator colours, and each returns at once
 * when its timer is no longer enabled. timerFlushData_Tick runs a countdown for each link: while a
 * link's delay counter is above zero it is decremented, and once it reaches zero the link's error
 * flag is set to 1. A flag of 1 clears that module's labels and disables its refresh timer, and
 * any other value enables the timer again, so the countdown decides which refresh handlers keep
 * running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;



namespace BrireLio
{
    public partial class Form1 : Form
    {
	    /// <summary>
	    /// Copies the X module's current readings from MyProtocol into its labels on each tick of
	    /// MOD_X_timer. Nothing is calculated here beyond adding unit suffixes, and every label and
	    /// colour is rewritten on every tick, so the display always shows whatever the protocol
	    /// fields hold at that moment. timerFlushData_Tick disables MOD_X_timer when the X link
	    /// times out, and that is what stops these writes.
	    /// </summary>
	    private void MOD_X_message(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;

            // Sixteen cell voltages, each label suffix matching its array index from 0 to 15, so
            // CellVoltX must hold at least 16 entries or the indexing throws.
            CellVoltX_0.Text = System.Convert.ToString(MyProtocol.CellVoltX[0]) + "mv";
            CellVoltX_1.Text = System.Convert.ToString(MyProtocol.CellVoltX[1]) + "mv";
            CellVoltX_2.Text = System.Convert.ToString(MyProtocol.CellVoltX[2]) + "mv";
            CellVoltX_3.Text = System.Convert.ToString(MyProtocol.CellVoltX[3]) + "mv";
            CellVoltX_4.Text = System.Convert.ToString(MyProtocol.CellVoltX[4]) + "mv";
            CellVoltX_5.Text = System.Convert.ToString(MyProtocol.CellVoltX[5]) + "mv";
            CellVoltX_6.Text = System.Convert.ToString(MyProtocol.CellVoltX[6]) + "mv";
            CellVoltX_7.Text = System.Convert.ToString(MyProtocol.CellVoltX[7]) + "mv";
            CellVoltX_8.Text = System.Convert.ToString(MyProtocol.CellVoltX[8]) + "mv";
            CellVoltX_9.Text = System.Convert.ToString(MyProtocol.CellVoltX[9]) + "mv";
            CellVoltX_10.Text = System.Convert.ToString(MyProtocol.CellVoltX[10]) + "mv";
            CellVoltX_11.Text = System.Convert.ToString(MyProtocol.CellVoltX[11]) + "mv";
            CellVoltX_12.Text = System.Convert.ToString(MyProtocol.CellVoltX[12]) + "mv";
            CellVoltX_13.Text = System.Convert.ToString(MyProtocol.CellVoltX[13]) + "mv";
            CellVoltX_14.Text = System.Convert.ToString(MyProtocol.CellVoltX[14]) + "mv";
            CellVoltX_15.Text = System.Convert.ToString(MyProtocol.CellVoltX[15]) + "mv";

            // Four temperature sensors, read from indices 0 to 3 of TempX.
            TempX_0.Text = System.Convert.ToString(MyProtocol.TempX[0]) + "℃";
            TempX_1.Text = System.Convert.ToString(MyProtocol.TempX[1]) + "℃";
            TempX_2.Text = System.Convert.ToString(MyProtocol.TempX[2]) + "℃";
            TempX_3.Text = System.Convert.ToString(MyProtocol.TempX[3]) + "℃";

            // MOS and board temperatures are single values rather than array entries, shown with
            // the same degree suffix.
            MOSTempX.Text = System.Convert.ToString(MyProtocol.MOSTempX) + "℃";
            BoardTempX.Text = System.Convert.ToString(MyProtocol.BoardTempX) + "℃";

            // SOC and SOH get no unit suffix, unlike the other readings in this method.
            SOCX.Text = System.Convert.ToString(MyProtocol.SOCX);
            SOHX.Text = System.Convert.ToString(MyProtocol.SOHX);
            MaxDisCharge_CurX.Text = System.Convert.ToString(MyProtocol.MaxDisCharge_CurX) + "A";
            MaxCharge_CurX.Text = System.Convert.ToString(MyProtocol.MaxCharge_CurX) + "A";
            VoltX.Text = System.Convert.ToString(MyProtocol.VoltX) + "V";
            CurX.Text = System.Convert.ToString(MyProtocol.CurX) + "A";
            // Average, highest and lowest cell voltage are read as already computed in MyProtocol
            // and are not derived from the sixteen values above.
            AveCellVoltX.Text = System.Convert.ToString(MyProtocol.AveCellvalueX) + "mv";
            MaxCellVoltX.Text = System.Convert.ToString(MyProtocol.MaxCellvalueX) + "mv";
            // Cell numbers are stored zero-based and shown one-based, so a MaxCellNoX of 0 appears
            // as "1" and a value of 15 appears as "16".
            MaxCellNoX.Text = System.Convert.ToString(MyProtocol.MaxCellNoX + 1);
            MinCellVoltX.Text = System.Convert.ToString(MyProtocol.MinCellvalueX) + "mv";
            MinCellNoX.Text = System.Convert.ToString(MyProtocol.MinCellNoX + 1);

            MaxTempX.Text = System.Convert.ToString(MyProtocol.MaxTempvalueX) + "℃";
            // Temperature sensor numbers are shown exactly as stored, with no +1 like the cell
            // numbers above.
            MaxTempNoX.Text = System.Convert.ToString(MyProtocol.MaxTempNoX);
            MinTempX.Text = System.Convert.ToString(MyProtocol.MinTempvalueX) + "℃";
            MinTempNoX.Text = System.Convert.ToString(MyProtocol.MinTempNoX);
            CycleX.Text = System.Convert.ToString(MyProtocol.DG_CG_CycleX);
            iACCChargKWHX.Text = System.Convert.ToString(MyProtocol.iACCChargKWHX) + "KwH";
            // The sign of CurX chooses the state: a positive value counts as discharging, a
            // negative one as charging, and exactly zero as static. For example, -12 shows
            // "Charge" and 0 shows "Static".
            if (MyProtocol.CurX > 0)
            {
                Char_Dischar_stateX.Text = "Discharge";
            }
            else if (MyProtocol.CurX < 0)
            {
                Char_Dischar_stateX.Text = "Charge";
            }
            else
            {
                Char_Dischar_stateX.Text = "Static";
            }
            // Two-state flags are compared with 1 exactly, so any other value, 2 included, is
            // shown as off.
            if (MyProtocol.fBalancing_flagX == 1)
            {
                Balancing_StateX.Text = "Balancing";
                Balancing_StateX.BackColor = Color.Green;

            }
            else
            {
                Balancing_StateX.Text = "OFF";
                Balancing_StateX.BackColor = Color.WhiteSmoke;
            }
            // The MOS and current-control indicators have no text and show only green for 1 or
            // gray for anything else.
            if (MyProtocol.DisCharge_MOS_stateX == 1)
            {
                DisCharge_MOS_stateX.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_stateX.BackColor = Color.Gray;
            }

            if (MyProtocol.Charge_MOS_stateX == 1)
            {
                Charge_MOS_stateX.BackColor = Color.Green;
            }
            else
            {
                Charge_MOS_stateX.BackColor = Color.Gray;
            }
            if (MyProtocol.CurCtr_stateX == 1)
            {
                Ctrl_Cur_BoardX.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_BoardX.BackColor = Color.Gray;
            }

            // Each two-level protection indicator tests the cut flag before the alarm flag, so red
            // wins when both are 1. Yellow needs only the alarm flag, and green means neither flag
            // equals 1. For example, CellVoltCutHX = 0 with CellVoltAlarmHX = 1 gives yellow.
            if(MyProtocol.CellVoltCutHX == 1)
            {
                CellVoltHX.BackColor = Color.Red;
            }
            else if(MyProtocol.CellVoltAlarmHX == 1)
            {
                CellVoltHX.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltHX.BackColor = Color.Green;
            }
            
            if(MyProtocol.CellVoltCutLX == 1)
            {
                CellVoltLX.BackColor = Color.Red;
            }
            else if(MyProtocol.CellVoltAlarmLX == 1)
            {
                CellVoltLX.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltLX.BackColor = Color.Green;
            }
            
    

            if(MyProtocol.VoltCutHX == 1)
            {
                Volt_HX.BackColor = Color.Red;
            }
            else if(MyProtocol.VoltAlarmHX == 1)
            {
                Volt_HX.BackColor = Color.Yellow;
            }
            else
            {
                Volt_HX.BackColor = Color.Green;
            }

            if(MyProtocol.VoltCutLX == 1)
            {
                Volt_LX.BackColor = Color.Red;
            }
            else if(MyProtocol.VoltAlarmLX == 1)
            {
                Volt_LX.BackColor = Color.Yellow;
            }
            else
            {
                Volt_LX.BackColor = Color.Green;
            }
    

            if(MyProtocol.TempCutHX == 1)
            {
                TempHX.BackColor = Color.Red;
            }
            else if(MyProtocol.TempAlarmHX == 1)
            {
                TempHX.BackColor = Color.Yellow;
            }
            else
            {
                TempHX.BackColor = Color.Green;
            }

            if(MyProtocol.TempCutLX == 1)
            {
                TempLX.BackColor = Color.Red;
            }
            else if(MyProtocol.TempAlarmLX == 1)
            {
                TempLX.BackColor = Color.Yellow;
            }
            else
            {
                TempLX.BackColor = Color.Green;
            }
    

            if(MyProtocol.CurCutHX == 1)
            {
                CurHX.BackColor = Color.Red;
            }
            else if(MyProtocol.CurAlarmHX == 1)
            {
                CurHX.BackColor = Color.Yellow;
            }
            else
            {
                CurHX.BackColor = Color.Green;
            }

            // iShortX and MOSTempHX each have only one flag, so these indicators switch between
            // red and green with no yellow stage.
            if(MyProtocol.iShortX == 1)
            {
                iShortX.BackColor = Color.Red;
            }
            else
            {
                iShortX.BackColor = Color.Green;
            }

            if(MyProtocol.MOSTempHX == 1)
            {
                MOSTempHX.BackColor = Color.Red;
            }
            else
            {
                MOSTempHX.BackColor = Color.Green;
            }

            if(MyProtocol.fCurCutH_DGX == 1)
            {
                CurHDGX.BackColor = Color.Red;
            }
            else if(MyProtocol.fCurAlarmH_DGX == 1)
            {
                CurHDGX.BackColor = Color.Yellow;
            }
            else
            {
                CurHDGX.BackColor = Color.Green;
            }

            if(MyProtocol.fCurCutH_CGX == 1)
            {
                CurHCGX.BackColor = Color.Red;
            }
            else if(MyProtocol.fCurAlarmH_CGX == 1)
            {
                CurHCGX.BackColor = Color.Yellow;
            }
            else
            {
                CurHCGX.BackColor = Color.Green;
            }

            if(MyProtocol.fCellDifCutHX == 1)
            {
                CellDifX.BackColor = Color.Red;
            }
            else if(MyProtocol.fCellDifAlarmHX == 1)
            {
                CellDifX.BackColor = Color.Yellow;
            }
            else
            {
                CellDifX.BackColor = Color.Green;
            }

            if(MyProtocol.fTempDifCutHX == 1)
            {
                TempDifX.BackColor = Color.Red;
            }
            else if(MyProtocol.fTempDifAlarmHX == 1)
            {
                TempDifX.BackColor = Color.Yellow;
            }
            else
            {
                TempDifX.BackColor = Color.Green;
            }
 
            // This indicator and every one after it in this method has one flag: red for 1, green
            // for anything else.
            if(MyProtocol.FanJieProtect_FlagX == 1)
            {
                ReverseX.BackColor = Color.Red;
            }
            else 
            {
                ReverseX.BackColor = Color.Green;
            }



            if(MyProtocol.finvalid_CellX == 1)
            {
                Invalid_CellX.BackColor = Color.Red;
            }
            else 
            {
                Invalid_CellX.BackColor = Color.Green;
            }

            if(MyProtocol.finvalid_TempX == 1)
            {
                Invalid_TempX.BackColor = Color.Red;
            }
            else 
            {
                Invalid_TempX.BackColor = Color.Green;
            }

            if(MyProtocol.ChgMOS_ErrX == 1)
            {
                ChgMosErrX.BackColor = Color.Red;
            }
            else 
            {
                ChgMosErrX.BackColor = Color.Green;
            }

            if(MyProtocol.DisChgMOS_ErrX == 1)
            {
                DisChgMosErrX.BackColor = Color.Red;
            }
            else 
            {
                DisChgMosErrX.BackColor = Color.Green;
            }


         }

        /// <summary>
        /// U module counterpart of MOD_X_message, driven by MOD_U_timer. timerFlushData_Tick
        /// enables that timer only while Message_seriaPort is open and the U link has not timed
        /// out. It uses the same colour rules as the X side, and also shows the module number and
        /// an internal communication error indicator that the X side lacks.
        /// </summary>
        private void MOD_U_message(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;
            // The module number is shown as stored, with no offset.
            ModuleNo_U.Text = System.Convert.ToString(MyProtocol.Module_No_U);  
        
            // These labels are numbered 1 to 16 while the array indices run from 0 to 15, so label
            // CellVoltU_n shows CellVoltU[n-1].
            CellVoltU_1.Text = System.Convert.ToString(MyProtocol.CellVoltU[0]) + "mv";
            CellVoltU_2.Text = System.Convert.ToString(MyProtocol.CellVoltU[1]) + "mv";
            CellVoltU_3.Text = System.Convert.ToString(MyProtocol.CellVoltU[2]) + "mv";
            CellVoltU_4.Text = System.Convert.ToString(MyProtocol.CellVoltU[3]) + "mv";
            CellVoltU_5.Text = System.Convert.ToString(MyProtocol.CellVoltU[4]) + "mv";
            CellVoltU_6.Text = System.Convert.ToString(MyProtocol.CellVoltU[5]) + "mv";
            CellVoltU_7.Text = System.Convert.ToString(MyProtocol.CellVoltU[6]) + "mv";
            CellVoltU_8.Text = System.Convert.ToString(MyProtocol.CellVoltU[7]) + "mv";
            CellVoltU_9.Text = System.Convert.ToString(MyProtocol.CellVoltU[8]) + "mv";
            CellVoltU_10.Text = System.Convert.ToString(MyProtocol.CellVoltU[9]) + "mv";
            CellVoltU_11.Text = System.Convert.ToString(MyProtocol.CellVoltU[10]) + "mv";
            CellVoltU_12.Text = System.Convert.ToString(MyProtocol.CellVoltU[11]) + "mv";
            CellVoltU_13.Text = System.Convert.ToString(MyProtocol.CellVoltU[12]) + "mv";
            CellVoltU_14.Text = System.Convert.ToString(MyProtocol.CellVoltU[13]) + "mv";
            CellVoltU_15.Text = System.Convert.ToString(MyProtocol.CellVoltU[14]) + "mv";
            CellVoltU_16.Text = System.Convert.ToString(MyProtocol.CellVoltU[15]) + "mv";

            CellTempU_1.Text = System.Convert.ToString(MyProtocol.TempU[0]) + "℃";
            CellTempU_2.Text = System.Convert.ToString(MyProtocol.TempU[1]) + "℃";
            CellTempU_3.Text = System.Convert.ToString(MyProtocol.TempU[2]) + "℃";
            CellTempU_4.Text = System.Convert.ToString(MyProtocol.TempU[3]) + "℃";

            SOCU.Text = System.Convert.ToString(MyProtocol.SOCU);
            SOHU.Text = System.Convert.ToString(MyProtocol.SOHU);
            VoltU.Text = System.Convert.ToString(MyProtocol.VoltU) + "V";
            CurU.Text = System.Convert.ToString(MyProtocol.CurU) + "A";
            AveCellVoltU.Text = System.Convert.ToString(MyProtocol.AveCellvalueU) + "mv";
            MaxCellVoltU.Text = System.Convert.ToString(MyProtocol.MaxCellvalueU) + "mv";
            // Same zero-based to one-based shift as on the X side: a stored 0 shows as "1".
            MaxCellNoU.Text = System.Convert.ToString(MyProtocol.MaxCellNoU + 1);
            MinCellVoltU.Text = System.Convert.ToString(MyProtocol.MinCellvalueU) + "mv";
            MinCellNoU.Text = System.Convert.ToString(MyProtocol.MinCellNoU + 1);

            MaxTempU.Text = System.Convert.ToString(MyProtocol.MaxTempvalueU) + "℃";
            // Temperature sensor numbers again appear unshifted.
            MaxTempNoU.Text = System.Convert.ToString(MyProtocol.MaxTempNoU);
            MinTempU.Text = System.Convert.ToString(MyProtocol.MinTempvalueU) + "℃";
            MinTempNoU.Text = System.Convert.ToString(MyProtocol.MinTempNoU);
            CDG_CycleU.Text = System.Convert.ToString(MyProtocol.DG_CG_CycleU);
            

            MaxDisChar_CurU.Text = System.Convert.ToString(MyProtocol.MaxDisCharge_CurU) + "A";
            MaxChar_CurU.Text = System.Convert.ToString(MyProtocol.MaxCharge_CurU) + "A";
   
            MOSTempU.Text = System.Convert.ToString(MyProtocol.MOSTempU) + "℃";
            BoardTempU.Text = System.Convert.ToString(MyProtocol.BoardTempU) + "℃";
            iACCChargKWHU.Text = System.Convert.ToString(MyProtocol.iACCChargKWHU) + "KwH";
            // Same sign rule as on the X side: positive CurU means discharging, negative means
            // charging, and zero means static.
            if (MyProtocol.CurU > 0)
            {
                Char_Dischar_stateU.Text = "Discharge";
            }
            else if (MyProtocol.CurU < 0)
            {
                Char_Dischar_stateU.Text = "Charge";
            }
            else
            {
                Char_Dischar_stateU.Text = "Static";
            }
            if (MyProtocol.fBalancing_flagU == 1)
            {
                Balancing_StateU.Text = "Balancing";
                Balancing_StateU.BackColor = Color.Green;

            }
            else
            {
                Balancing_StateU.Text = "OFF";
                Balancing_StateU.BackColor = Color.WhiteSmoke;
            }
            if (MyProtocol.DisCharge_MOS_stateU == 1)
            {
                DisCharge_MOS_stateU.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_stateU.BackColor = Color.Gray;
            }

            if (MyProtocol.Charge_MOS_stateU == 1)
            {
                Charge_MOS_stateU.BackColor = Color.Green;
            }
            else
            {
                Charge_MOS_stateU.BackColor = Color.Gray;
            }
            if (MyProtocol.CurCtr_stateU == 1)
            {
                Ctrl_Cur_BoardU.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_BoardU.BackColor = Color.Gray;
            }

            if(MyProtocol.CellVoltCutHU == 1)
            {
                CellVoltHU.BackColor = Color.Red;
            }
            else if(MyProtocol.CellVoltAlarmHU == 1)
            {
                CellVoltHU.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltHU.BackColor = Color.Green;
            }
            
            if(MyProtocol.CellVoltCutLU == 1)
            {
                CellVoltLU.BackColor = Color.Red;
            }
            else if(MyProtocol.CellVoltAlarmLU == 1)
            {
                CellVoltLU.BackColor = Color.Yellow;
            }
            else
            {
                CellVoltLU.BackColor = Color.Green;
            }

            if(MyProtocol.VoltCutHU == 1)
            {
                VoltHU.BackColor = Color.Red;
            }
            else if(MyProtocol.VoltAlarmHU == 1)
            {
                VoltHU.BackColor = Color.Yellow;
            }
            else
            {
                VoltHU.BackColor = Color.Green;
            }

            if(MyProtocol.VoltCutLU == 1)
            {
                VoltLU.BackColor = Color.Red;
            }
            else if(MyProtocol.VoltAlarmLU == 1)
            {
                VoltLU.BackColor = Color.Yellow;
            }
            else
            {
                VoltLU.BackColor = Color.Green;
            }
    

            if(MyProtocol.TempCutHU == 1)
            {
                TempHU.BackColor = Color.Red;
            }
            else if(MyProtocol.TempAlarmHU == 1)
            {
                TempHU.BackColor = Color.Yellow;
            }
            else
            {
                TempHU.BackColor = Color.Green;
            }

            if(MyProtocol.TempCutLU == 1)
            {
                TempLU.BackColor = Color.Red;
            }
            else if(MyProtocol.TempAlarmLU == 1)
            {
                TempLU.BackColor = Color.Yellow;
            }
            else
            {
                TempLU.BackColor = Color.Green;
            }
    

            if(MyProtocol.CurCutHU == 1)
            {
                CurHU.BackColor = Color.Red;
            }
            else if(MyProtocol.CurAlarmHU == 1)
            {
                CurHU.BackColor = Color.Yellow;
            }
            else
            {
                CurHU.BackColor = Color.Green;
            }

            if(MyProtocol.iShortU == 1)
            {
                iShortU.BackColor = Color.Red;
            }
            else
            {
                iShortU.BackColor = Color.Green;
            }

            if(MyProtocol.MOSTempHU == 1)
            {
                MOSTempHU.BackColor = Color.Red;
            }
            else
            {
                MOSTempHU.BackColor = Color.Green;
            }

            if(MyProtocol.fCurCutH_DGU == 1)
            {
                CurHDGU.BackColor = Color.Red;
            }
            else if(MyProtocol.fCurAlarmH_DGU == 1)
            {
                CurHDGU.BackColor = Color.Yellow;
            }
            else
            {
                CurHDGU.BackColor = Color.Green;
            }

            if(MyProtocol.fCurCutH_CGU == 1)
            {
                CurHCGU.BackColor = Color.Red;
            }
            else if(MyProtocol.fCurAlarmH_CGU == 1)
            {
                CurHCGU.BackColor = Color.Yellow;
            }
            else
            {
                CurHCGU.BackColor = Color.Green;
            }

            if(MyProtocol.fCellDifCutHU == 1)
            {
                CellDifU.BackColor = Color.Red;
            }
            else if(MyProtocol.fCellDifAlarmHU == 1)
            {
                CellDifU.BackColor = Color.Yellow;
            }
            else
            {
                CellDifU.BackColor = Color.Green;
            }
            if(MyProtocol.fTempDifCutHU == 1)
            {
                TempDifU.BackColor = Color.Red;
            }
            else if(MyProtocol.fTempDifAlarmHU == 1)
            {
                TempDifU.BackColor = Color.Yellow;
            }
            else
            {
                TempDifU.BackColor = Color.Green;
            }
 
            if(MyProtocol.FanJieProtect_FlagU == 1)
            {
                ReverseU.BackColor = Color.Red;
            }
            else 
            {
                ReverseU.BackColor = Color.Green;
            }



            if(MyProtocol.finvalid_CellU == 1)
            {
                InvadCellU.BackColor = Color.Red;
            }
            else 
            {
                InvadCellU.BackColor = Color.Green;
            }

            if(MyProtocol.finvalid_TempU == 1)
            {
                InvadTempU.BackColor = Color.Red;
            }
            else 
            {
                InvadTempU.BackColor = Color.Green;
            }

            // internal_comerrU set to 1 turns the box yellow, not red. It is the only single-flag
            // indicator in this method with that colour.
            if(MyProtocol.internal_comerrU == 1)
            {
                In_comErrU.BackColor = Color.Yellow;
            }
            else 
            {
                In_comErrU.BackColor = Color.Green;
            }


            if(MyProtocol.ChgMOS_ErrU == 1)
            {
                ChgMosErrU.BackColor = Color.Red;
            }
            else 
            {
                ChgMosErrU.BackColor = Color.Green;
            }

            if(MyProtocol.DisChgMOS_ErrU == 1)
            {
                DisChgMosErrU.BackColor = Color.Red;
            }
            else 
            {
                DisChgMosErrU.BackColor = Color.Green;
            }

        }
        /// <summary>
        /// Runs periodic housekeeping for the form. It refreshes the LUX view for certain protocol
        /// choices, counts down each link's timeout, and applies the resulting error flags to
        /// labels and refresh timers. Each call advances every active countdown by one step, so a
        /// link is declared lost after its counter value plus one ticks of this timer.
        /// </summary>
        private void timerFlushData_Tick(object sender, EventArgs e)
        {
            
                 
 
                 // The CAN-side links (MOD0 to MOD3, MODX and LUX) are counted down and checked
                 // only while CanState is 1. Otherwise their counters, flags, labels and timers
                 // are left as they are.
                 if(CanState == 1)
                 {
	                   // By De Morgan the first part is true when ProtocolChoose equals any of
	                   // LUX, GOODWE, solis, shouhang or Dyness, and the General test adds one
	                   // more match. Any other protocol skips the LUX refresh.
	                   if(!((MyProtocol.ProtocolChoose != MyProtocol.LUX) &&
                           (MyProtocol.ProtocolChoose != MyProtocol.GOODWE) &&
                           (MyProtocol.ProtocolChoose != MyProtocol.solis) &&
                           (MyProtocol.ProtocolChoose != MyProtocol.shouhang) &&
                           (MyProtocol.ProtocolChoose != MyProtocol.Dyness))
                        ||(MyProtocol.ProtocolChoose == MyProtocol.General))				
                   {
		                   // This refresh runs before the LUX flag is checked below, so in a tick
		                   // where LUX_ComErr is 1 the labels it fills are then emptied by
		                   // Clear_message_LUX.
		                   LUX_message();
	                   }
	                 
	                 // A nonzero counter drops by one, and at zero the error flag is raised. With
	                 // a counter of 3, the next three ticks bring it to 0 and the fourth sets
	                 // MOD0_ComErr. Nothing in this method clears a flag or refills a counter, so
	                 // once a counter sits at 0 the flag is set again on every tick.
	                 if(MyProtocol.MOD0_ComErr_Delaytime != 0)
                       MyProtocol.MOD0_ComErr_Delaytime--;
                     else
                       MyProtocol.MOD0_ComErr = 1;
	                  
	                 if(MyProtocol.MOD1_ComErr_Delaytime != 0)
                       MyProtocol.MOD1_ComErr_Delaytime--;				
                     else
                       MyProtocol.MOD1_ComErr = 1;

                     if(MyProtocol.MOD2_ComErr_Delaytime != 0)
                       MyProtocol.MOD2_ComErr_Delaytime--;
                     else
                       MyProtocol.MOD2_ComErr = 1;

                     if(MyProtocol.MOD3_ComErr_Delaytime != 0)
                       MyProtocol.MOD3_ComErr_Delaytime--;				
                     else
                       MyProtocol.MOD3_ComErr = 1;

                     // MODX follows the same countdown, and its flag governs MOD_X_timer and so
                     // whether MOD_X_message does anything.
                     if(MyProtocol.MODX_ComErr_Delaytime != 0)
                       MyProtocol.MODX_ComErr_Delaytime--;				
                     else
                       MyProtocol.MODX_ComErr = 1;

                     // LUX has a counter and flag like the modules, but no refresh timer is
                     // switched for it below.
                     if(MyProtocol.LUX_ComErr_Delaytime != 0)
                       MyProtocol.LUX_ComErr_Delaytime--;				
                     else
                       MyProtocol.LUX_ComErr = 1;
                 
                 
                     // Each module's flag drives three things together: its status text, its
                     // cleared labels and its refresh timer. Status names are one-based, so MOD0
                     // reports "MOD_1_ComErr!" and MOD3 reports "MOD_4_ComErr!".
                     if(MyProtocol.MOD0_ComErr == 1)
                     {
                         com_state0.Text = "MOD_1_ComErr!";
                         Clear_message_0();
                         // The timer is switched off so later refreshes cannot refill the labels
                         // Clear_message_0 just emptied. Any flag value other than 1 turns it back
                         // on in the else branch.
                         MOD_0_timer.Enabled = false;
                     }
                     else
                     {
                         com_state0.Text = "";
                         MOD_0_timer.Enabled = true;
                     }

                     if(MyProtocol.MOD1_ComErr == 1)
                     {
                         com_state1.Text = "MOD_2_ComErr!";
                         Clear_message_1();
 			             MOD_1_timer.Enabled = false; 
                     }
                     else
                     {
                         com_state1.Text = "";
                         MOD_1_timer.Enabled = true; 
                     }	
	              
                     if(MyProtocol.MOD2_ComErr == 1)
                     { 
                         com_state2.Text = "MOD_3_ComErr!";
                         Clear_message_2();
 			             MOD_2_timer.Enabled = false; 
                     }
                     else
                     {
                         com_state2.Text = "";
                         MOD_2_timer.Enabled = true; 
                     }		
          
                     if(MyProtocol.MOD3_ComErr == 1)
                     {
                         com_state3.Text = "MOD_4_ComErr!";
                         Clear_message_3();
 			             MOD_3_timer.Enabled = false; 
                     }
                     else
                     {
                         com_state3.Text = "";
                         MOD_3_timer.Enabled = true; 
                     }	
	               
                     // The X link uses the letter X rather than a number in its status text.
                     if(MyProtocol.MODX_ComErr == 1)
                     {
                         com_stateX.Text = "MOD_X_ComErr!";
                         Clear_message_X();
 			             // MOD_X_message checks its timer's Enabled at entry, so a tick already
 			             // queued when this runs leaves the cleared X labels empty.
 			             MOD_X_timer.Enabled = false; 
                     }
                     else
                     {
                         com_stateX.Text = "";
                         MOD_X_timer.Enabled = true; 
                     }


                     // LUX only gets status text and a clear. Because LUX_message above still runs
                     // on every tick for the matching protocols, the display is refilled and
                     // cleared again on each tick while the flag is 1.
                     if(MyProtocol.LUX_ComErr == 1)
                     {
                         com_state_LUX.Text = "ComErr!";
                         Clear_message_LUX();
                     }
                     else
                     {
                         com_state_LUX.Text = "";
                     }
                }

              // The U link depends on Message_seriaPort instead of CanState, so it is counted down
              // whenever that port is open, regardless of the CAN block above. With the port
              // closed, its counter, flag and timer are left untouched.
              if(Message_seriaPort.IsOpen)    
              {
                   // Same countdown as the CAN links: once the counter is 0, this tick sets
                   // MODU_ComErr.
                   if(MyProtocol.MODU_ComErr_Delaytime != 0)
                     MyProtocol.MODU_ComErr_Delaytime--;				
                   else
                     MyProtocol.MODU_ComErr = 1;
                   
                   // A timed-out U link clears its labels and stops MOD_U_timer, and
                   // MOD_U_message's Enabled check makes any tick already queued return at once.
                   if(MyProtocol.MODU_ComErr == 1)
                   {
                       com_stateU.Text = "MOD_U_ComErr!";
                        Clear_message_U();
 			            MOD_U_timer.Enabled = false; 
                   }
                   else
                   {
                       com_stateU.Text = "";
                       MOD_U_timer.Enabled = true; 
                   }

              }	  

        }
    }
}
