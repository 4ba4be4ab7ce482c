/*
 * Shows decoded values from the shared MyProtocol object on the form, and blanks the per-module
 * panels again. LUX_message reads MyProtocol and nothing else. It writes each raw frame byte to
 * its own label, copies the scalar readings as text, and turns every status flag into a background
 * colour. The five Clear_message methods touch only their own group of controls, whose names end
 * in 0, 1, 2, 3 or X. Each one empties the text fields and sets the indicator colours back to a
 * neutral value. All of these methods set properties on WinForms controls, so like any control
 * access they must run on the thread that created the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using BrireLio;


namespace BrireLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Refreshes every LUX control in one pass from the current MyProtocol state. It keeps no
        /// state of its own and makes no comparison with earlier values, so calling it twice with
        /// the same data gives the same display. Each control is written without regard to the
        /// others, which means the blocks below can be reordered or removed one by one without side
        /// effects.
        /// </summary>
        private void LUX_message()
        {
            // Convert.ToString(value, 16) gives lowercase hex digits with no zero padding, so the
            // label shows 0x0A as "0xa", 0 as "0x0" and 255 as "0xff". The digit count therefore
            // changes with the value.
            LUX_351_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte0, 16);
            LUX_351_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte1, 16);
            LUX_351_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte2, 16);
            LUX_351_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte3, 16);
            LUX_351_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte4, 16);
            LUX_351_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte5, 16);
            LUX_351_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte6, 16);
            LUX_351_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_351.byte7, 16);

            // Same byte-by-byte hex layout as the previous frame block, with labels byte0 to byte7
            // matching byte0 to byte7 of MyProtocol.LUX_355.
            LUX_355_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte0, 16);
            LUX_355_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte1, 16);
            LUX_355_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte2, 16);
            LUX_355_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte3, 16);
            LUX_355_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte4, 16);
            LUX_355_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte5, 16);
            LUX_355_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte6, 16);
            LUX_355_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_355.byte7, 16);

            // Same prefixed hex display, this time for the eight bytes of MyProtocol.LUX_356.
            LUX_356_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte0, 16);
            LUX_356_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte1, 16);
            LUX_356_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte2, 16);
            LUX_356_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte3, 16);
            LUX_356_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte4, 16);
            LUX_356_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte5, 16);
            LUX_356_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte6, 16);
            LUX_356_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_356.byte7, 16);

            // Same prefixed hex display for the eight bytes of MyProtocol.LUX_359.
            LUX_359_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte0, 16);
            LUX_359_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte1, 16);
            LUX_359_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte2, 16);
            LUX_359_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte3, 16);
            LUX_359_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte4, 16);
            LUX_359_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte5, 16);
            LUX_359_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte6, 16);
            LUX_359_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_359.byte7, 16);

            // Same prefixed hex display for the eight bytes of MyProtocol.LUX_35C.
            LUX_35C_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte0, 16);
            LUX_35C_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte1, 16);
            LUX_35C_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte2, 16);
            LUX_35C_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte3, 16);
            LUX_35C_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte4, 16);
            LUX_35C_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte5, 16);
            LUX_35C_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte6, 16);
            LUX_35C_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_35C.byte7, 16);

            // This block differs from the ones above. The label first gets the bare hex digits
            // with no "0x" prefix, so a byte of 0x41 gives "41" and a byte of 0x5 gives just "5".
            // That text is then handed to HexToString.ConvertHex.
            LUX_35E_byte0.Text = Convert.ToString(MyProtocol.LUX_35E.byte0, 16);
            // The label's own Text is the input here, so this line depends on the assignment just
            // above it having run first. Whatever ConvertHex returns replaces the intermediate hex
            // digits.
            LUX_35E_byte0.Text = HexToString.ConvertHex(LUX_35E_byte0.Text);
            // The same two-step pattern repeats for each remaining byte: write the bare hex, then
            // overwrite it with the converted result.
            LUX_35E_byte1.Text = Convert.ToString(MyProtocol.LUX_35E.byte1, 16);
            LUX_35E_byte1.Text = HexToString.ConvertHex(LUX_35E_byte1.Text);
            LUX_35E_byte2.Text = Convert.ToString(MyProtocol.LUX_35E.byte2, 16);
            LUX_35E_byte2.Text = HexToString.ConvertHex(LUX_35E_byte2.Text);
            LUX_35E_byte3.Text = Convert.ToString(MyProtocol.LUX_35E.byte3, 16);
            LUX_35E_byte3.Text = HexToString.ConvertHex(LUX_35E_byte3.Text);
            LUX_35E_byte4.Text = Convert.ToString(MyProtocol.LUX_35E.byte4, 16);
            LUX_35E_byte4.Text = HexToString.ConvertHex(LUX_35E_byte4.Text);
            LUX_35E_byte5.Text = Convert.ToString(MyProtocol.LUX_35E.byte5, 16);
            LUX_35E_byte5.Text = HexToString.ConvertHex(LUX_35E_byte5.Text);
            LUX_35E_byte6.Text = Convert.ToString(MyProtocol.LUX_35E.byte6, 16);
            LUX_35E_byte6.Text = HexToString.ConvertHex(LUX_35E_byte6.Text);
            LUX_35E_byte7.Text = Convert.ToString(MyProtocol.LUX_35E.byte7, 16);
            LUX_35E_byte7.Text = HexToString.ConvertHex(LUX_35E_byte7.Text);

            // LUX_370 is handled exactly like LUX_35E. Each byte is written as bare hex digits and
            // then passed through HexToString.ConvertHex in place.
            LUX_370_byte0.Text = Convert.ToString(MyProtocol.LUX_370.byte0, 16);
            // The order matters as it does above: ConvertHex reads the Text set on the previous
            // line.
            LUX_370_byte0.Text = HexToString.ConvertHex(LUX_370_byte0.Text);
            LUX_370_byte1.Text = Convert.ToString(MyProtocol.LUX_370.byte1, 16);
            LUX_370_byte1.Text = HexToString.ConvertHex(LUX_370_byte1.Text);
            LUX_370_byte2.Text = Convert.ToString(MyProtocol.LUX_370.byte2, 16);
            LUX_370_byte2.Text = HexToString.ConvertHex(LUX_370_byte2.Text);
            LUX_370_byte3.Text = Convert.ToString(MyProtocol.LUX_370.byte3, 16);
            LUX_370_byte3.Text = HexToString.ConvertHex(LUX_370_byte3.Text);
            LUX_370_byte4.Text = Convert.ToString(MyProtocol.LUX_370.byte4, 16);
            LUX_370_byte4.Text = HexToString.ConvertHex(LUX_370_byte4.Text);
            LUX_370_byte5.Text = Convert.ToString(MyProtocol.LUX_370.byte5, 16);
            LUX_370_byte5.Text = HexToString.ConvertHex(LUX_370_byte5.Text);
            LUX_370_byte6.Text = Convert.ToString(MyProtocol.LUX_370.byte6, 16);
            LUX_370_byte6.Text = HexToString.ConvertHex(LUX_370_byte6.Text);
            LUX_370_byte7.Text = Convert.ToString(MyProtocol.LUX_370.byte7, 16);
            LUX_370_byte7.Text = HexToString.ConvertHex(LUX_370_byte7.Text);

            // LUX_35A goes back to the plain "0x"-prefixed, unpadded hex display used for the
            // first five frames. It comes after the two converted frames only because of where it
            // sits in this method.
            LUX_35A_byte0.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte0, 16);
            LUX_35A_byte1.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte1, 16);
            LUX_35A_byte2.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte2, 16);
            LUX_35A_byte3.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte3, 16);
            LUX_35A_byte4.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte4, 16);
            LUX_35A_byte5.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte5, 16);
            LUX_35A_byte6.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte6, 16);
            LUX_35A_byte7.Text = "0x" + Convert.ToString(MyProtocol.LUX_35A.byte7, 16);

            // The scalar readings are shown with Convert.ToString's default formatting. No
            // scaling, unit or fixed decimal count is applied here, so each label shows the stored
            // value as it is.
            LUX_Char_volt_recommand.Text = Convert.ToString(MyProtocol.LUX_Char_volt_recommand);
            // SOC and SOH are copied the same way; this method adds no range check or percent
            // sign.
            LUX_SOC.Text = Convert.ToString(MyProtocol.LUX_SOC);
            LUX_SOH.Text = Convert.ToString(MyProtocol.LUX_SOH);
            LUX_Max_char_current.Text = Convert.ToString(MyProtocol.LUX_Max_char_current);
            LUX_Max_dischar_current.Text = Convert.ToString(MyProtocol.LUX_Max_dischar_current);
            // Pack voltage, pack current and cell temperature are copied straight through like the
            // values above.
            LUX_Pack_volt.Text = Convert.ToString(MyProtocol.LUX_Pack_volt);
            LUX_Pack_cur.Text = Convert.ToString(MyProtocol.LUX_Pack_cur);
            LUX_Cell_temp.Text = Convert.ToString(MyProtocol.LUX_Cell_temp);
            // The module number is shown as plain decimal text and is not used anywhere else in
            // this method.
            LUX_Mod_number.Text = Convert.ToString(MyProtocol.LUX_Mod_number);

            // The three enable-style flags use green for on and gray for off. Only the exact value
            // 1 counts as on; 0, 2 or any other value falls through to gray.
            if (MyProtocol.LUX_Dischar_enable == 1)
            {
                // Green marks discharge as enabled.
                LUX_Dischar_enable.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                // Gray covers every value other than 1, not only 0.
                LUX_Dischar_enable.BackColor = System.Drawing.Color.Gray;
            }

            // Same green/gray rule for the charge-enable flag.
            if (MyProtocol.LUX_Char_enable == 1)
            {
                LUX_Char_enable.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                LUX_Char_enable.BackColor = System.Drawing.Color.Gray;
            }

            // Same green/gray rule for the forced-charge flag.
            if (MyProtocol.LUX_Forced_char == 1)
            {
                LUX_Forced_char.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                LUX_Forced_char.BackColor = System.Drawing.Color.Gray;
            }

            // From here on, every flag uses the reversed colour scheme: red when the value is
            // exactly 1 and green otherwise. For these flags a value of 1 is the condition being
            // warned about, so green is also shown for any unexpected value.
            if (MyProtocol.LUX_Over_volt == 1)
            {
                // Red marks the over-voltage flag as set.
                LUX_Over_volt.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // Green covers 0 and any other value that is not 1.
                LUX_Over_volt.BackColor = System.Drawing.Color.Green;
            } 
            
            // Same red/green rule for the under-voltage flag.
            if (MyProtocol.LUX_Under_volt == 1)
            {
                LUX_Under_volt.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Under_volt.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for over-temperature.
            if (MyProtocol.LUX_Over_temp == 1)
            {
                LUX_Over_temp.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Over_temp.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for under-temperature.
            if (MyProtocol.LUX_Under_temp == 1)
            {
                LUX_Under_temp.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Under_temp.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for discharge over-current.
            if (MyProtocol.LUX_Dischar_over_cur == 1)
            {
                LUX_Dischar_over_cur.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Dischar_over_cur.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for charge over-current.
            if (MyProtocol.LUX_Char_over_cur == 1)
            {
                LUX_Char_over_cur.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Char_over_cur.BackColor = System.Drawing.Color.Green;
            }

            // The High/Low flags below are separate MyProtocol fields from the Over/Under flags
            // above, each with its own indicator control, and they use the same red/green rule.
            if (MyProtocol.LUX_High_volt == 1)
            {
                LUX_High_volt.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_High_volt.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the low-voltage flag.
            if (MyProtocol.LUX_Low_volt == 1)
            {
                LUX_Low_volt.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Low_volt.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the high-temperature flag.
            if (MyProtocol.LUX_High_temp == 1)
            {
                LUX_High_temp.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_High_temp.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the low-temperature flag.
            if (MyProtocol.LUX_Low_temp == 1)
            {
                LUX_Low_temp.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Low_temp.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the discharge high-current flag.
            if (MyProtocol.LUX_Dischar_high_cur == 1)
            {
                LUX_Dischar_high_cur.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Dischar_high_cur.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the charge high-current flag.
            if (MyProtocol.LUX_Char_high_cur == 1)
            {
                LUX_Char_high_cur.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Char_high_cur.BackColor = System.Drawing.Color.Green;
            }

            // Same red/green rule for the system error flag.
            if (MyProtocol.LUX_Sys_error == 1)
            {
                LUX_Sys_error.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Sys_error.BackColor = System.Drawing.Color.Green;
            }

            // The internal communication failure flag is the last indicator and follows the same
            // rule: red only when it equals 1.
            if (MyProtocol.LUX_Internal_com_fail == 1)
            {
                LUX_Internal_com_fail.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                LUX_Internal_com_fail.BackColor = System.Drawing.Color.Green;
            }
        }



        /// <summary>
        /// Resets the controls of panel 0 to a blank state, so no reading or indicator colour from
        /// an earlier update stays visible. It reads no protocol data and can be called at any time
        /// on the UI thread, as often as needed.
        /// </summary>
        private void Clear_message_0()
        {
            // The sixteen cell-voltage fields, with indices 0 through 15, are emptied one by one.
            // Any cell field added to the panel needs its own line here, or its old value will
            // survive a clear.
            CellVolt0_0.Text = "";
            CellVolt0_1.Text = "";
            CellVolt0_2.Text = "";
            CellVolt0_3.Text = "";
            CellVolt0_4.Text = "";
            CellVolt0_5.Text = "";
            CellVolt0_6.Text = "";
            CellVolt0_7.Text = "";
            CellVolt0_8.Text = "";
            CellVolt0_9.Text = "";
            CellVolt0_10.Text = "";
            CellVolt0_11.Text = "";
            CellVolt0_12.Text = "";
            CellVolt0_13.Text = "";
            CellVolt0_14.Text = "";
            CellVolt0_15.Text = "";
            // Four temperature fields, with indices 0 through 3, then the MOS and board
            // temperatures.
            Temp0_0.Text = "";
            Temp0_1.Text = "";
            Temp0_2.Text = "";
            Temp0_3.Text = "";
            MOSTemp0.Text = "";
            BoardTemp0.Text = "";
            // The summary values are cleared next: SOC, SOH, current limits, pack voltage and
            // current, and the max/min cell and temperature readings with their positions.
            SOC0.Text = "";
            SOH0.Text = "";
            MaxDisCharge_Cur0.Text = "";
            MaxCharge_Cur0.Text = "";
            Volt0.Text = "";
            Cur0.Text = "";
            AveCellVolt0.Text = "";
            MaxCellVolt0.Text = "";
            MaxCellNo0.Text = "";
            MinCellVolt0.Text = "";
            MinCellNo0.Text = "";
            MaxTemp0.Text = "";
            MaxTempNo0.Text = "";
            MinTemp0.Text = "";
            MinTempNo0.Text = "";
            // The charge/discharge state text is emptied like the other text fields.
            Char_Dischar_state0.Text = "";
            // Indicator controls get a Transparent background so they show the parent's colour and
            // drop any colour set earlier; their text is left unchanged.
            DisCharge_MOS_state0.BackColor = System.Drawing.Color.Transparent;
            Charge_MOS_state0.BackColor = System.Drawing.Color.Transparent;
            CellVoltH0.BackColor = System.Drawing.Color.Transparent;
            CellVoltL0.BackColor = System.Drawing.Color.Transparent;
            Volt_H0.BackColor = System.Drawing.Color.Transparent;
            Volt_L0.BackColor = System.Drawing.Color.Transparent;
            TempH0.BackColor = System.Drawing.Color.Transparent;
            TempL0.BackColor = System.Drawing.Color.Transparent;
            CurH0.BackColor = System.Drawing.Color.Transparent;
            iShort0.BackColor = System.Drawing.Color.Transparent;
            MOSTempH0.BackColor = System.Drawing.Color.Transparent;
            // Cycle0 is a text field in the middle of the indicator list, so it is emptied instead
            // of recoloured.
            Cycle0.Text = "";
            CurHDG0.BackColor = System.Drawing.Color.Transparent;
            CurHCG0.BackColor = System.Drawing.Color.Transparent;
            CellDif0.BackColor = System.Drawing.Color.Transparent;
            TempDif0.BackColor = System.Drawing.Color.Transparent;
            // The remaining fault indicators, including In_comErr0, are reset to Transparent in
            // the same way.
            Reverse0.BackColor = System.Drawing.Color.Transparent;
            Invalid_Cell0.BackColor = System.Drawing.Color.Transparent;
            Invalid_Temp0.BackColor = System.Drawing.Color.Transparent;
            ChgMosErr0.BackColor = System.Drawing.Color.Transparent;
            DisChgMosErr0.BackColor = System.Drawing.Color.Transparent;
            In_comErr0.BackColor = System.Drawing.Color.Transparent;

            // The balancing field gets both treatments: its text is emptied and its background is
            // set to WhiteSmoke instead of Transparent, giving it a visible neutral colour.
            Balancing_State0.Text = "";
            Balancing_State0.BackColor = System.Drawing.Color.WhiteSmoke;
            // The accumulated charge field is emptied, and the current-board indicator is then set
            // back to Transparent.
            iACCChargKWH0.Text = "";
            Ctrl_Cur_Board0.BackColor = System.Drawing.Color.Transparent;
        }


        /// <summary>
        /// Does the same reset for panel 1: every text field is emptied and every indicator is set
        /// to Transparent.
        /// </summary>
        private void Clear_message_1()
        {
            // The sixteen cell voltages and four temperatures of panel 1 are emptied, in the same
            // order as panel 0.
            CellVolt1_0.Text = "";
            CellVolt1_1.Text = "";
            CellVolt1_2.Text = "";
            CellVolt1_3.Text = "";
            CellVolt1_4.Text = "";
            CellVolt1_5.Text = "";
            CellVolt1_6.Text = "";
            CellVolt1_7.Text = "";
            CellVolt1_8.Text = "";
            CellVolt1_9.Text = "";
            CellVolt1_10.Text = "";
            CellVolt1_11.Text = "";
            CellVolt1_12.Text = "";
            CellVolt1_13.Text = "";
            CellVolt1_14.Text = "";
            CellVolt1_15.Text = "";
            Temp1_0.Text = "";
            Temp1_1.Text = "";
            Temp1_2.Text = "";
            Temp1_3.Text = "";
            MOSTemp1.Text = "";
            BoardTemp1.Text = "";
            SOC1.Text = "";
            SOH1.Text = "";
            MaxDisCharge_Cur1.Text = "";
            MaxCharge_Cur1.Text = "";
            Volt1.Text = "";
            Cur1.Text = "";
            AveCellVolt1.Text = "";
            MaxCellVolt1.Text = "";
            MaxCellNo1.Text = "";
            MinCellVolt1.Text = "";
            MinCellNo1.Text = "";
            MaxTemp1.Text = "";
            MaxTempNo1.Text = "";
            MinTemp1.Text = "";
            MinTempNo1.Text = "";
            Char_Dischar_state1.Text = "";
            // The indicators of panel 1 go back to Transparent and show the parent's background.
            DisCharge_MOS_state1.BackColor = System.Drawing.Color.Transparent;
            Charge_MOS_state1.BackColor = System.Drawing.Color.Transparent;
            CellVoltH1.BackColor = System.Drawing.Color.Transparent;
            CellVoltL1.BackColor = System.Drawing.Color.Transparent;
            Volt_H1.BackColor = System.Drawing.Color.Transparent;
            Volt_L1.BackColor = System.Drawing.Color.Transparent;
            TempH1.BackColor = System.Drawing.Color.Transparent;
            TempL1.BackColor = System.Drawing.Color.Transparent;
            CurH1.BackColor = System.Drawing.Color.Transparent;
            iShort1.BackColor = System.Drawing.Color.Transparent;
            MOSTempH1.BackColor = System.Drawing.Color.Transparent;
            Cycle1.Text = "";
            CurHDG1.BackColor = System.Drawing.Color.Transparent;
            CurHCG1.BackColor = System.Drawing.Color.Transparent;
            CellDif1.BackColor = System.Drawing.Color.Transparent;
            TempDif1.BackColor = System.Drawing.Color.Transparent;
            Reverse1.BackColor = System.Drawing.Color.Transparent;
            Invalid_Cell1.BackColor = System.Drawing.Color.Transparent;
            Invalid_Temp1.BackColor = System.Drawing.Color.Transparent;
            ChgMosErr1.BackColor = System.Drawing.Color.Transparent;
            DisChgMosErr1.BackColor = System.Drawing.Color.Transparent;

            // As in panel 0, the balancing field gets empty text and a WhiteSmoke background
            // instead of Transparent.
            Balancing_State1.Text = "";
            Balancing_State1.BackColor = System.Drawing.Color.WhiteSmoke;
            iACCChargKWH1.Text = "";
            Ctrl_Cur_Board1.BackColor = System.Drawing.Color.Transparent;
        }


        /// <summary>
        /// Does the same reset for panel 2, control for control, as the methods above.
        /// </summary>
        private void Clear_message_2()
        {
            // The cell-voltage and temperature fields of panel 2 are emptied.
            CellVolt2_0.Text = "";
            CellVolt2_1.Text = "";
            CellVolt2_2.Text = "";
            CellVolt2_3.Text = "";
            CellVolt2_4.Text = "";
            CellVolt2_5.Text = "";
            CellVolt2_6.Text = "";
            CellVolt2_7.Text = "";
            CellVolt2_8.Text = "";
            CellVolt2_9.Text = "";
            CellVolt2_10.Text = "";
            CellVolt2_11.Text = "";
            CellVolt2_12.Text = "";
            CellVolt2_13.Text = "";
            CellVolt2_14.Text = "";
            CellVolt2_15.Text = "";
            Temp2_0.Text = "";
            Temp2_1.Text = "";
            Temp2_2.Text = "";
            Temp2_3.Text = "";
            MOSTemp2.Text = "";
            BoardTemp2.Text = "";
            SOC2.Text = "";
            SOH2.Text = "";
            MaxDisCharge_Cur2.Text = "";
            MaxCharge_Cur2.Text = "";
            Volt2.Text = "";
            Cur2.Text = "";
            AveCellVolt2.Text = "";
            MaxCellVolt2.Text = "";
            MaxCellNo2.Text = "";
            MinCellVolt2.Text = "";
            MinCellNo2.Text = "";
            MaxTemp2.Text = "";
            MaxTempNo2.Text = "";
            MinTemp2.Text = "";
            MinTempNo2.Text = "";
            Char_Dischar_state2.Text = "";
            // The indicators of panel 2 lose any earlier colour and become Transparent.
            DisCharge_MOS_state2.BackColor = System.Drawing.Color.Transparent;
            Charge_MOS_state2.BackColor = System.Drawing.Color.Transparent;
            CellVoltH2.BackColor = System.Drawing.Color.Transparent;
            CellVoltL2.BackColor = System.Drawing.Color.Transparent;
            Volt_H2.BackColor = System.Drawing.Color.Transparent;
            Volt_L2.BackColor = System.Drawing.Color.Transparent;
            TempH2.BackColor = System.Drawing.Color.Transparent;
            TempL2.BackColor = System.Drawing.Color.Transparent;
            CurH2.BackColor = System.Drawing.Color.Transparent;
            iShort2.BackColor = System.Drawing.Color.Transparent;
            MOSTempH2.BackColor = System.Drawing.Color.Transparent;
            Cycle2.Text = "";
            CurHDG2.BackColor = System.Drawing.Color.Transparent;
            CurHCG2.BackColor = System.Drawing.Color.Transparent;
            CellDif2.BackColor = System.Drawing.Color.Transparent;
            TempDif2.BackColor = System.Drawing.Color.Transparent;
            Reverse2.BackColor = System.Drawing.Color.Transparent;
            Invalid_Cell2.BackColor = System.Drawing.Color.Transparent;
            Invalid_Temp2.BackColor = System.Drawing.Color.Transparent;
            ChgMosErr2.BackColor = System.Drawing.Color.Transparent;
            DisChgMosErr2.BackColor = System.Drawing.Color.Transparent;
            // Balancing gets empty text and a WhiteSmoke background; the kWh field and the
            // current-board indicator come last.
            Balancing_State2.Text = "";
            Balancing_State2.BackColor = System.Drawing.Color.WhiteSmoke;
            iACCChargKWH2.Text = "";
            Ctrl_Cur_Board2.BackColor = System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// Does the same reset for panel 3: texts emptied, indicators Transparent, balancing
        /// WhiteSmoke.
        /// </summary>
        private void Clear_message_3()
        {
            // The sixteen cell voltages and four temperatures of panel 3 are emptied.
            CellVolt3_0.Text = "";
            CellVolt3_1.Text = "";
            CellVolt3_2.Text = "";
            CellVolt3_3.Text = "";
            CellVolt3_4.Text = "";
            CellVolt3_5.Text = "";
            CellVolt3_6.Text = "";
            CellVolt3_7.Text = "";
            CellVolt3_8.Text = "";
            CellVolt3_9.Text = "";
            CellVolt3_10.Text = "";
            CellVolt3_11.Text = "";
            CellVolt3_12.Text = "";
            CellVolt3_13.Text = "";
            CellVolt3_14.Text = "";
            CellVolt3_15.Text = "";
            Temp3_0.Text = "";
            Temp3_1.Text = "";
            Temp3_2.Text = "";
            Temp3_3.Text = "";
            MOSTemp3.Text = "";
            BoardTemp3.Text = "";
            SOC3.Text = "";
            SOH3.Text = "";
            MaxDisCharge_Cur3.Text = "";
            MaxCharge_Cur3.Text = "";
            Volt3.Text = "";
            Cur3.Text = "";
            AveCellVolt3.Text = "";
            MaxCellVolt3.Text = "";
            MaxCellNo3.Text = "";
            MinCellVolt3.Text = "";
            MinCellNo3.Text = "";
            MaxTemp3.Text = "";
            MaxTempNo3.Text = "";
            MinTemp3.Text = "";
            MinTempNo3.Text = "";
            Char_Dischar_state3.Text = "";
            // The indicators of panel 3 are set back to Transparent.
            DisCharge_MOS_state3.BackColor = System.Drawing.Color.Transparent;
            Charge_MOS_state3.BackColor = System.Drawing.Color.Transparent;
            CellVoltH3.BackColor = System.Drawing.Color.Transparent;
            CellVoltL3.BackColor = System.Drawing.Color.Transparent;
            Volt_H3.BackColor = System.Drawing.Color.Transparent;
            Volt_L3.BackColor = System.Drawing.Color.Transparent;
            TempH3.BackColor = System.Drawing.Color.Transparent;
            TempL3.BackColor = System.Drawing.Color.Transparent;
            CurH3.BackColor = System.Drawing.Color.Transparent;
            iShort3.BackColor = System.Drawing.Color.Transparent;
            MOSTempH3.BackColor = System.Drawing.Color.Transparent;
            Cycle3.Text = "";
            CurHDG3.BackColor = System.Drawing.Color.Transparent;
            CurHCG3.BackColor = System.Drawing.Color.Transparent;
            CellDif3.BackColor = System.Drawing.Color.Transparent;
            TempDif3.BackColor = System.Drawing.Color.Transparent;
            Reverse3.BackColor = System.Drawing.Color.Transparent;
            Invalid_Cell3.BackColor = System.Drawing.Color.Transparent;
            Invalid_Temp3.BackColor = System.Drawing.Color.Transparent;
            ChgMosErr3.BackColor = System.Drawing.Color.Transparent;
            DisChgMosErr3.BackColor = System.Drawing.Color.Transparent;
            // The balancing field of panel 3 gets the same empty text and WhiteSmoke background as
            // the other panels.
            Balancing_State3.Text = "";
            Balancing_State3.BackColor = System.Drawing.Color.WhiteSmoke;
            iACCChargKWH3.Text = "";
            Ctrl_Cur_Board3.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Does the same reset for the panel whose controls end in X, using the same set of fields
        /// as panels 2 and 3.
        /// </summary>
        private void Clear_message_X()
        {
            // The sixteen cell-voltage fields and four temperature fields of the X panel are
            // emptied.
            CellVoltX_0.Text = "";
            CellVoltX_1.Text = "";
            CellVoltX_2.Text = "";
            CellVoltX_3.Text = "";
            CellVoltX_4.Text = "";
            CellVoltX_5.Text = "";
            CellVoltX_6.Text = "";
            CellVoltX_7.Text = "";
            CellVoltX_8.Text = "";
            CellVoltX_9.Text = "";
            CellVoltX_10.Text = "";
            CellVoltX_11.Text = "";
            CellVoltX_12.Text = "";
            CellVoltX_13.Text = "";
            CellVoltX_14.Text = "";
            CellVoltX_15.Text = "";
            TempX_0.Text = "";
            TempX_1.Text = "";
            TempX_2.Text = "";
            TempX_3.Text = "";
            MOSTempX.Text = "";
            BoardTempX.Text = "";
            SOCX.Text = "";
            SOHX.Text = "";
            MaxDisCharge_CurX.Text = "";
            MaxCharge_CurX.Text = "";
            VoltX.Text = "";
            CurX.Text = "";
            AveCellVoltX.Text = "";
            MaxCellVoltX.Text = "";
            MaxCellNoX.Text = "";
            MinCellVoltX.Text = "";
            MinCellNoX.Text = "";
            MaxTempX.Text = "";
            MaxTempNoX.Text = "";
            MinTempX.Text = "";
            MinTempNoX.Text = "";
            Char_Dischar_stateX.Text = "";
            // The indicators of the X panel drop any colour set earlier and become Transparent.
            DisCharge_MOS_stateX.BackColor = System.Drawing.Color.Transparent;
            Charge_MOS_stateX.BackColor = System.Drawing.Color.Transparent;
            CellVoltHX.BackColor = System.Drawing.Color.Transparent;
            CellVoltLX.BackColor = System.Drawing.Color.Transparent;
            Volt_HX.BackColor = System.Drawing.Color.Transparent;
            Volt_LX.BackColor = System.Drawing.Color.Transparent;
            TempHX.BackColor = System.Drawing.Color.Transparent;
            TempLX.BackColor = System.Drawing.Color.Transparent;
            CurHX.BackColor = System.Drawing.Color.Transparent;
            iShortX.BackColor = System.Drawing.Color.Transparent;
            MOSTempHX.BackColor = System.Drawing.Color.Transparent;
            CycleX.Text = "";
            CurHDGX.BackColor = System.Drawing.Color.Transparent;
            CurHCGX.BackColor = System.Drawing.Color.Transparent;
            CellDifX.BackColor = System.Drawing.Color.Transparent;
            TempDifX.BackColor = System.Drawing.Color.Transparent;
            ReverseX.BackColor = System.Drawing.Color.Transparent;
            Invalid_CellX.BackColor = System.Drawing.Color.Transparent;
            Invalid_TempX.BackColor = System.Drawing.Color.Transparent;
            ChgMosErrX.BackColor = System.Drawing.Color.Transparent;
            DisChgMosErrX.BackColor = System.Drawing.Color.Transparent;
            // As in the numbered panels, balancing gets empty text and a WhiteSmoke background,
            // then the kWh text and the current-board indicator are reset.
            Balancing_StateX.Text = "";
            Balancing_StateX.BackColor = System.Drawing.Color.WhiteSmoke;
            iACCChargKWHX.Text = "";
            Ctrl_Cur_BoardX.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
