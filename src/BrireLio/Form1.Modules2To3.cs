/*
 * Refreshes the on-screen readout for battery modules 2 and 3 from values held in MyProtocol, with
 * one timer handler per module. On each elapsed tick, a handler returns at once if its timer is no
 * longer enabled. Otherwise it writes that module's cell voltages, temperatures, pack totals and
 * extremes into labels as text with units, then recolors the status indicators from protocol
 * flags. The two handlers match line for line apart from the 2 or 3 suffix on every field and
 * control, so a change to one usually has to be repeated in the other. MyProtocol is the only
 * shared state, and these handlers only read from it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using ValbeVel;


namespace BrireLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Repaints every module 2 control from the current MyProtocol values in one pass, so the
        /// screen shows whatever those fields hold at the moment of the tick. Each label and color
        /// is overwritten on every run, so nothing from an earlier tick remains on screen.
        /// </summary>
        private void MOD_2_message(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;
            // Reads indexes 0 through 15, so CellVolt2 must hold at least 16 entries or this line
            // range throws IndexOutOfRangeException and the rest of the refresh is skipped. Each
            // value is shown as it is stored, with "mv" appended, for example 3312 becomes
            // "3312mv".
            CellVolt2_0.Text = Convert.ToString(MyProtocol.CellVolt2[0]) + "mv";
            CellVolt2_1.Text = Convert.ToString(MyProtocol.CellVolt2[1]) + "mv";
            CellVolt2_2.Text = Convert.ToString(MyProtocol.CellVolt2[2]) + "mv";
            CellVolt2_3.Text = Convert.ToString(MyProtocol.CellVolt2[3]) + "mv";
            CellVolt2_4.Text = Convert.ToString(MyProtocol.CellVolt2[4]) + "mv";
            CellVolt2_5.Text = Convert.ToString(MyProtocol.CellVolt2[5]) + "mv";
            CellVolt2_6.Text = Convert.ToString(MyProtocol.CellVolt2[6]) + "mv";
            CellVolt2_7.Text = Convert.ToString(MyProtocol.CellVolt2[7]) + "mv";
            CellVolt2_8.Text = Convert.ToString(MyProtocol.CellVolt2[8]) + "mv";
            CellVolt2_9.Text = Convert.ToString(MyProtocol.CellVolt2[9]) + "mv";
            CellVolt2_10.Text = Convert.ToString(MyProtocol.CellVolt2[10]) + "mv";
            CellVolt2_11.Text = Convert.ToString(MyProtocol.CellVolt2[11]) + "mv";
            CellVolt2_12.Text = Convert.ToString(MyProtocol.CellVolt2[12]) + "mv";
            CellVolt2_13.Text = Convert.ToString(MyProtocol.CellVolt2[13]) + "mv";
            CellVolt2_14.Text = Convert.ToString(MyProtocol.CellVolt2[14]) + "mv";
            CellVolt2_15.Text = Convert.ToString(MyProtocol.CellVolt2[15]) + "mv";

            // Only the first four Temp2 entries are shown, so the array needs at least four
            // elements. Values are printed unscaled with a degree Celsius sign.
            Temp2_0.Text = Convert.ToString(MyProtocol.Temp2[0]) + "℃";
            Temp2_1.Text = Convert.ToString(MyProtocol.Temp2[1]) + "℃";
            Temp2_2.Text = Convert.ToString(MyProtocol.Temp2[2]) + "℃";
            Temp2_3.Text = Convert.ToString(MyProtocol.Temp2[3]) + "℃";

            // MOS and board temperatures are single values rather than array entries, and they get
            // the same unit suffix as the cell temperatures.
            MOSTemp2.Text = Convert.ToString(MyProtocol.MOSTemp2) + "℃";
            BoardTemp2.Text = Convert.ToString(MyProtocol.BoardTemp2) + "℃";


            // SOC and SOH are written with no unit suffix, unlike the neighbouring labels.
            SOC2.Text = Convert.ToString(MyProtocol.SOC2);
            SOH2.Text = Convert.ToString(MyProtocol.SOH2);

            // Values pass through Convert.ToString, so any fractional digits appear exactly as the
            // number formats in the current culture.
            MaxDisCharge_Cur2.Text = Convert.ToString(MyProtocol.MaxDisCharge_Cur2) + "A";
            MaxCharge_Cur2.Text = Convert.ToString(MyProtocol.MaxCharge_Cur2) + "A";
            Volt2.Text = Convert.ToString(MyProtocol.Volt2) + "V";
            Cur2.Text = Convert.ToString(MyProtocol.Cur2) + "A";
            // The average, maximum and minimum cell voltages come ready-made from MyProtocol and
            // are not computed from the sixteen values shown above.
            AveCellVolt2.Text = Convert.ToString(MyProtocol.AveCellvalue2) + "mv";

            MaxCellVolt2.Text = Convert.ToString(MyProtocol.MaxCellvalue2) + "mv";
            // Adding 1 turns the stored zero-based cell index into the one-based number on screen,
            // so index 0 shows as cell 1 and index 15 as cell 16. The same offset is applied to
            // the minimum cell number.
            MaxCellNo2.Text = Convert.ToString(MyProtocol.MaxCellNo2 + 1);
            MinCellVolt2.Text = Convert.ToString(MyProtocol.MinCellvalue2) + "mv";
            MinCellNo2.Text = Convert.ToString(MyProtocol.MinCellNo2 + 1);

            MaxTemp2.Text = Convert.ToString(MyProtocol.MaxTempvalue2) + "℃";
            // The temperature sensor numbers are shown exactly as stored, without the +1 used for
            // cell numbers.
            MaxTempNo2.Text = Convert.ToString(MyProtocol.MaxTempNo2);
            MinTemp2.Text = Convert.ToString(MyProtocol.MinTempvalue2) + "℃";
            MinTempNo2.Text = Convert.ToString(MyProtocol.MinTempNo2);

            // The cycle count is printed with no unit.
            Cycle2.Text = Convert.ToString(MyProtocol.DG_CG_Cycle2);

            // The accumulated energy value gets a "KwH" suffix and no other scaling.
            iACCChargKWH2.Text = Convert.ToString(MyProtocol.iACCChargKWH2) + "KwH";

            // The sign of Cur2 alone picks the state: a positive current shows "Discharge", a
            // negative one such as -3 shows "Charge", and exactly zero shows "Static".
            if (MyProtocol.Cur2 > 0)
                Char_Dischar_state2.Text = "Discharge";
            else if (MyProtocol.Cur2 < 0)
                Char_Dischar_state2.Text = "Charge";
            else
                Char_Dischar_state2.Text = "Static";

            // Only a flag value of exactly 1 counts as balancing. Any other value, including 2,
            // shows "OFF" on a WhiteSmoke background, and both the text and the color are reset on
            // each tick.
            if (MyProtocol.fBalancing_flag2 == 1)
            {
                Balancing_State2.Text = "Balancing";
                Balancing_State2.BackColor = Color.Green;
            }
            else
            {
                Balancing_State2.Text = "OFF";
                Balancing_State2.BackColor = Color.WhiteSmoke;
            }

            // The three switch indicators use green for a flag of 1 and gray for anything else.
            // They never turn red, because they show an on or off state rather than a fault.
            if (MyProtocol.DisCharge_MOS_state2 == 1)
            {
                DisCharge_MOS_state2.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_state2.BackColor = Color.Gray;
            }
            if (MyProtocol.Charge_MOS_state2 == 1)
            {
                Charge_MOS_state2.BackColor = Color.Green;
            }
            else
            {
                Charge_MOS_state2.BackColor = Color.Gray;
            }
            if (MyProtocol.CurCtr_state2 == 1)
            {
                Ctrl_Cur_Board2.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_Board2.BackColor = Color.Gray;
            }

            // In each three-level indicator the cut flag is tested before the alarm flag, so red
            // wins when both are 1. Green appears only when neither flag equals 1. For example,
            // CellVoltCutH2 = 0 and CellVoltAlarmH2 = 1 gives yellow.
            if (MyProtocol.CellVoltCutH2 == 1)
                CellVoltH2.BackColor = Color.Red;
            else if (MyProtocol.CellVoltAlarmH2 == 1)
                CellVoltH2.BackColor = Color.Yellow;
            else
                CellVoltH2.BackColor = Color.Green;

            if (MyProtocol.CellVoltCutL2 == 1)
                CellVoltL2.BackColor = Color.Red;
            else if (MyProtocol.CellVoltAlarmL2 == 1)
                CellVoltL2.BackColor = Color.Yellow;
            else
                CellVoltL2.BackColor = Color.Green;

            // The pack voltage limits follow the same cut-then-alarm order as the cell voltage
            // limits above.
            if (MyProtocol.VoltCutH2 == 1)
                Volt_H2.BackColor = Color.Red;
            else if (MyProtocol.VoltAlarmH2 == 1)
                Volt_H2.BackColor = Color.Yellow;
            else
                Volt_H2.BackColor = Color.Green;

            if (MyProtocol.VoltCutL2 == 1)
                Volt_L2.BackColor = Color.Red;
            else if (MyProtocol.VoltAlarmL2 == 1)
                Volt_L2.BackColor = Color.Yellow;
            else
                Volt_L2.BackColor = Color.Green;

            // Temperature and current limits use the same three-color rule, so for each pair only
            // one color is ever applied per tick.
            if (MyProtocol.TempCutH2 == 1)
                TempH2.BackColor = Color.Red;
            else if (MyProtocol.TempAlarmH2 == 1)
                TempH2.BackColor = Color.Yellow;
            else
                TempH2.BackColor = Color.Green;

            if (MyProtocol.TempCutL2 == 1)
                TempL2.BackColor = Color.Red;
            else if (MyProtocol.TempAlarmL2 == 1)
                TempL2.BackColor = Color.Yellow;
            else
                TempL2.BackColor = Color.Green;

            if (MyProtocol.CurCutH2 == 1)
                CurH2.BackColor = Color.Red;
            else if (MyProtocol.CurAlarmH2 == 1)
                CurH2.BackColor = Color.Yellow;
            else
                CurH2.BackColor = Color.Green;

            // This flag has no alarm level, so the indicator is red for 1 and green otherwise. The
            // same two-state pattern applies to the MOS temperature flag below.
            if (MyProtocol.iShort2 == 1)
                iShort2.BackColor = Color.Red;
            else
                iShort2.BackColor = Color.Green;

            if (MyProtocol.MOSTempH2 == 1)
                MOSTempH2.BackColor = Color.Red;
            else
                MOSTempH2.BackColor = Color.Green;

            // The _DG2 and _CG2 flag pairs each drive their own indicator with the cut-over-alarm
            // precedence used above.
            if (MyProtocol.fCurCutH_DG2 == 1)
                CurHDG2.BackColor = Color.Red;
            else if (MyProtocol.fCurAlarmH_DG2 == 1)
                CurHDG2.BackColor = Color.Yellow;
            else
                CurHDG2.BackColor = Color.Green;

            if (MyProtocol.fCurCutH_CG2 == 1)
                CurHCG2.BackColor = Color.Red;
            else if (MyProtocol.fCurAlarmH_CG2 == 1)
                CurHCG2.BackColor = Color.Yellow;
            else
                CurHCG2.BackColor = Color.Green;

            // The cell difference and temperature difference indicators also check the cut flag
            // before the alarm flag.
            if (MyProtocol.fCellDifCutH2 == 1)
                CellDif2.BackColor = Color.Red;
            else if (MyProtocol.fCellDifAlarmH2 == 1)
                CellDif2.BackColor = Color.Yellow;
            else
                CellDif2.BackColor = Color.Green;

            if (MyProtocol.fTempDifCutH2 == 1)
                TempDif2.BackColor = Color.Red;
            else if (MyProtocol.fTempDifAlarmH2 == 1)
                TempDif2.BackColor = Color.Yellow;
            else
                TempDif2.BackColor = Color.Green;

            // From here to the end, every indicator is two-state, red for a flag of exactly 1 and
            // green for any other value.
            if (MyProtocol.FanJieProtect_Flag2 == 1)
                Reverse2.BackColor = Color.Red;
            else
                Reverse2.BackColor = Color.Green;

            if (MyProtocol.finvalid_Cell2 == 1)
                Invalid_Cell2.BackColor = Color.Red;
            else
                Invalid_Cell2.BackColor = Color.Green;

            if (MyProtocol.finvalid_Temp2 == 1)
                Invalid_Temp2.BackColor = Color.Red;
            else
                Invalid_Temp2.BackColor = Color.Green;

            // The MOS error flags are separate from the MOS on/off states above, so a switch can
            // show green while its error indicator shows red.
            if (MyProtocol.ChgMOS_Err2 == 1)
                ChgMosErr2.BackColor = Color.Red;
            else
                ChgMosErr2.BackColor = Color.Green;

            if (MyProtocol.DisChgMOS_Err2 == 1)
                DisChgMosErr2.BackColor = Color.Red;
            else
                DisChgMosErr2.BackColor = Color.Green;
        }

        /// <summary>
        /// Repaints every module 3 control from the suffix-3 fields of MyProtocol, using the same
        /// order, units and color rules as the module 2 handler.
        /// </summary>
        private void MOD_3_message(object sender, ElapsedEventArgs e)
        {
            // A tick queued on the window's thread before the timer was stopped changes nothing.
            if (!((System.Timers.Timer)sender).Enabled) return;
            // CellVolt3 must have at least 16 elements, since indexes 0 through 15 are read here
            // and an out-of-range read stops the rest of this refresh.
            CellVolt3_0.Text = Convert.ToString(MyProtocol.CellVolt3[0]) + "mv";
            CellVolt3_1.Text = Convert.ToString(MyProtocol.CellVolt3[1]) + "mv";
            CellVolt3_2.Text = Convert.ToString(MyProtocol.CellVolt3[2]) + "mv";
            CellVolt3_3.Text = Convert.ToString(MyProtocol.CellVolt3[3]) + "mv";
            CellVolt3_4.Text = Convert.ToString(MyProtocol.CellVolt3[4]) + "mv";
            CellVolt3_5.Text = Convert.ToString(MyProtocol.CellVolt3[5]) + "mv";
            CellVolt3_6.Text = Convert.ToString(MyProtocol.CellVolt3[6]) + "mv";
            CellVolt3_7.Text = Convert.ToString(MyProtocol.CellVolt3[7]) + "mv";
            CellVolt3_8.Text = Convert.ToString(MyProtocol.CellVolt3[8]) + "mv";
            CellVolt3_9.Text = Convert.ToString(MyProtocol.CellVolt3[9]) + "mv";
            CellVolt3_10.Text = Convert.ToString(MyProtocol.CellVolt3[10]) + "mv";
            CellVolt3_11.Text = Convert.ToString(MyProtocol.CellVolt3[11]) + "mv";
            CellVolt3_12.Text = Convert.ToString(MyProtocol.CellVolt3[12]) + "mv";
            CellVolt3_13.Text = Convert.ToString(MyProtocol.CellVolt3[13]) + "mv";
            CellVolt3_14.Text = Convert.ToString(MyProtocol.CellVolt3[14]) + "mv";
            CellVolt3_15.Text = Convert.ToString(MyProtocol.CellVolt3[15]) + "mv";

            // Only the first four Temp3 entries are shown, so the array needs at least four
            // elements.
            Temp3_0.Text = Convert.ToString(MyProtocol.Temp3[0]) + "℃";
            Temp3_1.Text = Convert.ToString(MyProtocol.Temp3[1]) + "℃";
            Temp3_2.Text = Convert.ToString(MyProtocol.Temp3[2]) + "℃";
            Temp3_3.Text = Convert.ToString(MyProtocol.Temp3[3]) + "℃";

            MOSTemp3.Text = Convert.ToString(MyProtocol.MOSTemp3) + "℃";
            BoardTemp3.Text = Convert.ToString(MyProtocol.BoardTemp3) + "℃";


            // SOC3 and SOH3 carry no unit suffix, matching the module 2 labels.
            SOC3.Text = Convert.ToString(MyProtocol.SOC3);
            SOH3.Text = Convert.ToString(MyProtocol.SOH3);

            MaxDisCharge_Cur3.Text = Convert.ToString(MyProtocol.MaxDisCharge_Cur3) + "A";
            MaxCharge_Cur3.Text = Convert.ToString(MyProtocol.MaxCharge_Cur3) + "A";
            Volt3.Text = Convert.ToString(MyProtocol.Volt3) + "V";
            Cur3.Text = Convert.ToString(MyProtocol.Cur3) + "A";
            AveCellVolt3.Text = Convert.ToString(MyProtocol.AveCellvalue3) + "mv";

            MaxCellVolt3.Text = Convert.ToString(MyProtocol.MaxCellvalue3) + "mv";
            // The +1 turns the zero-based cell index into the one-based cell number that is shown,
            // so a stored 7 appears as 8.
            MaxCellNo3.Text = Convert.ToString(MyProtocol.MaxCellNo3 + 1);
            MinCellVolt3.Text = Convert.ToString(MyProtocol.MinCellvalue3) + "mv";
            MinCellNo3.Text = Convert.ToString(MyProtocol.MinCellNo3 + 1);

            MaxTemp3.Text = Convert.ToString(MyProtocol.MaxTempvalue3) + "℃";
            // The temperature sensor numbers are shown as stored, without an offset, matching the
            // module 2 handler.
            MaxTempNo3.Text = Convert.ToString(MyProtocol.MaxTempNo3);
            MinTemp3.Text = Convert.ToString(MyProtocol.MinTempvalue3) + "℃";
            MinTempNo3.Text = Convert.ToString(MyProtocol.MinTempNo3);

            Cycle3.Text = Convert.ToString(MyProtocol.DG_CG_Cycle3);

            iACCChargKWH3.Text = Convert.ToString(MyProtocol.iACCChargKWH3) + "KwH";

            // A current of exactly zero is the only case that shows "Static". Any positive value
            // shows "Discharge" and any negative value shows "Charge".
            if (MyProtocol.Cur3 > 0)
                Char_Dischar_state3.Text = "Discharge";
            else if (MyProtocol.Cur3 < 0)
                Char_Dischar_state3.Text = "Charge";
            else
                Char_Dischar_state3.Text = "Static";

            // Balancing shows only when the flag is exactly 1. Both the text and the background
            // are rewritten on every tick.
            if (MyProtocol.fBalancing_flag3 == 1)
            {
                Balancing_State3.Text = "Balancing";
                Balancing_State3.BackColor = Color.Green;
            }
            else
            {
                Balancing_State3.Text = "OFF";
                Balancing_State3.BackColor = Color.WhiteSmoke;
            }

            // The switch states only switch between green and gray, with 1 meaning green.
            if (MyProtocol.DisCharge_MOS_state3 == 1)
            {
                DisCharge_MOS_state3.BackColor = Color.Green;
            }
            else
            {
                DisCharge_MOS_state3.BackColor = Color.Gray;
            }
            if (MyProtocol.Charge_MOS_state3 == 1)
            {
                Charge_MOS_state3.BackColor = Color.Green;
            }
            else
            {
                Charge_MOS_state3.BackColor = Color.Gray;
            }
            if (MyProtocol.CurCtr_state3 == 1)
            {
                Ctrl_Cur_Board3.BackColor = Color.Green;
            }
            else
            {
                Ctrl_Cur_Board3.BackColor = Color.Gray;
            }

            // The cut flag takes priority over the alarm flag, so with both set to 1 the indicator
            // turns red, not yellow.
            if (MyProtocol.CellVoltCutH3 == 1)
                CellVoltH3.BackColor = Color.Red;
            else if (MyProtocol.CellVoltAlarmH3 == 1)
                CellVoltH3.BackColor = Color.Yellow;
            else
                CellVoltH3.BackColor = Color.Green;

            if (MyProtocol.CellVoltCutL3 == 1)
                CellVoltL3.BackColor = Color.Red;
            else if (MyProtocol.CellVoltAlarmL3 == 1)
                CellVoltL3.BackColor = Color.Yellow;
            else
                CellVoltL3.BackColor = Color.Green;

            if (MyProtocol.VoltCutH3 == 1)
                Volt_H3.BackColor = Color.Red;
            else if (MyProtocol.VoltAlarmH3 == 1)
                Volt_H3.BackColor = Color.Yellow;
            else
                Volt_H3.BackColor = Color.Green;

            if (MyProtocol.VoltCutL3 == 1)
                Volt_L3.BackColor = Color.Red;
            else if (MyProtocol.VoltAlarmL3 == 1)
                Volt_L3.BackColor = Color.Yellow;
            else
                Volt_L3.BackColor = Color.Green;

            if (MyProtocol.TempCutH3 == 1)
                TempH3.BackColor = Color.Red;
            else if (MyProtocol.TempAlarmH3 == 1)
                TempH3.BackColor = Color.Yellow;
            else
                TempH3.BackColor = Color.Green;

            if (MyProtocol.TempCutL3 == 1)
                TempL3.BackColor = Color.Red;
            else if (MyProtocol.TempAlarmL3 == 1)
                TempL3.BackColor = Color.Yellow;
            else
                TempL3.BackColor = Color.Green;

            if (MyProtocol.CurCutH3 == 1)
                CurH3.BackColor = Color.Red;
            else if (MyProtocol.CurAlarmH3 == 1)
                CurH3.BackColor = Color.Yellow;
            else
                CurH3.BackColor = Color.Green;

            // Two-state indicator: red when the flag is exactly 1, green for every other value.
            if (MyProtocol.iShort3 == 1)
                iShort3.BackColor = Color.Red;
            else
                iShort3.BackColor = Color.Green;

            if (MyProtocol.MOSTempH3 == 1)
                MOSTempH3.BackColor = Color.Red;
            else
                MOSTempH3.BackColor = Color.Green;

            // Same cut-over-alarm precedence as the _DG2 and _CG2 indicators of module 2.
            if (MyProtocol.fCurCutH_DG3 == 1)
                CurHDG3.BackColor = Color.Red;
            else if (MyProtocol.fCurAlarmH_DG3 == 1)
                CurHDG3.BackColor = Color.Yellow;
            else
                CurHDG3.BackColor = Color.Green;

            if (MyProtocol.fCurCutH_CG3 == 1)
                CurHCG3.BackColor = Color.Red;
            else if (MyProtocol.fCurAlarmH_CG3 == 1)
                CurHCG3.BackColor = Color.Yellow;
            else
                CurHCG3.BackColor = Color.Green;

            if (MyProtocol.fCellDifCutH3 == 1)
                CellDif3.BackColor = Color.Red;
            else if (MyProtocol.fCellDifAlarmH3 == 1)
                CellDif3.BackColor = Color.Yellow;
            else
                CellDif3.BackColor = Color.Green;

            if (MyProtocol.fTempDifCutH3 == 1)
                TempDif3.BackColor = Color.Red;
            else if (MyProtocol.fTempDifAlarmH3 == 1)
                TempDif3.BackColor = Color.Yellow;
            else
                TempDif3.BackColor = Color.Green;

            // The remaining flags each map 1 to red and any other value to green, with no yellow
            // level.
            if (MyProtocol.FanJieProtect_Flag3 == 1)
                Reverse3.BackColor = Color.Red;
            else
                Reverse3.BackColor = Color.Green;

            if (MyProtocol.finvalid_Cell3 == 1)
                Invalid_Cell3.BackColor = Color.Red;
            else
                Invalid_Cell3.BackColor = Color.Green;

            if (MyProtocol.finvalid_Temp3 == 1)
                Invalid_Temp3.BackColor = Color.Red;
            else
                Invalid_Temp3.BackColor = Color.Green;

            // The MOS error indicators are independent of the MOS state indicators set earlier in
            // this handler.
            if (MyProtocol.ChgMOS_Err3 == 1)
                ChgMosErr3.BackColor = Color.Red;
            else
                ChgMosErr3.BackColor = Color.Green;

            if (MyProtocol.DisChgMOS_Err3 == 1)
                DisChgMosErr3.BackColor = Color.Red;
            else
                DisChgMosErr3.BackColor = Color.Green;

        }
    }
}
