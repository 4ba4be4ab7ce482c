using System;

namespace BrireLio
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeModule4AndXTabs()
        {
            //
            // label192
            //
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(103, 15);
            this.label192.TabIndex = 51;
            this.label192.Text = "CellVolt_15:";
            //
            // CellVolt3_13
            //
            this.CellVolt3_13.Location = new System.Drawing.Point(106, 428);
            this.CellVolt3_13.Name = "CellVolt3_13";
            this.CellVolt3_13.ReadOnly = true;
            this.CellVolt3_13.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_13.TabIndex = 48;
            //
            // label193
            //
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(4, 431);
            this.label193.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(103, 15);
            this.label193.TabIndex = 50;
            this.label193.Text = "CellVolt_14:";
            //
            // CellVolt3_12
            //
            this.CellVolt3_12.Location = new System.Drawing.Point(106, 397);
            this.CellVolt3_12.Name = "CellVolt3_12";
            this.CellVolt3_12.ReadOnly = true;
            this.CellVolt3_12.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_12.TabIndex = 46;
            //
            // label194
            //
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(4, 400);
            this.label194.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(103, 15);
            this.label194.TabIndex = 47;
            this.label194.Text = "CellVolt_13:";
            //
            // CellVolt3_11
            //
            this.CellVolt3_11.Location = new System.Drawing.Point(106, 365);
            this.CellVolt3_11.Name = "CellVolt3_11";
            this.CellVolt3_11.ReadOnly = true;
            this.CellVolt3_11.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_11.TabIndex = 44;
            //
            // label195
            //
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(4, 368);
            this.label195.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(103, 15);
            this.label195.TabIndex = 45;
            this.label195.Text = "CellVolt_12:";
            //
            // CellVolt3_10
            //
            this.CellVolt3_10.Location = new System.Drawing.Point(106, 334);
            this.CellVolt3_10.Name = "CellVolt3_10";
            this.CellVolt3_10.ReadOnly = true;
            this.CellVolt3_10.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_10.TabIndex = 41;
            //
            // label196
            //
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(4, 337);
            this.label196.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(103, 15);
            this.label196.TabIndex = 43;
            this.label196.Text = "CellVolt_11:";
            //
            // CellVolt3_9
            //
            this.CellVolt3_9.Location = new System.Drawing.Point(106, 303);
            this.CellVolt3_9.Name = "CellVolt3_9";
            this.CellVolt3_9.ReadOnly = true;
            this.CellVolt3_9.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_9.TabIndex = 40;
            //
            // label197
            //
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(4, 306);
            this.label197.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(103, 15);
            this.label197.TabIndex = 42;
            this.label197.Text = "CellVolt_10:";
            //
            // CellVolt3_8
            //
            this.CellVolt3_8.Location = new System.Drawing.Point(106, 272);
            this.CellVolt3_8.Name = "CellVolt3_8";
            this.CellVolt3_8.ReadOnly = true;
            this.CellVolt3_8.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_8.TabIndex = 38;
            //
            // label198
            //
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(4, 275);
            this.label198.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(95, 15);
            this.label198.TabIndex = 39;
            this.label198.Text = "CellVolt_9:";
            //
            // CellVolt3_7
            //
            this.CellVolt3_7.Location = new System.Drawing.Point(106, 240);
            this.CellVolt3_7.Name = "CellVolt3_7";
            this.CellVolt3_7.ReadOnly = true;
            this.CellVolt3_7.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_7.TabIndex = 36;
            //
            // label199
            //
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(4, 243);
            this.label199.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(95, 15);
            this.label199.TabIndex = 37;
            this.label199.Text = "CellVolt_8:";
            //
            // CellVolt3_6
            //
            this.CellVolt3_6.Location = new System.Drawing.Point(106, 209);
            this.CellVolt3_6.Name = "CellVolt3_6";
            this.CellVolt3_6.ReadOnly = true;
            this.CellVolt3_6.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_6.TabIndex = 33;
            //
            // label200
            //
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(4, 212);
            this.label200.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(95, 15);
            this.label200.TabIndex = 35;
            this.label200.Text = "CellVolt_7:";
            //
            // CellVolt3_5
            //
            this.CellVolt3_5.Location = new System.Drawing.Point(106, 178);
            this.CellVolt3_5.Name = "CellVolt3_5";
            this.CellVolt3_5.ReadOnly = true;
            this.CellVolt3_5.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_5.TabIndex = 32;
            //
            // label201
            //
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(4, 181);
            this.label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(95, 15);
            this.label201.TabIndex = 34;
            this.label201.Text = "CellVolt_6:";
            //
            // CellVolt3_4
            //
            this.CellVolt3_4.Location = new System.Drawing.Point(106, 147);
            this.CellVolt3_4.Name = "CellVolt3_4";
            this.CellVolt3_4.ReadOnly = true;
            this.CellVolt3_4.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_4.TabIndex = 30;
            //
            // label202
            //
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(4, 150);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(95, 15);
            this.label202.TabIndex = 31;
            this.label202.Text = "CellVolt_5:";
            //
            // CellVolt3_3
            //
            this.CellVolt3_3.Location = new System.Drawing.Point(106, 115);
            this.CellVolt3_3.Name = "CellVolt3_3";
            this.CellVolt3_3.ReadOnly = true;
            this.CellVolt3_3.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_3.TabIndex = 28;
            //
            // label203
            //
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(4, 118);
            this.label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(95, 15);
            this.label203.TabIndex = 29;
            this.label203.Text = "CellVolt_4:";
            //
            // CellVolt3_2
            //
            this.CellVolt3_2.Location = new System.Drawing.Point(106, 84);
            this.CellVolt3_2.Name = "CellVolt3_2";
            this.CellVolt3_2.ReadOnly = true;
            this.CellVolt3_2.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_2.TabIndex = 26;
            //
            // label204
            //
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(4, 87);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(95, 15);
            this.label204.TabIndex = 27;
            this.label204.Text = "CellVolt_3:";
            //
            // CellVolt3_1
            //
            this.CellVolt3_1.Location = new System.Drawing.Point(106, 53);
            this.CellVolt3_1.Name = "CellVolt3_1";
            this.CellVolt3_1.ReadOnly = true;
            this.CellVolt3_1.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_1.TabIndex = 25;
            //
            // label205
            //
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(4, 56);
            this.label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(95, 15);
            this.label205.TabIndex = 26;
            this.label205.Text = "CellVolt_2:";
            //
            // CellVolt3_0
            //
            this.CellVolt3_0.Location = new System.Drawing.Point(106, 22);
            this.CellVolt3_0.Name = "CellVolt3_0";
            this.CellVolt3_0.ReadOnly = true;
            this.CellVolt3_0.Size = new System.Drawing.Size(87, 25);
            this.CellVolt3_0.TabIndex = 23;
            //
            // label206
            //
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(4, 25);
            this.label206.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(95, 15);
            this.label206.TabIndex = 24;
            this.label206.Text = "CellVolt_1:";
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.Ctrl_Cur_Board3);
            this.groupBox11.Controls.Add(this.label296);
            this.groupBox11.Controls.Add(this.label156);
            this.groupBox11.Controls.Add(this.Charge_MOS_state3);
            this.groupBox11.Controls.Add(this.button10);
            this.groupBox11.Controls.Add(this.label157);
            this.groupBox11.Controls.Add(this.DisCharge_MOS_state3);
            this.groupBox11.Controls.Add(this.button16);
            this.groupBox11.Controls.Add(this.label158);
            this.groupBox11.Controls.Add(this.label159);
            this.groupBox11.Location = new System.Drawing.Point(512, 503);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 167);
            this.groupBox11.TabIndex = 106;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "MOS State";
            // 
            // Ctrl_Cur_Board3
            // 
            this.Ctrl_Cur_Board3.Enabled = false;
            this.Ctrl_Cur_Board3.Location = new System.Drawing.Point(174, 130);
            this.Ctrl_Cur_Board3.Name = "Ctrl_Cur_Board3";
            this.Ctrl_Cur_Board3.Size = new System.Drawing.Size(55, 24);
            this.Ctrl_Cur_Board3.TabIndex = 118;
            this.Ctrl_Cur_Board3.UseVisualStyleBackColor = true;
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Location = new System.Drawing.Point(48, 135);
            this.label296.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(127, 15);
            this.label296.TabIndex = 119;
            this.label296.Text = "Ctrl_Cur_Board:";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(140, 34);
            this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(39, 15);
            this.label156.TabIndex = 115;
            this.label156.Text = "OFF:";
            // 
            // Charge_MOS_state3
            // 
            this.Charge_MOS_state3.Enabled = false;
            this.Charge_MOS_state3.Location = new System.Drawing.Point(174, 100);
            this.Charge_MOS_state3.Name = "Charge_MOS_state3";
            this.Charge_MOS_state3.Size = new System.Drawing.Size(55, 24);
            this.Charge_MOS_state3.TabIndex = 103;
            this.Charge_MOS_state3.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Gray;
            this.button10.Location = new System.Drawing.Point(188, 30);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(37, 23);
            this.button10.TabIndex = 114;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(52, 34);
            this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(31, 15);
            this.label157.TabIndex = 113;
            this.label157.Text = "ON:";
            // 
            // DisCharge_MOS_state3
            // 
            this.DisCharge_MOS_state3.Enabled = false;
            this.DisCharge_MOS_state3.Location = new System.Drawing.Point(174, 70);
            this.DisCharge_MOS_state3.Name = "DisCharge_MOS_state3";
            this.DisCharge_MOS_state3.Size = new System.Drawing.Size(55, 24);
            this.DisCharge_MOS_state3.TabIndex = 101;
            this.DisCharge_MOS_state3.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Green;
            this.button16.Location = new System.Drawing.Point(84, 30);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(35, 23);
            this.button16.TabIndex = 112;
            this.button16.UseVisualStyleBackColor = false;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(48, 105);
            this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(95, 15);
            this.label158.TabIndex = 104;
            this.label158.Text = "Charge_MOS:";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(48, 74);
            this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(119, 15);
            this.label159.TabIndex = 102;
            this.label159.Text = "DisCharge_MOS:";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label437);
            this.groupBox12.Controls.Add(this.Invalid_Temp3);
            this.groupBox12.Controls.Add(this.label438);
            this.groupBox12.Controls.Add(this.label279);
            this.groupBox12.Controls.Add(this.ChgMosErr3);
            this.groupBox12.Controls.Add(this.DisChgMosErr3);
            this.groupBox12.Controls.Add(this.Invalid_Cell3);
            this.groupBox12.Controls.Add(this.label280);
            this.groupBox12.Controls.Add(this.Reverse3);
            this.groupBox12.Controls.Add(this.label268);
            this.groupBox12.Controls.Add(this.TempDif3);
            this.groupBox12.Controls.Add(this.label269);
            this.groupBox12.Controls.Add(this.CellDif3);
            this.groupBox12.Controls.Add(this.label270);
            this.groupBox12.Controls.Add(this.CurHCG3);
            this.groupBox12.Controls.Add(this.label271);
            this.groupBox12.Controls.Add(this.CurHDG3);
            this.groupBox12.Controls.Add(this.label272);
            this.groupBox12.Controls.Add(this.label160);
            this.groupBox12.Controls.Add(this.CellVoltH3);
            this.groupBox12.Controls.Add(this.button20);
            this.groupBox12.Controls.Add(this.label161);
            this.groupBox12.Controls.Add(this.label162);
            this.groupBox12.Controls.Add(this.label163);
            this.groupBox12.Controls.Add(this.CurH3);
            this.groupBox12.Controls.Add(this.label164);
            this.groupBox12.Controls.Add(this.button23);
            this.groupBox12.Controls.Add(this.label165);
            this.groupBox12.Controls.Add(this.Volt_L3);
            this.groupBox12.Controls.Add(this.label166);
            this.groupBox12.Controls.Add(this.TempL3);
            this.groupBox12.Controls.Add(this.CellVoltL3);
            this.groupBox12.Controls.Add(this.button27);
            this.groupBox12.Controls.Add(this.iShort3);
            this.groupBox12.Controls.Add(this.label167);
            this.groupBox12.Controls.Add(this.label168);
            this.groupBox12.Controls.Add(this.label169);
            this.groupBox12.Controls.Add(this.TempH3);
            this.groupBox12.Controls.Add(this.Volt_H3);
            this.groupBox12.Controls.Add(this.label170);
            this.groupBox12.Controls.Add(this.MOSTempH3);
            this.groupBox12.Controls.Add(this.label171);
            this.groupBox12.Location = new System.Drawing.Point(512, 54);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(305, 361);
            this.groupBox12.TabIndex = 105;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Alarm message";
            // 
            // label437
            // 
            this.label437.AutoSize = true;
            this.label437.Location = new System.Drawing.Point(157, 297);
            this.label437.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label437.Name = "label437";
            this.label437.Size = new System.Drawing.Size(63, 15);
            this.label437.TabIndex = 217;
            this.label437.Text = "ChgMOS:";
            // 
            // Invalid_Temp3
            // 
            this.Invalid_Temp3.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Temp3.Enabled = false;
            this.Invalid_Temp3.Location = new System.Drawing.Point(252, 263);
            this.Invalid_Temp3.Name = "Invalid_Temp3";
            this.Invalid_Temp3.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Temp3.TabIndex = 220;
            this.Invalid_Temp3.UseVisualStyleBackColor = false;
            // 
            // label438
            // 
            this.label438.AutoSize = true;
            this.label438.Location = new System.Drawing.Point(157, 327);
            this.label438.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label438.Name = "label438";
            this.label438.Size = new System.Drawing.Size(87, 15);
            this.label438.TabIndex = 219;
            this.label438.Text = "DisChgMOS:";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(157, 268);
            this.label279.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(95, 15);
            this.label279.TabIndex = 221;
            this.label279.Text = "Invad_Temp:";
            // 
            // ChgMosErr3
            // 
            this.ChgMosErr3.Enabled = false;
            this.ChgMosErr3.Location = new System.Drawing.Point(252, 292);
            this.ChgMosErr3.Name = "ChgMosErr3";
            this.ChgMosErr3.Size = new System.Drawing.Size(40, 24);
            this.ChgMosErr3.TabIndex = 216;
            this.ChgMosErr3.UseVisualStyleBackColor = true;
            // 
            // DisChgMosErr3
            // 
            this.DisChgMosErr3.Enabled = false;
            this.DisChgMosErr3.Location = new System.Drawing.Point(252, 322);
            this.DisChgMosErr3.Name = "DisChgMosErr3";
            this.DisChgMosErr3.Size = new System.Drawing.Size(40, 24);
            this.DisChgMosErr3.TabIndex = 218;
            this.DisChgMosErr3.UseVisualStyleBackColor = true;
            // 
            // Invalid_Cell3
            // 
            this.Invalid_Cell3.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Cell3.Enabled = false;
            this.Invalid_Cell3.Location = new System.Drawing.Point(252, 232);
            this.Invalid_Cell3.Name = "Invalid_Cell3";
            this.Invalid_Cell3.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Cell3.TabIndex = 218;
            this.Invalid_Cell3.UseVisualStyleBackColor = false;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(157, 237);
            this.label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(95, 15);
            this.label280.TabIndex = 219;
            this.label280.Text = "Invad_Cell:";
            // 
            // Reverse3
            // 
            this.Reverse3.BackColor = System.Drawing.Color.Transparent;
            this.Reverse3.Enabled = false;
            this.Reverse3.Location = new System.Drawing.Point(252, 204);
            this.Reverse3.Name = "Reverse3";
            this.Reverse3.Size = new System.Drawing.Size(40, 24);
            this.Reverse3.TabIndex = 216;
            this.Reverse3.UseVisualStyleBackColor = false;
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Location = new System.Drawing.Point(157, 209);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(71, 15);
            this.label268.TabIndex = 217;
            this.label268.Text = "Reverse:";
            // 
            // TempDif3
            // 
            this.TempDif3.BackColor = System.Drawing.Color.Transparent;
            this.TempDif3.Enabled = false;
            this.TempDif3.Location = new System.Drawing.Point(252, 172);
            this.TempDif3.Name = "TempDif3";
            this.TempDif3.Size = new System.Drawing.Size(40, 24);
            this.TempDif3.TabIndex = 214;
            this.TempDif3.UseVisualStyleBackColor = false;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(157, 177);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(71, 15);
            this.label269.TabIndex = 215;
            this.label269.Text = "TempDif:";
            // 
            // CellDif3
            // 
            this.CellDif3.BackColor = System.Drawing.Color.Transparent;
            this.CellDif3.Enabled = false;
            this.CellDif3.Location = new System.Drawing.Point(252, 142);
            this.CellDif3.Name = "CellDif3";
            this.CellDif3.Size = new System.Drawing.Size(40, 24);
            this.CellDif3.TabIndex = 212;
            this.CellDif3.UseVisualStyleBackColor = false;
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(157, 147);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(71, 15);
            this.label270.TabIndex = 213;
            this.label270.Text = "CellDif:";
            // 
            // CurHCG3
            // 
            this.CurHCG3.BackColor = System.Drawing.Color.Transparent;
            this.CurHCG3.Enabled = false;
            this.CurHCG3.Location = new System.Drawing.Point(252, 112);
            this.CurHCG3.Name = "CurHCG3";
            this.CurHCG3.Size = new System.Drawing.Size(40, 24);
            this.CurHCG3.TabIndex = 210;
            this.CurHCG3.UseVisualStyleBackColor = false;
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(157, 117);
            this.label271.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(71, 15);
            this.label271.TabIndex = 211;
            this.label271.Text = "CurH_CG:";
            // 
            // CurHDG3
            // 
            this.CurHDG3.BackColor = System.Drawing.Color.Transparent;
            this.CurHDG3.Enabled = false;
            this.CurHDG3.Location = new System.Drawing.Point(252, 78);
            this.CurHDG3.Name = "CurHDG3";
            this.CurHDG3.Size = new System.Drawing.Size(40, 24);
            this.CurHDG3.TabIndex = 208;
            this.CurHDG3.UseVisualStyleBackColor = false;
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(157, 83);
            this.label272.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(71, 15);
            this.label272.TabIndex = 209;
            this.label272.Text = "CurH_DG:";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(198, 33);
            this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(55, 15);
            this.label160.TabIndex = 111;
            this.label160.Text = "Alarm:";
            // 
            // CellVoltH3
            // 
            this.CellVoltH3.BackColor = System.Drawing.Color.Transparent;
            this.CellVoltH3.Enabled = false;
            this.CellVoltH3.Location = new System.Drawing.Point(107, 78);
            this.CellVoltH3.Name = "CellVoltH3";
            this.CellVoltH3.Size = new System.Drawing.Size(40, 24);
            this.CellVoltH3.TabIndex = 26;
            this.CellVoltH3.UseVisualStyleBackColor = false;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.Red;
            this.button20.Location = new System.Drawing.Point(252, 29);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(24, 23);
            this.button20.TabIndex = 110;
            this.button20.UseVisualStyleBackColor = false;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(12, 83);
            this.label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(95, 15);
            this.label161.TabIndex = 84;
            this.label161.Text = "CellVolt_H:";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(12, 147);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(63, 15);
            this.label162.TabIndex = 88;
            this.label162.Text = "Volt_H:";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(96, 33);
            this.label163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(71, 15);
            this.label163.TabIndex = 109;
            this.label163.Text = "Warning:";
            // 
            // CurH3
            // 
            this.CurH3.Enabled = false;
            this.CurH3.Location = new System.Drawing.Point(107, 262);
            this.CurH3.Name = "CurH3";
            this.CurH3.Size = new System.Drawing.Size(40, 24);
            this.CurH3.TabIndex = 95;
            this.CurH3.UseVisualStyleBackColor = true;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(12, 267);
            this.label164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(47, 15);
            this.label164.TabIndex = 96;
            this.label164.Text = "CurH:";
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.Yellow;
            this.button23.Location = new System.Drawing.Point(166, 29);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(24, 23);
            this.button23.TabIndex = 108;
            this.button23.UseVisualStyleBackColor = false;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(12, 237);
            this.label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(55, 15);
            this.label165.TabIndex = 94;
            this.label165.Text = "TempL:";
            // 
            // Volt_L3
            // 
            this.Volt_L3.Enabled = false;
            this.Volt_L3.Location = new System.Drawing.Point(107, 172);
            this.Volt_L3.Name = "Volt_L3";
            this.Volt_L3.Size = new System.Drawing.Size(40, 24);
            this.Volt_L3.TabIndex = 89;
            this.Volt_L3.UseVisualStyleBackColor = true;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(5, 33);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(63, 15);
            this.label166.TabIndex = 107;
            this.label166.Text = "Normal:";
            // 
            // TempL3
            // 
            this.TempL3.Enabled = false;
            this.TempL3.Location = new System.Drawing.Point(107, 232);
            this.TempL3.Name = "TempL3";
            this.TempL3.Size = new System.Drawing.Size(40, 24);
            this.TempL3.TabIndex = 93;
            this.TempL3.UseVisualStyleBackColor = true;
            // 
            // CellVoltL3
            // 
            this.CellVoltL3.Enabled = false;
            this.CellVoltL3.Location = new System.Drawing.Point(107, 112);
            this.CellVoltL3.Name = "CellVoltL3";
            this.CellVoltL3.Size = new System.Drawing.Size(40, 24);
            this.CellVoltL3.TabIndex = 85;
            this.CellVoltL3.UseVisualStyleBackColor = true;
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.Green;
            this.button27.Location = new System.Drawing.Point(67, 29);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(24, 23);
            this.button27.TabIndex = 101;
            this.button27.UseVisualStyleBackColor = false;
            // 
            // iShort3
            // 
            this.iShort3.Enabled = false;
            this.iShort3.Location = new System.Drawing.Point(107, 292);
            this.iShort3.Name = "iShort3";
            this.iShort3.Size = new System.Drawing.Size(40, 24);
            this.iShort3.TabIndex = 97;
            this.iShort3.UseVisualStyleBackColor = true;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(12, 328);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(79, 15);
            this.label167.TabIndex = 100;
            this.label167.Text = "MOSTempH:";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(12, 207);
            this.label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(55, 15);
            this.label168.TabIndex = 92;
            this.label168.Text = "TempH:";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(12, 117);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(95, 15);
            this.label169.TabIndex = 86;
            this.label169.Text = "CellVolt_L:";
            // 
            // TempH3
            // 
            this.TempH3.Enabled = false;
            this.TempH3.Location = new System.Drawing.Point(107, 202);
            this.TempH3.Name = "TempH3";
            this.TempH3.Size = new System.Drawing.Size(40, 24);
            this.TempH3.TabIndex = 91;
            this.TempH3.UseVisualStyleBackColor = true;
            // 
            // Volt_H3
            // 
            this.Volt_H3.Enabled = false;
            this.Volt_H3.Location = new System.Drawing.Point(107, 142);
            this.Volt_H3.Name = "Volt_H3";
            this.Volt_H3.Size = new System.Drawing.Size(40, 24);
            this.Volt_H3.TabIndex = 87;
            this.Volt_H3.UseVisualStyleBackColor = true;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(12, 297);
            this.label170.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(63, 15);
            this.label170.TabIndex = 98;
            this.label170.Text = "iShort:";
            // 
            // MOSTempH3
            // 
            this.MOSTempH3.Enabled = false;
            this.MOSTempH3.Location = new System.Drawing.Point(107, 323);
            this.MOSTempH3.Name = "MOSTempH3";
            this.MOSTempH3.Size = new System.Drawing.Size(40, 24);
            this.MOSTempH3.TabIndex = 99;
            this.MOSTempH3.UseVisualStyleBackColor = true;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(12, 177);
            this.label171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(63, 15);
            this.label171.TabIndex = 90;
            this.label171.Text = "Volt_L:";
            //
            // Module_x
            //
            this.Module_x.Controls.Add(this.groupBox25);
            this.Module_x.Location = new System.Drawing.Point(4, 25);
            this.Module_x.Name = "Module_x";
            this.Module_x.Padding = new System.Windows.Forms.Padding(3);
            this.Module_x.Size = new System.Drawing.Size(883, 701);
            this.Module_x.TabIndex = 4;
            this.Module_x.Text = "Module_x message";
            this.Module_x.UseVisualStyleBackColor = true;
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.label362);
            this.groupBox25.Controls.Add(this.Module_Sure);
            this.groupBox25.Controls.Add(this.ModuleNo);
            this.groupBox25.Controls.Add(this.Data_Auto_SavX);
            this.groupBox25.Controls.Add(this.groupBox26);
            this.groupBox25.Controls.Add(this.VoltTemp_SflagX);
            this.groupBox25.Controls.Add(this.label298);
            this.groupBox25.Controls.Add(this.groupBox27);
            this.groupBox25.Controls.Add(this.groupBox28);
            this.groupBox25.Controls.Add(this.groupBox29);
            this.groupBox25.Controls.Add(this.groupBox30);
            this.groupBox25.Location = new System.Drawing.Point(29, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(839, 676);
            this.groupBox25.TabIndex = 30;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Module_x message";
            //
            // label362
            //
            this.label362.AutoSize = true;
            this.label362.Location = new System.Drawing.Point(537, 29);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(87, 15);
            this.label362.TabIndex = 207;
            this.label362.Text = "Module_No:";
            //
            // Module_Sure
            //
            this.Module_Sure.Location = new System.Drawing.Point(723, 21);
            this.Module_Sure.Name = "Module_Sure";
            this.Module_Sure.Size = new System.Drawing.Size(81, 31);
            this.Module_Sure.TabIndex = 206;
            this.Module_Sure.Text = "Sure";
            this.Module_Sure.UseVisualStyleBackColor = true;
            this.Module_Sure.Click += new System.EventHandler(this.Module_Sure_Click);
            //
            // ModuleNo
            //
            this.ModuleNo.Location = new System.Drawing.Point(627, 24);
            this.ModuleNo.Name = "ModuleNo";
            this.ModuleNo.Size = new System.Drawing.Size(64, 25);
            this.ModuleNo.TabIndex = 205;
            //
            // Data_Auto_SavX
            //
            this.Data_Auto_SavX.AutoSize = true;
            this.Data_Auto_SavX.Location = new System.Drawing.Point(678, 78);
            this.Data_Auto_SavX.Name = "Data_Auto_SavX";
            this.Data_Auto_SavX.Size = new System.Drawing.Size(133, 19);
            this.Data_Auto_SavX.TabIndex = 204;
            this.Data_Auto_SavX.Text = "Data_Auto_Sav";
            this.Data_Auto_SavX.UseVisualStyleBackColor = true;
            //
            // groupBox26
            //
            this.groupBox26.Controls.Add(this.Balancing_StateX);
            this.groupBox26.Location = new System.Drawing.Point(685, 454);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(148, 64);
            this.groupBox26.TabIndex = 203;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Balancing_State";
            //
            // Balancing_StateX
            //
            this.Balancing_StateX.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Balancing_StateX.Location = new System.Drawing.Point(28, 28);
            this.Balancing_StateX.Name = "Balancing_StateX";
            this.Balancing_StateX.ReadOnly = true;
            this.Balancing_StateX.Size = new System.Drawing.Size(91, 25);
            this.Balancing_StateX.TabIndex = 108;
            //
            // VoltTemp_SflagX
            //
            this.VoltTemp_SflagX.AutoSize = true;
            this.VoltTemp_SflagX.Location = new System.Drawing.Point(511, 78);
            this.VoltTemp_SflagX.Name = "VoltTemp_SflagX";
            this.VoltTemp_SflagX.Size = new System.Drawing.Size(149, 19);
            this.VoltTemp_SflagX.TabIndex = 202;
            this.VoltTemp_SflagX.Text = "VoltTemp_SflagX";
            this.VoltTemp_SflagX.UseVisualStyleBackColor = true;
            //
            // label298
            //
            this.label298.AutoSize = true;
            this.label298.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label298.ForeColor = System.Drawing.Color.Red;
            this.label298.Location = new System.Drawing.Point(365, 21);
            this.label298.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(0, 15);
            this.label298.TabIndex = 196;
            //
            // groupBox27
            //
            this.groupBox27.Controls.Add(this.Char_Dischar_stateX);
            this.groupBox27.Location = new System.Drawing.Point(512, 454);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(167, 64);
            this.groupBox27.TabIndex = 195;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Char/Dischar_State";
            //
            // Char_Dischar_stateX
            //
            this.Char_Dischar_stateX.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Char_Dischar_stateX.Location = new System.Drawing.Point(28, 28);
            this.Char_Dischar_stateX.Name = "Char_Dischar_stateX";
            this.Char_Dischar_stateX.ReadOnly = true;
            this.Char_Dischar_stateX.Size = new System.Drawing.Size(106, 25);
            this.Char_Dischar_stateX.TabIndex = 108;
            //
            // groupBox28
            //
            this.groupBox28.Controls.Add(this.com_stateX);
            this.groupBox28.Controls.Add(this.iACCChargKWHX);
            this.groupBox28.Controls.Add(this.TempX_3);
            this.groupBox28.Controls.Add(this.label299);
            this.groupBox28.Controls.Add(this.label300);
            this.groupBox28.Controls.Add(this.CellVoltX_15);
            this.groupBox28.Controls.Add(this.label301);
            this.groupBox28.Controls.Add(this.CycleX);
            this.groupBox28.Controls.Add(this.label302);
            this.groupBox28.Controls.Add(this.BoardTempX);
            this.groupBox28.Controls.Add(this.label303);
            this.groupBox28.Controls.Add(this.MOSTempX);
            this.groupBox28.Controls.Add(this.label304);
            this.groupBox28.Controls.Add(this.MaxCharge_CurX);
            this.groupBox28.Controls.Add(this.label305);
            this.groupBox28.Controls.Add(this.MaxDisCharge_CurX);
            this.groupBox28.Controls.Add(this.label306);
            this.groupBox28.Controls.Add(this.SOHX);
            this.groupBox28.Controls.Add(this.label307);
            this.groupBox28.Controls.Add(this.SOCX);
            this.groupBox28.Controls.Add(this.label308);
            this.groupBox28.Controls.Add(this.MinTempNoX);
            this.groupBox28.Controls.Add(this.label309);
            this.groupBox28.Controls.Add(this.MinCellNoX);
            this.groupBox28.Controls.Add(this.MinTempX);
            this.groupBox28.Controls.Add(this.label310);
            this.groupBox28.Controls.Add(this.label311);
            this.groupBox28.Controls.Add(this.MinCellVoltX);
            this.groupBox28.Controls.Add(this.MaxTempNoX);
            this.groupBox28.Controls.Add(this.label312);
            this.groupBox28.Controls.Add(this.label313);
            this.groupBox28.Controls.Add(this.MaxCellNoX);
            this.groupBox28.Controls.Add(this.MaxTempX);
            this.groupBox28.Controls.Add(this.label314);
            this.groupBox28.Controls.Add(this.label315);
            this.groupBox28.Controls.Add(this.MaxCellVoltX);
            this.groupBox28.Controls.Add(this.label316);
            this.groupBox28.Controls.Add(this.AveCellVoltX);
            this.groupBox28.Controls.Add(this.label317);
            this.groupBox28.Controls.Add(this.CurX);
            this.groupBox28.Controls.Add(this.label318);
            this.groupBox28.Controls.Add(this.VoltX);
            this.groupBox28.Controls.Add(this.label319);
            this.groupBox28.Controls.Add(this.TempX_2);
            this.groupBox28.Controls.Add(this.label320);
            this.groupBox28.Controls.Add(this.TempX_1);
            this.groupBox28.Controls.Add(this.label321);
            this.groupBox28.Controls.Add(this.TempX_0);
            this.groupBox28.Controls.Add(this.label322);
            this.groupBox28.Controls.Add(this.CellVoltX_14);
            this.groupBox28.Controls.Add(this.label323);
            this.groupBox28.Controls.Add(this.CellVoltX_13);
            this.groupBox28.Controls.Add(this.label324);
            this.groupBox28.Controls.Add(this.CellVoltX_12);
            this.groupBox28.Controls.Add(this.label325);
            this.groupBox28.Controls.Add(this.CellVoltX_11);
            this.groupBox28.Controls.Add(this.label326);
            this.groupBox28.Controls.Add(this.CellVoltX_10);
            this.groupBox28.Controls.Add(this.label327);
            this.groupBox28.Controls.Add(this.CellVoltX_9);
            this.groupBox28.Controls.Add(this.label328);
            this.groupBox28.Controls.Add(this.CellVoltX_8);
            this.groupBox28.Controls.Add(this.label329);
            this.groupBox28.Controls.Add(this.CellVoltX_7);
            this.groupBox28.Controls.Add(this.label330);
            this.groupBox28.Controls.Add(this.CellVoltX_6);
            this.groupBox28.Controls.Add(this.label331);
            this.groupBox28.Controls.Add(this.CellVoltX_5);
            this.groupBox28.Controls.Add(this.label332);
            this.groupBox28.Controls.Add(this.CellVoltX_4);
            this.groupBox28.Controls.Add(this.label333);
            this.groupBox28.Controls.Add(this.CellVoltX_3);
            this.groupBox28.Controls.Add(this.label334);
            this.groupBox28.Controls.Add(this.CellVoltX_2);
            this.groupBox28.Controls.Add(this.label335);
            this.groupBox28.Controls.Add(this.CellVoltX_1);
            this.groupBox28.Controls.Add(this.label336);
            this.groupBox28.Controls.Add(this.CellVoltX_0);
            this.groupBox28.Controls.Add(this.label337);
            this.groupBox28.Location = new System.Drawing.Point(21, 23);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(471, 647);
            this.groupBox28.TabIndex = 107;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Base message";
            //
            // com_stateX
            //
            this.com_stateX.AutoSize = true;
            this.com_stateX.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_stateX.ForeColor = System.Drawing.Color.Crimson;
            this.com_stateX.Location = new System.Drawing.Point(351, -2);
            this.com_stateX.Name = "com_stateX";
            this.com_stateX.Size = new System.Drawing.Size(70, 15);
            this.com_stateX.TabIndex = 208;
            this.com_stateX.Text = "Com_err";
            //
            // iACCChargKWHX
            //
            this.iACCChargKWHX.Location = new System.Drawing.Point(368, 613);
            this.iACCChargKWHX.Name = "iACCChargKWHX";
            this.iACCChargKWHX.ReadOnly = true;
            this.iACCChargKWHX.Size = new System.Drawing.Size(86, 25);
            this.iACCChargKWHX.TabIndex = 203;
            //
            // TempX_3
            //
            this.TempX_3.Location = new System.Drawing.Point(106, 613);
            this.TempX_3.Name = "TempX_3";
            this.TempX_3.ReadOnly = true;
            this.TempX_3.Size = new System.Drawing.Size(87, 25);
            this.TempX_3.TabIndex = 201;
            //
            // label299
            //
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(246, 616);
            this.label299.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(111, 15);
            this.label299.TabIndex = 204;
            this.label299.Text = "iACCChargKWH:";
            //
            // label300
            //
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(4, 616);
            this.label300.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(95, 15);
            this.label300.TabIndex = 202;
            this.label300.Text = "CellTemp_4:";
            //
            // CellVoltX_15
            //
            this.CellVoltX_15.Location = new System.Drawing.Point(106, 489);
            this.CellVoltX_15.Name = "CellVoltX_15";
            this.CellVoltX_15.ReadOnly = true;
            this.CellVoltX_15.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_15.TabIndex = 199;
            //
            // label301
            //
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(4, 492);
            this.label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(103, 15);
            this.label301.TabIndex = 200;
            this.label301.Text = "CellVolt_16:";
            //
            // CycleX
            //
            this.CycleX.Location = new System.Drawing.Point(368, 428);
            this.CycleX.Name = "CycleX";
            this.CycleX.ReadOnly = true;
            this.CycleX.Size = new System.Drawing.Size(86, 25);
            this.CycleX.TabIndex = 92;
            //
            // label302
            //
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(266, 431);
            this.label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(87, 15);
            this.label302.TabIndex = 93;
            this.label302.Text = "CDG_Cycle:";
            //
            // BoardTempX
            //
            this.BoardTempX.Location = new System.Drawing.Point(368, 568);
            this.BoardTempX.Name = "BoardTempX";
            this.BoardTempX.ReadOnly = true;
            this.BoardTempX.Size = new System.Drawing.Size(86, 25);
            this.BoardTempX.TabIndex = 86;
            //
            // label303
            //
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(266, 568);
            this.label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(87, 15);
            this.label303.TabIndex = 87;
            this.label303.Text = "BoardTemp:";
            //
            // MOSTempX
            //
            this.MOSTempX.Location = new System.Drawing.Point(368, 537);
            this.MOSTempX.Name = "MOSTempX";
            this.MOSTempX.ReadOnly = true;
            this.MOSTempX.Size = new System.Drawing.Size(86, 25);
            this.MOSTempX.TabIndex = 84;
            //
            // label304
            //
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(266, 537);
            this.label304.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(71, 15);
            this.label304.TabIndex = 85;
            this.label304.Text = "MOSTemp:";
            //
            // MaxCharge_CurX
            //
            this.MaxCharge_CurX.Location = new System.Drawing.Point(368, 507);
            this.MaxCharge_CurX.Name = "MaxCharge_CurX";
            this.MaxCharge_CurX.ReadOnly = true;
            this.MaxCharge_CurX.Size = new System.Drawing.Size(86, 25);
            this.MaxCharge_CurX.TabIndex = 82;
            //
            // label305
            //
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(246, 510);
            this.label305.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(103, 15);
            this.label305.TabIndex = 83;
            this.label305.Text = "MaxChar_Cur:";
            //
            // MaxDisCharge_CurX
            //
            this.MaxDisCharge_CurX.Location = new System.Drawing.Point(368, 476);
            this.MaxDisCharge_CurX.Name = "MaxDisCharge_CurX";
            this.MaxDisCharge_CurX.ReadOnly = true;
            this.MaxDisCharge_CurX.Size = new System.Drawing.Size(86, 25);
            this.MaxDisCharge_CurX.TabIndex = 80;
            //
            // label306
            //
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(246, 479);
            this.label306.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(127, 15);
            this.label306.TabIndex = 81;
            this.label306.Text = "MaxDisChar_Cur:";
            //
            // SOHX
            //
            this.SOHX.Location = new System.Drawing.Point(368, 53);
            this.SOHX.Name = "SOHX";
            this.SOHX.ReadOnly = true;
            this.SOHX.Size = new System.Drawing.Size(86, 25);
            this.SOHX.TabIndex = 78;
            //
            // label307
            //
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(266, 56);
            this.label307.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(39, 15);
            this.label307.TabIndex = 79;
            this.label307.Text = "SOH:";
            //
            // SOCX
            //
            this.SOCX.Location = new System.Drawing.Point(368, 22);
            this.SOCX.Name = "SOCX";
            this.SOCX.ReadOnly = true;
            this.SOCX.Size = new System.Drawing.Size(86, 25);
            this.SOCX.TabIndex = 76;
            //
            // label308
            //
            this.label308.AutoSize = true;
            this.label308.Location = new System.Drawing.Point(266, 28);
            this.label308.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(39, 15);
            this.label308.TabIndex = 77;
            this.label308.Text = "SOC:";
            //
            // MinTempNoX
            //
            this.MinTempNoX.Location = new System.Drawing.Point(368, 396);
            this.MinTempNoX.Name = "MinTempNoX";
            this.MinTempNoX.ReadOnly = true;
            this.MinTempNoX.Size = new System.Drawing.Size(86, 25);
            this.MinTempNoX.TabIndex = 68;
            //
            // label309
            //
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(266, 399);
            this.label309.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(87, 15);
            this.label309.TabIndex = 71;
            this.label309.Text = "MinTempNo:";
            //
            // MinCellNoX
            //
            this.MinCellNoX.Location = new System.Drawing.Point(368, 273);
            this.MinCellNoX.Name = "MinCellNoX";
            this.MinCellNoX.ReadOnly = true;
            this.MinCellNoX.Size = new System.Drawing.Size(86, 25);
            this.MinCellNoX.TabIndex = 64;
            //
            // MinTempX
            //
            this.MinTempX.Location = new System.Drawing.Point(368, 365);
            this.MinTempX.Name = "MinTempX";
            this.MinTempX.ReadOnly = true;
            this.MinTempX.Size = new System.Drawing.Size(86, 25);
            this.MinTempX.TabIndex = 69;
            //
            // label310
            //
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(266, 276);
            this.label310.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(87, 15);
            this.label310.TabIndex = 65;
            this.label310.Text = "MinCellNo:";
            //
            // label311
            //
            this.label311.AutoSize = true;
            this.label311.Location = new System.Drawing.Point(266, 368);
            this.label311.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(71, 15);
            this.label311.TabIndex = 72;
            this.label311.Text = "MinTemp:";
            //
            // MinCellVoltX
            //
            this.MinCellVoltX.Location = new System.Drawing.Point(368, 242);
            this.MinCellVoltX.Name = "MinCellVoltX";
            this.MinCellVoltX.ReadOnly = true;
            this.MinCellVoltX.Size = new System.Drawing.Size(86, 25);
            this.MinCellVoltX.TabIndex = 64;
            //
            // MaxTempNoX
            //
            this.MaxTempNoX.Location = new System.Drawing.Point(368, 334);
            this.MaxTempNoX.Name = "MaxTempNoX";
            this.MaxTempNoX.ReadOnly = true;
            this.MaxTempNoX.Size = new System.Drawing.Size(86, 25);
            this.MaxTempNoX.TabIndex = 70;
            //
            // label312
            //
            this.label312.AutoSize = true;
            this.label312.Location = new System.Drawing.Point(266, 245);
            this.label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(103, 15);
            this.label312.TabIndex = 65;
            this.label312.Text = "MinCellVolt:";
            //
            // label313
            //
            this.label313.AutoSize = true;
            this.label313.Location = new System.Drawing.Point(266, 337);
            this.label313.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(87, 15);
            this.label313.TabIndex = 73;
            this.label313.Text = "MaxTempNo:";
            //
            // MaxCellNoX
            //
            this.MaxCellNoX.Location = new System.Drawing.Point(368, 211);
            this.MaxCellNoX.Name = "MaxCellNoX";
            this.MaxCellNoX.ReadOnly = true;
            this.MaxCellNoX.Size = new System.Drawing.Size(86, 25);
            this.MaxCellNoX.TabIndex = 64;
            //
            // MaxTempX
            //
            this.MaxTempX.Location = new System.Drawing.Point(368, 303);
            this.MaxTempX.Name = "MaxTempX";
            this.MaxTempX.ReadOnly = true;
            this.MaxTempX.Size = new System.Drawing.Size(86, 25);
            this.MaxTempX.TabIndex = 74;
            //
            // label314
            //
            this.label314.AutoSize = true;
            this.label314.Location = new System.Drawing.Point(266, 214);
            this.label314.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(87, 15);
            this.label314.TabIndex = 65;
            this.label314.Text = "MaxCellNo:";
            //
            // label315
            //
            this.label315.AutoSize = true;
            this.label315.Location = new System.Drawing.Point(266, 306);
            this.label315.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(71, 15);
            this.label315.TabIndex = 75;
            this.label315.Text = "MaxTemp:";
            //
            // MaxCellVoltX
            //
            this.MaxCellVoltX.Location = new System.Drawing.Point(368, 180);
            this.MaxCellVoltX.Name = "MaxCellVoltX";
            this.MaxCellVoltX.ReadOnly = true;
            this.MaxCellVoltX.Size = new System.Drawing.Size(86, 25);
            this.MaxCellVoltX.TabIndex = 66;
            //
            // label316
            //
            this.label316.AutoSize = true;
            this.label316.Location = new System.Drawing.Point(266, 183);
            this.label316.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(103, 15);
            this.label316.TabIndex = 67;
            this.label316.Text = "MaxCellVolt:";
            //
            // AveCellVoltX
            //
            this.AveCellVoltX.Location = new System.Drawing.Point(368, 149);
            this.AveCellVoltX.Name = "AveCellVoltX";
            this.AveCellVoltX.ReadOnly = true;
            this.AveCellVoltX.Size = new System.Drawing.Size(86, 25);
            this.AveCellVoltX.TabIndex = 62;
            //
            // label317
            //
            this.label317.AutoSize = true;
            this.label317.Location = new System.Drawing.Point(266, 152);
            this.label317.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(103, 15);
            this.label317.TabIndex = 63;
            this.label317.Text = "AveCellVolt:";
            //
            // CurX
            //
            this.CurX.Location = new System.Drawing.Point(368, 118);
            this.CurX.Name = "CurX";
            this.CurX.ReadOnly = true;
            this.CurX.Size = new System.Drawing.Size(86, 25);
            this.CurX.TabIndex = 64;
            //
            // label318
            //
            this.label318.AutoSize = true;
            this.label318.Location = new System.Drawing.Point(266, 121);
            this.label318.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(39, 15);
            this.label318.TabIndex = 65;
            this.label318.Text = "Cur:";
            //
            // VoltX
            //
            this.VoltX.Location = new System.Drawing.Point(368, 87);
            this.VoltX.Name = "VoltX";
            this.VoltX.ReadOnly = true;
            this.VoltX.Size = new System.Drawing.Size(86, 25);
            this.VoltX.TabIndex = 62;
            //
            // label319
            //
            this.label319.AutoSize = true;
            this.label319.Location = new System.Drawing.Point(266, 90);
            this.label319.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(47, 15);
            this.label319.TabIndex = 63;
            this.label319.Text = "Volt:";
            //
            // TempX_2
            //
            this.TempX_2.Location = new System.Drawing.Point(106, 582);
            this.TempX_2.Name = "TempX_2";
            this.TempX_2.ReadOnly = true;
            this.TempX_2.Size = new System.Drawing.Size(87, 25);
            this.TempX_2.TabIndex = 58;
            //
            // label320
            //
            this.label320.AutoSize = true;
            this.label320.Location = new System.Drawing.Point(4, 585);
            this.label320.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(95, 15);
            this.label320.TabIndex = 59;
            this.label320.Text = "CellTemp_3:";
            //
            // TempX_1
            //
            this.TempX_1.Location = new System.Drawing.Point(106, 551);
            this.TempX_1.Name = "TempX_1";
            this.TempX_1.ReadOnly = true;
            this.TempX_1.Size = new System.Drawing.Size(87, 25);
            this.TempX_1.TabIndex = 56;
            //
            // label321
            //
            this.label321.AutoSize = true;
            this.label321.Location = new System.Drawing.Point(4, 554);
            this.label321.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(95, 15);
            this.label321.TabIndex = 57;
            this.label321.Text = "CellTemp_2:";
            //
            // TempX_0
            //
            this.TempX_0.Location = new System.Drawing.Point(106, 520);
            this.TempX_0.Name = "TempX_0";
            this.TempX_0.ReadOnly = true;
            this.TempX_0.Size = new System.Drawing.Size(87, 25);
            this.TempX_0.TabIndex = 54;
            //
            // label322
            //
            this.label322.AutoSize = true;
            this.label322.Location = new System.Drawing.Point(4, 523);
            this.label322.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(95, 15);
            this.label322.TabIndex = 55;
            this.label322.Text = "CellTemp_1:";
            //
            // CellVoltX_14
            //
            this.CellVoltX_14.Location = new System.Drawing.Point(106, 459);
            this.CellVoltX_14.Name = "CellVoltX_14";
            this.CellVoltX_14.ReadOnly = true;
            this.CellVoltX_14.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_14.TabIndex = 49;
            //
            // label323
            //
            this.label323.AutoSize = true;
            this.label323.Location = new System.Drawing.Point(4, 462);
            this.label323.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(103, 15);
            this.label323.TabIndex = 51;
            this.label323.Text = "CellVolt_15:";
            //
            // CellVoltX_13
            //
            this.CellVoltX_13.Location = new System.Drawing.Point(106, 428);
            this.CellVoltX_13.Name = "CellVoltX_13";
            this.CellVoltX_13.ReadOnly = true;
            this.CellVoltX_13.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_13.TabIndex = 48;
            //
            // label324
            //
            this.label324.AutoSize = true;
            this.label324.Location = new System.Drawing.Point(4, 431);
            this.label324.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(103, 15);
            this.label324.TabIndex = 50;
            this.label324.Text = "CellVolt_14:";
            //
            // CellVoltX_12
            //
            this.CellVoltX_12.Location = new System.Drawing.Point(106, 397);
            this.CellVoltX_12.Name = "CellVoltX_12";
            this.CellVoltX_12.ReadOnly = true;
            this.CellVoltX_12.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_12.TabIndex = 46;
            //
            // label325
            //
            this.label325.AutoSize = true;
            this.label325.Location = new System.Drawing.Point(4, 400);
            this.label325.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(103, 15);
            this.label325.TabIndex = 47;
            this.label325.Text = "CellVolt_13:";
            //
            // CellVoltX_11
            //
            this.CellVoltX_11.Location = new System.Drawing.Point(106, 365);
            this.CellVoltX_11.Name = "CellVoltX_11";
            this.CellVoltX_11.ReadOnly = true;
            this.CellVoltX_11.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_11.TabIndex = 44;
            //
            // label326
            //
            this.label326.AutoSize = true;
            this.label326.Location = new System.Drawing.Point(4, 368);
            this.label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(103, 15);
            this.label326.TabIndex = 45;
            this.label326.Text = "CellVolt_12:";
            //
            // CellVoltX_10
            //
            this.CellVoltX_10.Location = new System.Drawing.Point(106, 334);
            this.CellVoltX_10.Name = "CellVoltX_10";
            this.CellVoltX_10.ReadOnly = true;
            this.CellVoltX_10.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_10.TabIndex = 41;
            //
            // label327
            //
            this.label327.AutoSize = true;
            this.label327.Location = new System.Drawing.Point(4, 337);
            this.label327.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(103, 15);
            this.label327.TabIndex = 43;
            this.label327.Text = "CellVolt_11:";
            //
            // CellVoltX_9
            //
            this.CellVoltX_9.Location = new System.Drawing.Point(106, 303);
            this.CellVoltX_9.Name = "CellVoltX_9";
            this.CellVoltX_9.ReadOnly = true;
            this.CellVoltX_9.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_9.TabIndex = 40;
            //
            // label328
            //
            this.label328.AutoSize = true;
            this.label328.Location = new System.Drawing.Point(4, 306);
            this.label328.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(103, 15);
            this.label328.TabIndex = 42;
            this.label328.Text = "CellVolt_10:";
            //
            // CellVoltX_8
            //
            this.CellVoltX_8.Location = new System.Drawing.Point(106, 272);
            this.CellVoltX_8.Name = "CellVoltX_8";
            this.CellVoltX_8.ReadOnly = true;
            this.CellVoltX_8.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_8.TabIndex = 38;
            //
            // label329
            //
            this.label329.AutoSize = true;
            this.label329.Location = new System.Drawing.Point(4, 275);
            this.label329.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(95, 15);
            this.label329.TabIndex = 39;
            this.label329.Text = "CellVolt_9:";
            //
            // CellVoltX_7
            //
            this.CellVoltX_7.Location = new System.Drawing.Point(106, 240);
            this.CellVoltX_7.Name = "CellVoltX_7";
            this.CellVoltX_7.ReadOnly = true;
            this.CellVoltX_7.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_7.TabIndex = 36;
            //
            // label330
            //
            this.label330.AutoSize = true;
            this.label330.Location = new System.Drawing.Point(4, 243);
            this.label330.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(95, 15);
            this.label330.TabIndex = 37;
            this.label330.Text = "CellVolt_8:";
            //
            // CellVoltX_6
            //
            this.CellVoltX_6.Location = new System.Drawing.Point(106, 209);
            this.CellVoltX_6.Name = "CellVoltX_6";
            this.CellVoltX_6.ReadOnly = true;
            this.CellVoltX_6.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_6.TabIndex = 33;
            //
            // label331
            //
            this.label331.AutoSize = true;
            this.label331.Location = new System.Drawing.Point(4, 212);
            this.label331.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(95, 15);
            this.label331.TabIndex = 35;
            this.label331.Text = "CellVolt_7:";
            //
            // CellVoltX_5
            //
            this.CellVoltX_5.Location = new System.Drawing.Point(106, 178);
            this.CellVoltX_5.Name = "CellVoltX_5";
            this.CellVoltX_5.ReadOnly = true;
            this.CellVoltX_5.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_5.TabIndex = 32;
            //
            // label332
            //
            this.label332.AutoSize = true;
            this.label332.Location = new System.Drawing.Point(4, 181);
            this.label332.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(95, 15);
            this.label332.TabIndex = 34;
            this.label332.Text = "CellVolt_6:";
            //
            // CellVoltX_4
            //
            this.CellVoltX_4.Location = new System.Drawing.Point(106, 147);
            this.CellVoltX_4.Name = "CellVoltX_4";
            this.CellVoltX_4.ReadOnly = true;
            this.CellVoltX_4.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_4.TabIndex = 30;
            //
            // label333
            //
            this.label333.AutoSize = true;
            this.label333.Location = new System.Drawing.Point(4, 150);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(95, 15);
            this.label333.TabIndex = 31;
            this.label333.Text = "CellVolt_5:";
            //
            // CellVoltX_3
            //
            this.CellVoltX_3.Location = new System.Drawing.Point(106, 115);
            this.CellVoltX_3.Name = "CellVoltX_3";
            this.CellVoltX_3.ReadOnly = true;
            this.CellVoltX_3.Size = new System.Drawing.Size(87, 25);
            this.CellVoltX_3.TabIndex = 28;
            //
            // label334
            //
            this.label334.AutoSize = true;
            this.label334.Location = new System.Drawing.Point(4, 118);
            this.label334.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(95, 15);
        }
    }
}
