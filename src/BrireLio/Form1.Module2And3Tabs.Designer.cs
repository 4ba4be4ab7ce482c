using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrireLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lays out module panels; Module_3's controls mostly carry suffix 2, not 3.
        /// </summary>
        private void InitializeModule2And3Tabs()
        {
			// 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.Temp1_0);
            this.groupBox14.Controls.Add(this.label89);
            this.groupBox14.Controls.Add(this.CellVolt1_14);
            this.groupBox14.Controls.Add(this.label90);
            this.groupBox14.Controls.Add(this.CellVolt1_13);
            this.groupBox14.Controls.Add(this.label91);
            this.groupBox14.Controls.Add(this.CellVolt1_12);
            this.groupBox14.Controls.Add(this.label92);
            this.groupBox14.Controls.Add(this.CellVolt1_11);
            this.groupBox14.Controls.Add(this.label93);
            this.groupBox14.Controls.Add(this.CellVolt1_10);
            this.groupBox14.Controls.Add(this.label94);
            this.groupBox14.Controls.Add(this.CellVolt1_9);
            this.groupBox14.Controls.Add(this.label95);
            this.groupBox14.Controls.Add(this.CellVolt1_8);
            this.groupBox14.Controls.Add(this.label96);
            this.groupBox14.Controls.Add(this.CellVolt1_7);
            this.groupBox14.Controls.Add(this.label97);
            this.groupBox14.Controls.Add(this.CellVolt1_6);
            this.groupBox14.Controls.Add(this.label98);
            this.groupBox14.Controls.Add(this.CellVolt1_5);
            this.groupBox14.Controls.Add(this.label99);
            this.groupBox14.Controls.Add(this.CellVolt1_4);
            this.groupBox14.Controls.Add(this.label100);
            this.groupBox14.Controls.Add(this.CellVolt1_3);
            this.groupBox14.Controls.Add(this.label101);
            this.groupBox14.Controls.Add(this.CellVolt1_2);
            this.groupBox14.Controls.Add(this.label102);
            this.groupBox14.Controls.Add(this.CellVolt1_1);
            this.groupBox14.Controls.Add(this.label103);
            this.groupBox14.Controls.Add(this.CellVolt1_0);
            this.groupBox14.Controls.Add(this.label104);
            this.groupBox14.Location = new System.Drawing.Point(21, 23);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(471, 647);
            this.groupBox14.TabIndex = 107;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Base message";
            // 
            // iACCChargKWH1
            // 
            this.iACCChargKWH1.Location = new System.Drawing.Point(368, 613);
            this.iACCChargKWH1.Name = "iACCChargKWH1";
            this.iACCChargKWH1.ReadOnly = true;
            this.iACCChargKWH1.Size = new System.Drawing.Size(86, 25);
            this.iACCChargKWH1.TabIndex = 96;
            // 
            // Temp1_3
            // 
            this.Temp1_3.Location = new System.Drawing.Point(106, 613);
            this.Temp1_3.Name = "Temp1_3";
            this.Temp1_3.ReadOnly = true;
            this.Temp1_3.Size = new System.Drawing.Size(87, 25);
            this.Temp1_3.TabIndex = 94;
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(246, 616);
            this.label290.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(111, 15);
            this.label290.TabIndex = 97;
            this.label290.Text = "iACCChargKWH:";
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Location = new System.Drawing.Point(4, 616);
            this.label286.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(95, 15);
            this.label286.TabIndex = 95;
            this.label286.Text = "CellTemp_4:";
            // 
            // CellVolt1_15
            // 
            this.CellVolt1_15.Location = new System.Drawing.Point(106, 488);
            this.CellVolt1_15.Name = "CellVolt1_15";
            this.CellVolt1_15.ReadOnly = true;
            this.CellVolt1_15.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_15.TabIndex = 92;
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Location = new System.Drawing.Point(4, 491);
            this.label282.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(103, 15);
            this.label282.TabIndex = 93;
            this.label282.Text = "CellVolt_16:";
            // 
            // Cycle1
            // 
            this.Cycle1.Location = new System.Drawing.Point(368, 428);
            this.Cycle1.Name = "Cycle1";
            this.Cycle1.ReadOnly = true;
            this.Cycle1.Size = new System.Drawing.Size(86, 25);
            this.Cycle1.TabIndex = 90;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(266, 431);
            this.label250.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(87, 15);
            this.label250.TabIndex = 91;
            this.label250.Text = "CDG_Cycle:";
            // 
            // BoardTemp1
            // 
            this.BoardTemp1.Location = new System.Drawing.Point(368, 568);
            this.BoardTemp1.Name = "BoardTemp1";
            this.BoardTemp1.ReadOnly = true;
            this.BoardTemp1.Size = new System.Drawing.Size(86, 25);
            this.BoardTemp1.TabIndex = 86;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(266, 568);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(87, 15);
            this.label70.TabIndex = 87;
            this.label70.Text = "BoardTemp:";
            // 
            // MOSTemp1
            // 
            this.MOSTemp1.Location = new System.Drawing.Point(368, 537);
            this.MOSTemp1.Name = "MOSTemp1";
            this.MOSTemp1.ReadOnly = true;
            this.MOSTemp1.Size = new System.Drawing.Size(86, 25);
            this.MOSTemp1.TabIndex = 84;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(266, 537);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(71, 15);
            this.label71.TabIndex = 85;
            this.label71.Text = "MOSTemp:";
            // 
            // MaxCharge_Cur1
            // 
            this.MaxCharge_Cur1.Location = new System.Drawing.Point(368, 507);
            this.MaxCharge_Cur1.Name = "MaxCharge_Cur1";
            this.MaxCharge_Cur1.ReadOnly = true;
            this.MaxCharge_Cur1.Size = new System.Drawing.Size(86, 25);
            this.MaxCharge_Cur1.TabIndex = 82;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(246, 510);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(103, 15);
            this.label72.TabIndex = 83;
            this.label72.Text = "MaxChar_Cur:";
            // 
            // MaxDisCharge_Cur1
            // 
            this.MaxDisCharge_Cur1.Location = new System.Drawing.Point(368, 476);
            this.MaxDisCharge_Cur1.Name = "MaxDisCharge_Cur1";
            this.MaxDisCharge_Cur1.ReadOnly = true;
            this.MaxDisCharge_Cur1.Size = new System.Drawing.Size(86, 25);
            this.MaxDisCharge_Cur1.TabIndex = 80;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(246, 479);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(127, 15);
            this.label73.TabIndex = 81;
            this.label73.Text = "MaxDisChar_Cur:";
            // 
            // SOH1
            // 
            this.SOH1.Location = new System.Drawing.Point(368, 53);
            this.SOH1.Name = "SOH1";
            this.SOH1.ReadOnly = true;
            this.SOH1.Size = new System.Drawing.Size(86, 25);
            this.SOH1.TabIndex = 78;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(266, 56);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(39, 15);
            this.label74.TabIndex = 79;
            this.label74.Text = "SOH:";
            // 
            // SOC1
            // 
            this.SOC1.Location = new System.Drawing.Point(368, 22);
            this.SOC1.Name = "SOC1";
            this.SOC1.ReadOnly = true;
            this.SOC1.Size = new System.Drawing.Size(86, 25);
            this.SOC1.TabIndex = 76;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(266, 28);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(39, 15);
            this.label75.TabIndex = 77;
            this.label75.Text = "SOC:";
            // 
            // MinTempNo1
            // 
            this.MinTempNo1.Location = new System.Drawing.Point(368, 396);
            this.MinTempNo1.Name = "MinTempNo1";
            this.MinTempNo1.ReadOnly = true;
            this.MinTempNo1.Size = new System.Drawing.Size(86, 25);
            this.MinTempNo1.TabIndex = 68;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(266, 399);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(87, 15);
            this.label76.TabIndex = 71;
            this.label76.Text = "MinTempNo:";
            // 
            // MinCellNo1
            // 
            this.MinCellNo1.Location = new System.Drawing.Point(368, 273);
            this.MinCellNo1.Name = "MinCellNo1";
            this.MinCellNo1.ReadOnly = true;
            this.MinCellNo1.Size = new System.Drawing.Size(86, 25);
            this.MinCellNo1.TabIndex = 64;
            // 
            // MinTemp1
            // 
            this.MinTemp1.Location = new System.Drawing.Point(368, 365);
            this.MinTemp1.Name = "MinTemp1";
            this.MinTemp1.ReadOnly = true;
            this.MinTemp1.Size = new System.Drawing.Size(86, 25);
            this.MinTemp1.TabIndex = 69;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(266, 276);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(87, 15);
            this.label77.TabIndex = 65;
            this.label77.Text = "MinCellNo:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(266, 368);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(71, 15);
            this.label78.TabIndex = 72;
            this.label78.Text = "MinTemp:";
            // 
            // MinCellVolt1
            // 
            this.MinCellVolt1.Location = new System.Drawing.Point(368, 242);
            this.MinCellVolt1.Name = "MinCellVolt1";
            this.MinCellVolt1.ReadOnly = true;
            this.MinCellVolt1.Size = new System.Drawing.Size(86, 25);
            this.MinCellVolt1.TabIndex = 64;
            // 
            // MaxTempNo1
            // 
            this.MaxTempNo1.Location = new System.Drawing.Point(368, 334);
            this.MaxTempNo1.Name = "MaxTempNo1";
            this.MaxTempNo1.ReadOnly = true;
            this.MaxTempNo1.Size = new System.Drawing.Size(86, 25);
            this.MaxTempNo1.TabIndex = 70;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(266, 245);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(103, 15);
            this.label79.TabIndex = 65;
            this.label79.Text = "MinCellVolt:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(266, 337);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(87, 15);
            this.label80.TabIndex = 73;
            this.label80.Text = "MaxTempNo:";
            // 
            // MaxCellNo1
            // 
            this.MaxCellNo1.Location = new System.Drawing.Point(368, 211);
            this.MaxCellNo1.Name = "MaxCellNo1";
            this.MaxCellNo1.ReadOnly = true;
            this.MaxCellNo1.Size = new System.Drawing.Size(86, 25);
            this.MaxCellNo1.TabIndex = 64;
            // 
            // MaxTemp1
            // 
            this.MaxTemp1.Location = new System.Drawing.Point(368, 303);
            this.MaxTemp1.Name = "MaxTemp1";
            this.MaxTemp1.ReadOnly = true;
            this.MaxTemp1.Size = new System.Drawing.Size(86, 25);
            this.MaxTemp1.TabIndex = 74;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(266, 214);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(87, 15);
            this.label81.TabIndex = 65;
            this.label81.Text = "MaxCellNo:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(266, 306);
            this.label82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(71, 15);
            this.label82.TabIndex = 75;
            this.label82.Text = "MaxTemp:";
            // 
            // MaxCellVolt1
            // 
            this.MaxCellVolt1.Location = new System.Drawing.Point(368, 180);
            this.MaxCellVolt1.Name = "MaxCellVolt1";
            this.MaxCellVolt1.ReadOnly = true;
            this.MaxCellVolt1.Size = new System.Drawing.Size(86, 25);
            this.MaxCellVolt1.TabIndex = 66;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(266, 183);
            this.label83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(103, 15);
            this.label83.TabIndex = 67;
            this.label83.Text = "MaxCellVolt:";
            // 
            // AveCellVolt1
            // 
            this.AveCellVolt1.Location = new System.Drawing.Point(368, 149);
            this.AveCellVolt1.Name = "AveCellVolt1";
            this.AveCellVolt1.ReadOnly = true;
            this.AveCellVolt1.Size = new System.Drawing.Size(86, 25);
            this.AveCellVolt1.TabIndex = 62;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(266, 152);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(103, 15);
            this.label84.TabIndex = 63;
            this.label84.Text = "AveCellVolt:";
            // 
            // Cur1
            // 
            this.Cur1.Location = new System.Drawing.Point(368, 118);
            this.Cur1.Name = "Cur1";
            this.Cur1.ReadOnly = true;
            this.Cur1.Size = new System.Drawing.Size(86, 25);
            this.Cur1.TabIndex = 64;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(266, 121);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(39, 15);
            this.label85.TabIndex = 65;
            this.label85.Text = "Cur:";
            // 
            // Volt1
            // 
            this.Volt1.Location = new System.Drawing.Point(368, 87);
            this.Volt1.Name = "Volt1";
            this.Volt1.ReadOnly = true;
            this.Volt1.Size = new System.Drawing.Size(86, 25);
            this.Volt1.TabIndex = 62;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(266, 90);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(47, 15);
            this.label86.TabIndex = 63;
            this.label86.Text = "Volt:";
            // 
            // Temp1_2
            // 
            this.Temp1_2.Location = new System.Drawing.Point(106, 582);
            this.Temp1_2.Name = "Temp1_2";
            this.Temp1_2.ReadOnly = true;
            this.Temp1_2.Size = new System.Drawing.Size(87, 25);
            this.Temp1_2.TabIndex = 58;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(4, 585);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(95, 15);
            this.label87.TabIndex = 59;
            this.label87.Text = "CellTemp_3:";
            // 
            // Temp1_1
            // 
            this.Temp1_1.Location = new System.Drawing.Point(106, 551);
            this.Temp1_1.Name = "Temp1_1";
            this.Temp1_1.ReadOnly = true;
            this.Temp1_1.Size = new System.Drawing.Size(87, 25);
            this.Temp1_1.TabIndex = 56;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(4, 554);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(95, 15);
            this.label88.TabIndex = 57;
            this.label88.Text = "CellTemp_2:";
            // 
            // Temp1_0
            // 
            this.Temp1_0.Location = new System.Drawing.Point(106, 520);
            this.Temp1_0.Name = "Temp1_0";
            this.Temp1_0.ReadOnly = true;
            this.Temp1_0.Size = new System.Drawing.Size(87, 25);
            this.Temp1_0.TabIndex = 54;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(4, 523);
            this.label89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(95, 15);
            this.label89.TabIndex = 55;
            this.label89.Text = "CellTemp_1:";
            // 
            // CellVolt1_14
            // 
            this.CellVolt1_14.Location = new System.Drawing.Point(106, 459);
            this.CellVolt1_14.Name = "CellVolt1_14";
            this.CellVolt1_14.ReadOnly = true;
            this.CellVolt1_14.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_14.TabIndex = 49;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(4, 462);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(103, 15);
            this.label90.TabIndex = 51;
            this.label90.Text = "CellVolt_15:";
            // 
            // CellVolt1_13
            // 
            this.CellVolt1_13.Location = new System.Drawing.Point(106, 428);
            this.CellVolt1_13.Name = "CellVolt1_13";
            this.CellVolt1_13.ReadOnly = true;
            this.CellVolt1_13.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_13.TabIndex = 48;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(4, 431);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(103, 15);
            this.label91.TabIndex = 50;
            this.label91.Text = "CellVolt_14:";
            // 
            // CellVolt1_12
            // 
            this.CellVolt1_12.Location = new System.Drawing.Point(106, 397);
            this.CellVolt1_12.Name = "CellVolt1_12";
            this.CellVolt1_12.ReadOnly = true;
            this.CellVolt1_12.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_12.TabIndex = 46;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(4, 400);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(103, 15);
            this.label92.TabIndex = 47;
            this.label92.Text = "CellVolt_13:";
            // 
            // CellVolt1_11
            // 
            this.CellVolt1_11.Location = new System.Drawing.Point(106, 365);
            this.CellVolt1_11.Name = "CellVolt1_11";
            this.CellVolt1_11.ReadOnly = true;
            this.CellVolt1_11.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_11.TabIndex = 44;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(4, 368);
            this.label93.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(103, 15);
            this.label93.TabIndex = 45;
            this.label93.Text = "CellVolt_12:";
            // 
            // CellVolt1_10
            // 
            this.CellVolt1_10.Location = new System.Drawing.Point(106, 334);
            this.CellVolt1_10.Name = "CellVolt1_10";
            this.CellVolt1_10.ReadOnly = true;
            this.CellVolt1_10.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_10.TabIndex = 41;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(4, 337);
            this.label94.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(103, 15);
            this.label94.TabIndex = 43;
            this.label94.Text = "CellVolt_11:";
            // 
            // CellVolt1_9
            // 
            this.CellVolt1_9.Location = new System.Drawing.Point(106, 303);
            this.CellVolt1_9.Name = "CellVolt1_9";
            this.CellVolt1_9.ReadOnly = true;
            this.CellVolt1_9.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_9.TabIndex = 40;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(4, 306);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(103, 15);
            this.label95.TabIndex = 42;
            this.label95.Text = "CellVolt_10:";
            // 
            // CellVolt1_8
            // 
            this.CellVolt1_8.Location = new System.Drawing.Point(106, 272);
            this.CellVolt1_8.Name = "CellVolt1_8";
            this.CellVolt1_8.ReadOnly = true;
            this.CellVolt1_8.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_8.TabIndex = 38;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(4, 275);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(95, 15);
            this.label96.TabIndex = 39;
            this.label96.Text = "CellVolt_9:";
            // 
            // CellVolt1_7
            // 
            this.CellVolt1_7.Location = new System.Drawing.Point(106, 240);
            this.CellVolt1_7.Name = "CellVolt1_7";
            this.CellVolt1_7.ReadOnly = true;
            this.CellVolt1_7.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_7.TabIndex = 36;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(4, 243);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(95, 15);
            this.label97.TabIndex = 37;
            this.label97.Text = "CellVolt_8:";
            // 
            // CellVolt1_6
            // 
            this.CellVolt1_6.Location = new System.Drawing.Point(106, 209);
            this.CellVolt1_6.Name = "CellVolt1_6";
            this.CellVolt1_6.ReadOnly = true;
            this.CellVolt1_6.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_6.TabIndex = 33;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(4, 212);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(95, 15);
            this.label98.TabIndex = 35;
            this.label98.Text = "CellVolt_7:";
            // 
            // CellVolt1_5
            // 
            this.CellVolt1_5.Location = new System.Drawing.Point(106, 178);
            this.CellVolt1_5.Name = "CellVolt1_5";
            this.CellVolt1_5.ReadOnly = true;
            this.CellVolt1_5.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_5.TabIndex = 32;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(4, 181);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(95, 15);
            this.label99.TabIndex = 34;
            this.label99.Text = "CellVolt_6:";
            // 
            // CellVolt1_4
            // 
            this.CellVolt1_4.Location = new System.Drawing.Point(106, 147);
            this.CellVolt1_4.Name = "CellVolt1_4";
            this.CellVolt1_4.ReadOnly = true;
            this.CellVolt1_4.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_4.TabIndex = 30;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(4, 150);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(95, 15);
            this.label100.TabIndex = 31;
            this.label100.Text = "CellVolt_5:";
            // 
            // CellVolt1_3
            // 
            this.CellVolt1_3.Location = new System.Drawing.Point(106, 115);
            this.CellVolt1_3.Name = "CellVolt1_3";
            this.CellVolt1_3.ReadOnly = true;
            this.CellVolt1_3.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_3.TabIndex = 28;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(4, 118);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(95, 15);
            this.label101.TabIndex = 29;
            this.label101.Text = "CellVolt_4:";
            // 
            // CellVolt1_2
            // 
            this.CellVolt1_2.Location = new System.Drawing.Point(106, 84);
            this.CellVolt1_2.Name = "CellVolt1_2";
            this.CellVolt1_2.ReadOnly = true;
            this.CellVolt1_2.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_2.TabIndex = 26;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(4, 87);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(95, 15);
            this.label102.TabIndex = 27;
            this.label102.Text = "CellVolt_3:";
            // 
            // CellVolt1_1
            // 
            this.CellVolt1_1.Location = new System.Drawing.Point(106, 53);
            this.CellVolt1_1.Name = "CellVolt1_1";
            this.CellVolt1_1.ReadOnly = true;
            this.CellVolt1_1.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_1.TabIndex = 25;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(4, 56);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(95, 15);
            this.label103.TabIndex = 26;
            this.label103.Text = "CellVolt_2:";
            // 
            // CellVolt1_0
            // 
            this.CellVolt1_0.Location = new System.Drawing.Point(106, 22);
            this.CellVolt1_0.Name = "CellVolt1_0";
            this.CellVolt1_0.ReadOnly = true;
            this.CellVolt1_0.Size = new System.Drawing.Size(87, 25);
            this.CellVolt1_0.TabIndex = 23;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(4, 25);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(95, 15);
            this.label104.TabIndex = 24;
            this.label104.Text = "CellVolt_1:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Ctrl_Cur_Board1);
            this.groupBox5.Controls.Add(this.label294);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.Charge_MOS_state1);
            this.groupBox5.Controls.Add(this.button7);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Controls.Add(this.DisCharge_MOS_state1);
            this.groupBox5.Controls.Add(this.button9);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Location = new System.Drawing.Point(512, 503);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 167);
            this.groupBox5.TabIndex = 106;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "MOS State";
            // 
            // Ctrl_Cur_Board1
            // 
            this.Ctrl_Cur_Board1.Enabled = false;
            this.Ctrl_Cur_Board1.Location = new System.Drawing.Point(174, 130);
            this.Ctrl_Cur_Board1.Name = "Ctrl_Cur_Board1";
            this.Ctrl_Cur_Board1.Size = new System.Drawing.Size(55, 24);
            this.Ctrl_Cur_Board1.TabIndex = 118;
            this.Ctrl_Cur_Board1.UseVisualStyleBackColor = true;
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Location = new System.Drawing.Point(48, 135);
            this.label294.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(127, 15);
            this.label294.TabIndex = 119;
            this.label294.Text = "Ctrl_Cur_Board:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(140, 34);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(39, 15);
            this.label54.TabIndex = 115;
            this.label54.Text = "OFF:";
            // 
            // Charge_MOS_state1
            // 
            this.Charge_MOS_state1.Enabled = false;
            this.Charge_MOS_state1.Location = new System.Drawing.Point(174, 100);
            this.Charge_MOS_state1.Name = "Charge_MOS_state1";
            this.Charge_MOS_state1.Size = new System.Drawing.Size(55, 24);
            this.Charge_MOS_state1.TabIndex = 103;
            this.Charge_MOS_state1.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gray;
            this.button7.Location = new System.Drawing.Point(188, 30);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(37, 23);
            this.button7.TabIndex = 114;
            this.button7.UseVisualStyleBackColor = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(52, 34);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(31, 15);
            this.label55.TabIndex = 113;
            this.label55.Text = "ON:";
            // 
            // DisCharge_MOS_state1
            // 
            this.DisCharge_MOS_state1.Enabled = false;
            this.DisCharge_MOS_state1.Location = new System.Drawing.Point(174, 70);
            this.DisCharge_MOS_state1.Name = "DisCharge_MOS_state1";
            this.DisCharge_MOS_state1.Size = new System.Drawing.Size(55, 24);
            this.DisCharge_MOS_state1.TabIndex = 101;
            this.DisCharge_MOS_state1.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Green;
            this.button9.Location = new System.Drawing.Point(84, 30);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(35, 23);
            this.button9.TabIndex = 112;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(48, 105);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 15);
            this.label56.TabIndex = 104;
            this.label56.Text = "Charge_MOS:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(48, 74);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(119, 15);
            this.label57.TabIndex = 102;
            this.label57.Text = "DisCharge_MOS:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label433);
            this.groupBox6.Controls.Add(this.label434);
            this.groupBox6.Controls.Add(this.ChgMosErr1);
            this.groupBox6.Controls.Add(this.DisChgMosErr1);
            this.groupBox6.Controls.Add(this.Invalid_Temp1);
            this.groupBox6.Controls.Add(this.label275);
            this.groupBox6.Controls.Add(this.Invalid_Cell1);
            this.groupBox6.Controls.Add(this.label276);
            this.groupBox6.Controls.Add(this.Reverse1);
            this.groupBox6.Controls.Add(this.label258);
            this.groupBox6.Controls.Add(this.TempDif1);
            this.groupBox6.Controls.Add(this.label259);
            this.groupBox6.Controls.Add(this.CellDif1);
            this.groupBox6.Controls.Add(this.label260);
            this.groupBox6.Controls.Add(this.CurHCG1);
            this.groupBox6.Controls.Add(this.label261);
            this.groupBox6.Controls.Add(this.CurHDG1);
            this.groupBox6.Controls.Add(this.label262);
            this.groupBox6.Controls.Add(this.label58);
            this.groupBox6.Controls.Add(this.CellVoltH1);
            this.groupBox6.Controls.Add(this.button11);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.label61);
            this.groupBox6.Controls.Add(this.CurH1);
            this.groupBox6.Controls.Add(this.label62);
            this.groupBox6.Controls.Add(this.button13);
            this.groupBox6.Controls.Add(this.label63);
            this.groupBox6.Controls.Add(this.Volt_L1);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Controls.Add(this.TempL1);
            this.groupBox6.Controls.Add(this.CellVoltL1);
            this.groupBox6.Controls.Add(this.button17);
            this.groupBox6.Controls.Add(this.iShort1);
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.label66);
            this.groupBox6.Controls.Add(this.label67);
            this.groupBox6.Controls.Add(this.TempH1);
            this.groupBox6.Controls.Add(this.Volt_H1);
            this.groupBox6.Controls.Add(this.label68);
            this.groupBox6.Controls.Add(this.MOSTempH1);
            this.groupBox6.Controls.Add(this.label69);
            this.groupBox6.Location = new System.Drawing.Point(512, 54);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(305, 361);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Alarm message";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Location = new System.Drawing.Point(157, 297);
            this.label433.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(63, 15);
            this.label433.TabIndex = 223;
            this.label433.Text = "ChgMOS:";
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Location = new System.Drawing.Point(157, 327);
            this.label434.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(87, 15);
            this.label434.TabIndex = 225;
            this.label434.Text = "DisChgMOS:";
            // 
            // ChgMosErr1
            // 
            this.ChgMosErr1.Enabled = false;
            this.ChgMosErr1.Location = new System.Drawing.Point(252, 292);
            this.ChgMosErr1.Name = "ChgMosErr1";
            this.ChgMosErr1.Size = new System.Drawing.Size(40, 24);
            this.ChgMosErr1.TabIndex = 222;
            this.ChgMosErr1.UseVisualStyleBackColor = true;
            // 
            // DisChgMosErr1
            // 
            this.DisChgMosErr1.Enabled = false;
            this.DisChgMosErr1.Location = new System.Drawing.Point(252, 322);
            this.DisChgMosErr1.Name = "DisChgMosErr1";
            this.DisChgMosErr1.Size = new System.Drawing.Size(40, 24);
            this.DisChgMosErr1.TabIndex = 224;
            this.DisChgMosErr1.UseVisualStyleBackColor = true;
            // 
            // Invalid_Temp1
            // 
            this.Invalid_Temp1.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Temp1.Enabled = false;
            this.Invalid_Temp1.Location = new System.Drawing.Point(252, 263);
            this.Invalid_Temp1.Name = "Invalid_Temp1";
            this.Invalid_Temp1.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Temp1.TabIndex = 220;
            this.Invalid_Temp1.UseVisualStyleBackColor = false;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(157, 268);
            this.label275.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(95, 15);
            this.label275.TabIndex = 221;
            this.label275.Text = "Invad_Temp:";
            // 
            // Invalid_Cell1
            // 
            this.Invalid_Cell1.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Cell1.Enabled = false;
            this.Invalid_Cell1.Location = new System.Drawing.Point(252, 232);
            this.Invalid_Cell1.Name = "Invalid_Cell1";
            this.Invalid_Cell1.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Cell1.TabIndex = 218;
            this.Invalid_Cell1.UseVisualStyleBackColor = false;
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(157, 237);
            this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(95, 15);
            this.label276.TabIndex = 219;
            this.label276.Text = "Invad_Cell:";
            // 
            // Reverse1
            // 
            this.Reverse1.BackColor = System.Drawing.Color.Transparent;
            this.Reverse1.Enabled = false;
            this.Reverse1.Location = new System.Drawing.Point(252, 204);
            this.Reverse1.Name = "Reverse1";
            this.Reverse1.Size = new System.Drawing.Size(40, 24);
            this.Reverse1.TabIndex = 216;
            this.Reverse1.UseVisualStyleBackColor = false;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(157, 209);
            this.label258.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(71, 15);
            this.label258.TabIndex = 217;
            this.label258.Text = "Reverse:";
            // 
            // TempDif1
            // 
            this.TempDif1.BackColor = System.Drawing.Color.Transparent;
            this.TempDif1.Enabled = false;
            this.TempDif1.Location = new System.Drawing.Point(252, 172);
            this.TempDif1.Name = "TempDif1";
            this.TempDif1.Size = new System.Drawing.Size(40, 24);
            this.TempDif1.TabIndex = 214;
            this.TempDif1.UseVisualStyleBackColor = false;
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(157, 177);
            this.label259.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(71, 15);
            this.label259.TabIndex = 215;
            this.label259.Text = "TempDif:";
            // 
            // CellDif1
            // 
            this.CellDif1.BackColor = System.Drawing.Color.Transparent;
            this.CellDif1.Enabled = false;
            this.CellDif1.Location = new System.Drawing.Point(252, 142);
            this.CellDif1.Name = "CellDif1";
            this.CellDif1.Size = new System.Drawing.Size(40, 24);
            this.CellDif1.TabIndex = 212;
            this.CellDif1.UseVisualStyleBackColor = false;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Location = new System.Drawing.Point(157, 147);
            this.label260.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(71, 15);
            this.label260.TabIndex = 213;
            this.label260.Text = "CellDif:";
            // 
            // CurHCG1
            // 
            this.CurHCG1.BackColor = System.Drawing.Color.Transparent;
            this.CurHCG1.Enabled = false;
            this.CurHCG1.Location = new System.Drawing.Point(252, 112);
            this.CurHCG1.Name = "CurHCG1";
            this.CurHCG1.Size = new System.Drawing.Size(40, 24);
            this.CurHCG1.TabIndex = 210;
            this.CurHCG1.UseVisualStyleBackColor = false;
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Location = new System.Drawing.Point(157, 117);
            this.label261.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(71, 15);
            this.label261.TabIndex = 211;
            this.label261.Text = "CurH_CG:";
            // 
            // CurHDG1
            // 
            this.CurHDG1.BackColor = System.Drawing.Color.Transparent;
            this.CurHDG1.Enabled = false;
            this.CurHDG1.Location = new System.Drawing.Point(252, 78);
            this.CurHDG1.Name = "CurHDG1";
            this.CurHDG1.Size = new System.Drawing.Size(40, 24);
            this.CurHDG1.TabIndex = 208;
            this.CurHDG1.UseVisualStyleBackColor = false;
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(157, 83);
            this.label262.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(71, 15);
            this.label262.TabIndex = 209;
            this.label262.Text = "CurH_DG:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(198, 33);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(55, 15);
            this.label58.TabIndex = 111;
            this.label58.Text = "Alarm:";
            // 
            // CellVoltH1
            // 
            this.CellVoltH1.BackColor = System.Drawing.Color.Transparent;
            this.CellVoltH1.Enabled = false;
            this.CellVoltH1.Location = new System.Drawing.Point(107, 78);
            this.CellVoltH1.Name = "CellVoltH1";
            this.CellVoltH1.Size = new System.Drawing.Size(40, 24);
            this.CellVoltH1.TabIndex = 26;
            this.CellVoltH1.UseVisualStyleBackColor = false;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Red;
            this.button11.Location = new System.Drawing.Point(252, 29);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(24, 23);
            this.button11.TabIndex = 110;
            this.button11.UseVisualStyleBackColor = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(12, 83);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 15);
            this.label59.TabIndex = 84;
            this.label59.Text = "CellVolt_H:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(12, 147);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(63, 15);
            this.label60.TabIndex = 88;
            this.label60.Text = "Volt_H:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(96, 33);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(71, 15);
            this.label61.TabIndex = 109;
            this.label61.Text = "Warning:";
            // 
            // CurH1
            // 
            this.CurH1.Enabled = false;
            this.CurH1.Location = new System.Drawing.Point(107, 262);
            this.CurH1.Name = "CurH1";
            this.CurH1.Size = new System.Drawing.Size(40, 24);
            this.CurH1.TabIndex = 95;
            this.CurH1.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(12, 267);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(47, 15);
            this.label62.TabIndex = 96;
            this.label62.Text = "CurH:";
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Yellow;
            this.button13.Location = new System.Drawing.Point(166, 29);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(24, 23);
            this.button13.TabIndex = 108;
            this.button13.UseVisualStyleBackColor = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 237);
            this.label63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(55, 15);
            this.label63.TabIndex = 94;
            this.label63.Text = "TempL:";
            // 
            // Volt_L1
            // 
            this.Volt_L1.Enabled = false;
            this.Volt_L1.Location = new System.Drawing.Point(107, 172);
            this.Volt_L1.Name = "Volt_L1";
            this.Volt_L1.Size = new System.Drawing.Size(40, 24);
            this.Volt_L1.TabIndex = 89;
            this.Volt_L1.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(5, 33);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(63, 15);
            this.label64.TabIndex = 107;
            this.label64.Text = "Normal:";
            // 
            // TempL1
            // 
            this.TempL1.Enabled = false;
            this.TempL1.Location = new System.Drawing.Point(107, 232);
            this.TempL1.Name = "TempL1";
            this.TempL1.Size = new System.Drawing.Size(40, 24);
            this.TempL1.TabIndex = 93;
            this.TempL1.UseVisualStyleBackColor = true;
            // 
            // CellVoltL1
            // 
            this.CellVoltL1.Enabled = false;
            this.CellVoltL1.Location = new System.Drawing.Point(107, 112);
            this.CellVoltL1.Name = "CellVoltL1";
            this.CellVoltL1.Size = new System.Drawing.Size(40, 24);
            this.CellVoltL1.TabIndex = 85;
            this.CellVoltL1.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Green;
            this.button17.Location = new System.Drawing.Point(67, 29);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(24, 23);
            this.button17.TabIndex = 101;
            this.button17.UseVisualStyleBackColor = false;
            // 
            // iShort1
            // 
            this.iShort1.Enabled = false;
            this.iShort1.Location = new System.Drawing.Point(107, 292);
            this.iShort1.Name = "iShort1";
            this.iShort1.Size = new System.Drawing.Size(40, 24);
            this.iShort1.TabIndex = 97;
            this.iShort1.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(12, 328);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(79, 15);
            this.label65.TabIndex = 100;
            this.label65.Text = "MOSTempH:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 207);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 15);
            this.label66.TabIndex = 92;
            this.label66.Text = "TempH:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(12, 117);
            this.label67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(95, 15);
            this.label67.TabIndex = 86;
            this.label67.Text = "CellVolt_L:";
            // 
            // TempH1
            // 
            this.TempH1.Enabled = false;
            this.TempH1.Location = new System.Drawing.Point(107, 202);
            this.TempH1.Name = "TempH1";
            this.TempH1.Size = new System.Drawing.Size(40, 24);
            this.TempH1.TabIndex = 91;
            this.TempH1.UseVisualStyleBackColor = true;
            // 
            // Volt_H1
            // 
            this.Volt_H1.Enabled = false;
            this.Volt_H1.Location = new System.Drawing.Point(107, 142);
            this.Volt_H1.Name = "Volt_H1";
            this.Volt_H1.Size = new System.Drawing.Size(40, 24);
            this.Volt_H1.TabIndex = 87;
            this.Volt_H1.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(12, 297);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(63, 15);
            this.label68.TabIndex = 98;
            this.label68.Text = "iShort:";
            // 
            // MOSTempH1
            // 
            this.MOSTempH1.Enabled = false;
            this.MOSTempH1.Location = new System.Drawing.Point(107, 323);
            this.MOSTempH1.Name = "MOSTempH1";
            this.MOSTempH1.Size = new System.Drawing.Size(40, 24);
            this.MOSTempH1.TabIndex = 99;
            this.MOSTempH1.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(12, 177);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(63, 15);
            this.label69.TabIndex = 90;
            this.label69.Text = "Volt_L:";
            // 
            // Module_3
            // 
            this.Module_3.Controls.Add(this.groupBox7);
            this.Module_3.Location = new System.Drawing.Point(4, 25);
            this.Module_3.Name = "Module_3";
            this.Module_3.Padding = new System.Windows.Forms.Padding(3);
            this.Module_3.Size = new System.Drawing.Size(883, 701);
            this.Module_3.TabIndex = 2;
            this.Module_3.Text = "Module_3 message";
            this.Module_3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Data_Auto_Sav2);
            this.groupBox7.Controls.Add(this.groupBox23);
            this.groupBox7.Controls.Add(this.VoltTemp_Sflag3);
            this.groupBox7.Controls.Add(this.com_state2);
            this.groupBox7.Controls.Add(this.groupBox20);
            this.groupBox7.Controls.Add(this.groupBox15);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Location = new System.Drawing.Point(29, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(839, 676);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Module_3 message";
            // 
            // Data_Auto_Sav2
            // 
            this.Data_Auto_Sav2.AutoSize = true;
            this.Data_Auto_Sav2.Location = new System.Drawing.Point(678, 24);
            this.Data_Auto_Sav2.Name = "Data_Auto_Sav2";
            this.Data_Auto_Sav2.Size = new System.Drawing.Size(133, 19);
            this.Data_Auto_Sav2.TabIndex = 203;
            this.Data_Auto_Sav2.Text = "Data_Auto_Sav";
            this.Data_Auto_Sav2.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.Balancing_State2);
            this.groupBox23.Location = new System.Drawing.Point(685, 424);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(148, 73);
            this.groupBox23.TabIndex = 202;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Balancing_State";
            // 
            // Balancing_State2
            // 
            this.Balancing_State2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Balancing_State2.Location = new System.Drawing.Point(28, 28);
            this.Balancing_State2.Name = "Balancing_State2";
            this.Balancing_State2.ReadOnly = true;
            this.Balancing_State2.Size = new System.Drawing.Size(91, 25);
            this.Balancing_State2.TabIndex = 108;
            // 
            // VoltTemp_Sflag3
            // 
            this.VoltTemp_Sflag3.AutoSize = true;
            this.VoltTemp_Sflag3.Location = new System.Drawing.Point(511, 24);
            this.VoltTemp_Sflag3.Name = "VoltTemp_Sflag3";
            this.VoltTemp_Sflag3.Size = new System.Drawing.Size(149, 19);
            this.VoltTemp_Sflag3.TabIndex = 201;
            this.VoltTemp_Sflag3.Text = "VoltTemp_Sflag3";
            this.VoltTemp_Sflag3.UseVisualStyleBackColor = true;
            // 
            // com_state2
            // 
            this.com_state2.AutoSize = true;
            this.com_state2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_state2.ForeColor = System.Drawing.Color.Red;
            this.com_state2.Location = new System.Drawing.Point(365, 21);
            this.com_state2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.com_state2.Name = "com_state2";
            this.com_state2.Size = new System.Drawing.Size(0, 15);
            this.com_state2.TabIndex = 196;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Char_Dischar_state2);
            this.groupBox20.Location = new System.Drawing.Point(512, 424);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(167, 73);
            this.groupBox20.TabIndex = 196;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Char/Dischar_State";
            // 
            // Char_Dischar_state2
            // 
            this.Char_Dischar_state2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Char_Dischar_state2.Location = new System.Drawing.Point(28, 28);
            this.Char_Dischar_state2.Name = "Char_Dischar_state2";
            this.Char_Dischar_state2.ReadOnly = true;
            this.Char_Dischar_state2.Size = new System.Drawing.Size(106, 25);
            this.Char_Dischar_state2.TabIndex = 108;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.iACCChargKWH2);
            this.groupBox15.Controls.Add(this.Temp2_3);
            this.groupBox15.Controls.Add(this.label291);
            this.groupBox15.Controls.Add(this.label287);
            this.groupBox15.Controls.Add(this.CellVolt2_15);
            this.groupBox15.Controls.Add(this.label283);
            this.groupBox15.Controls.Add(this.Cycle2);
            this.groupBox15.Controls.Add(this.label251);
            this.groupBox15.Controls.Add(this.BoardTemp2);
            this.groupBox15.Controls.Add(this.label121);
            this.groupBox15.Controls.Add(this.MOSTemp2);
            this.groupBox15.Controls.Add(this.label122);
            this.groupBox15.Controls.Add(this.MaxCharge_Cur2);
            this.groupBox15.Controls.Add(this.label123);
            this.groupBox15.Controls.Add(this.MaxDisCharge_Cur2);
            this.groupBox15.Controls.Add(this.label124);
            this.groupBox15.Controls.Add(this.SOH2);
            this.groupBox15.Controls.Add(this.label125);
            this.groupBox15.Controls.Add(this.SOC2);
            this.groupBox15.Controls.Add(this.label126);
            this.groupBox15.Controls.Add(this.MinTempNo2);
            this.groupBox15.Controls.Add(this.label127);
            this.groupBox15.Controls.Add(this.MinCellNo2);
            this.groupBox15.Controls.Add(this.MinTemp2);
            this.groupBox15.Controls.Add(this.label128);
            this.groupBox15.Controls.Add(this.label129);
            this.groupBox15.Controls.Add(this.MinCellVolt2);
            this.groupBox15.Controls.Add(this.MaxTempNo2);
            this.groupBox15.Controls.Add(this.label130);
            this.groupBox15.Controls.Add(this.label131);
            this.groupBox15.Controls.Add(this.MaxCellNo2);
            this.groupBox15.Controls.Add(this.MaxTemp2);
            this.groupBox15.Controls.Add(this.label132);
            this.groupBox15.Controls.Add(this.label133);
            this.groupBox15.Controls.Add(this.MaxCellVolt2);
            this.groupBox15.Controls.Add(this.label134);
            this.groupBox15.Controls.Add(this.AveCellVolt2);
            this.groupBox15.Controls.Add(this.label135);
            this.groupBox15.Controls.Add(this.Cur2);
            this.groupBox15.Controls.Add(this.label136);
            this.groupBox15.Controls.Add(this.Volt2);
            this.groupBox15.Controls.Add(this.label137);
            this.groupBox15.Controls.Add(this.Temp2_2);
            this.groupBox15.Controls.Add(this.label138);
            this.groupBox15.Controls.Add(this.Temp2_1);
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.Temp2_0);
            this.groupBox15.Controls.Add(this.label140);
            this.groupBox15.Controls.Add(this.CellVolt2_14);
            this.groupBox15.Controls.Add(this.label141);
            this.groupBox15.Controls.Add(this.CellVolt2_13);
            this.groupBox15.Controls.Add(this.label142);
            this.groupBox15.Controls.Add(this.CellVolt2_12);
            this.groupBox15.Controls.Add(this.label143);
            this.groupBox15.Controls.Add(this.CellVolt2_11);
            this.groupBox15.Controls.Add(this.label144);
            this.groupBox15.Controls.Add(this.CellVolt2_10);
            this.groupBox15.Controls.Add(this.label145);
            this.groupBox15.Controls.Add(this.CellVolt2_9);
            this.groupBox15.Controls.Add(this.label146);
            this.groupBox15.Controls.Add(this.CellVolt2_8);
            this.groupBox15.Controls.Add(this.label147);
            this.groupBox15.Controls.Add(this.CellVolt2_7);
            this.groupBox15.Controls.Add(this.label148);
            this.groupBox15.Controls.Add(this.CellVolt2_6);
            this.groupBox15.Controls.Add(this.label149);
            this.groupBox15.Controls.Add(this.CellVolt2_5);
            this.groupBox15.Controls.Add(this.label150);
            this.groupBox15.Controls.Add(this.CellVolt2_4);
            this.groupBox15.Controls.Add(this.label151);
            this.groupBox15.Controls.Add(this.CellVolt2_3);
            this.groupBox15.Controls.Add(this.label152);
            this.groupBox15.Controls.Add(this.CellVolt2_2);
            this.groupBox15.Controls.Add(this.label153);
            this.groupBox15.Controls.Add(this.CellVolt2_1);
            this.groupBox15.Controls.Add(this.label154);
            this.groupBox15.Controls.Add(this.CellVolt2_0);
            this.groupBox15.Controls.Add(this.label155);
            this.groupBox15.Location = new System.Drawing.Point(21, 23);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(471, 647);
            this.groupBox15.TabIndex = 107;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Base message";
            // 
            // iACCChargKWH2
            // 
            this.iACCChargKWH2.Location = new System.Drawing.Point(368, 613);
            this.iACCChargKWH2.Name = "iACCChargKWH2";
            this.iACCChargKWH2.ReadOnly = true;
            this.iACCChargKWH2.Size = new System.Drawing.Size(86, 25);
            this.iACCChargKWH2.TabIndex = 207;
            // 
            // Temp2_3
            // 
            this.Temp2_3.Location = new System.Drawing.Point(106, 613);
            this.Temp2_3.Name = "Temp2_3";
            this.Temp2_3.ReadOnly = true;
            this.Temp2_3.Size = new System.Drawing.Size(87, 25);
            this.Temp2_3.TabIndex = 205;
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(246, 616);
            this.label291.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(111, 15);
            this.label291.TabIndex = 208;
            this.label291.Text = "iACCChargKWH:";
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Location = new System.Drawing.Point(4, 616);
            this.label287.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(95, 15);
            this.label287.TabIndex = 206;
            this.label287.Text = "CellTemp_4:";
            // 
            // CellVolt2_15
            // 
            this.CellVolt2_15.Location = new System.Drawing.Point(106, 488);
            this.CellVolt2_15.Name = "CellVolt2_15";
            this.CellVolt2_15.ReadOnly = true;
            this.CellVolt2_15.Size = new System.Drawing.Size(87, 25);
            this.CellVolt2_15.TabIndex = 203;
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Location = new System.Drawing.Point(4, 491);
            this.label283.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(103, 15);
            this.label283.TabIndex = 204;
            this.label283.Text = "CellVolt_16:";
            // 
            // Cycle2
            // 
            this.Cycle2.Location = new System.Drawing.Point(368, 428);
            this.Cycle2.Name = "Cycle2";
            this.Cycle2.ReadOnly = true;
            this.Cycle2.Size = new System.Drawing.Size(86, 25);
            this.Cycle2.TabIndex = 92;
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(266, 431);
            this.label251.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(87, 15);
            this.label251.TabIndex = 93;
            this.label251.Text = "CDG_Cycle:";
            // 
            // BoardTemp2
            // 
            this.BoardTemp2.Location = new System.Drawing.Point(368, 568);
            this.BoardTemp2.Name = "BoardTemp2";
            this.BoardTemp2.ReadOnly = true;
            this.BoardTemp2.Size = new System.Drawing.Size(86, 25);
            this.BoardTemp2.TabIndex = 86;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(266, 568);
            this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(87, 15);
            this.label121.TabIndex = 87;
            this.label121.Text = "BoardTemp:";
            // 
            // MOSTemp2
            // 
            this.MOSTemp2.Location = new System.Drawing.Point(368, 537);
            this.MOSTemp2.Name = "MOSTemp2";
            this.MOSTemp2.ReadOnly = true;
            this.MOSTemp2.Size = new System.Drawing.Size(86, 25);
            this.MOSTemp2.TabIndex = 84;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(266, 537);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(71, 15);
            this.label122.TabIndex = 85;
            this.label122.Text = "MOSTemp:";
            // 
            // MaxCharge_Cur2
            // 
            this.MaxCharge_Cur2.Location = new System.Drawing.Point(368, 507);
            this.MaxCharge_Cur2.Name = "MaxCharge_Cur2";
            this.MaxCharge_Cur2.ReadOnly = true;
            this.MaxCharge_Cur2.Size = new System.Drawing.Size(86, 25);
            this.MaxCharge_Cur2.TabIndex = 82;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(246, 510);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(103, 15);
            this.label123.TabIndex = 83;
            this.label123.Text = "MaxChar_Cur:";
            // 
            // MaxDisCharge_Cur2
            // 
            this.MaxDisCharge_Cur2.Location = new System.Drawing.Point(368, 476);
            this.MaxDisCharge_Cur2.Name = "MaxDisCharge_Cur2";
            this.MaxDisCharge_Cur2.ReadOnly = true;
            this.MaxDisCharge_Cur2.Size = new System.Drawing.Size(86, 25);
            this.MaxDisCharge_Cur2.TabIndex = 80;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(246, 479);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(127, 15);
            this.label124.TabIndex = 81;
            this.label124.Text = "MaxDisChar_Cur:";
            // 
            // SOH2
            // 
            this.SOH2.Location = new System.Drawing.Point(368, 53);
            this.SOH2.Name = "SOH2";
            this.SOH2.ReadOnly = true;
            this.SOH2.Size = new System.Drawing.Size(86, 25);
            this.SOH2.TabIndex = 78;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(266, 56);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(39, 15);
            this.label125.TabIndex = 79;
            this.label125.Text = "SOH:";
            // 
            // SOC2
            // 
            this.SOC2.Location = new System.Drawing.Point(368, 22);
            this.SOC2.Name = "SOC2";
            this.SOC2.ReadOnly = true;
            this.SOC2.Size = new System.Drawing.Size(86, 25);
            this.SOC2.TabIndex = 76;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(266, 28);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(39, 15);
            this.label126.TabIndex = 77;
            this.label126.Text = "SOC:";
            // 
            // MinTempNo2
            // 
            this.MinTempNo2.Location = new System.Drawing.Point(368, 396);
            this.MinTempNo2.Name = "MinTempNo2";
            this.MinTempNo2.ReadOnly = true;
            this.MinTempNo2.Size = new System.Drawing.Size(86, 25);
        }
    }
}
