using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BrireLio
{
    public partial class Form1 : System.Windows.Forms.Form
    {
              
        void InitializeModule1And2Tabs()
        {
            Module_1.Controls.Add(this.groupBox1);
            this.Module_1.Location = new System.Drawing.Point(4, 25);
            this.Module_1.Name = "Module_1";
            this.Module_1.Padding = new System.Windows.Forms.Padding(3);
            this.Module_1.Size = new System.Drawing.Size(883, 701);
            this.Module_1.TabIndex = 0;
            this.Module_1.Text = "Module_1 message";
            this.Module_1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Data_Auto_Sav0);
            this.groupBox1.Controls.Add(this.groupBox21);
            this.groupBox1.Controls.Add(this.VoltTemp_Sflag1);
            this.groupBox1.Controls.Add(this.com_state0);
            this.groupBox1.Controls.Add(this.groupBox17);
            this.groupBox1.Controls.Add(this.groupBox13);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(29, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(839, 680);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Module_1 message";
            // 
            // Data_Auto_Sav0
            // 
            this.Data_Auto_Sav0.AutoSize = true;
            this.Data_Auto_Sav0.Location = new System.Drawing.Point(678, 24);
            this.Data_Auto_Sav0.Name = "Data_Auto_Sav0";
            this.Data_Auto_Sav0.Size = new System.Drawing.Size(133, 19);
            this.Data_Auto_Sav0.TabIndex = 200;
            this.Data_Auto_Sav0.Text = "Data_Auto_Sav";
            this.Data_Auto_Sav0.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.Balancing_State0);
            this.groupBox21.Location = new System.Drawing.Point(685, 445);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(148, 60);
            this.groupBox21.TabIndex = 110;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Balancing_State";
            // 
            // Balancing_State0
            // 
            this.Balancing_State0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Balancing_State0.Location = new System.Drawing.Point(28, 24);
            this.Balancing_State0.Name = "Balancing_State0";
            this.Balancing_State0.ReadOnly = true;
            this.Balancing_State0.Size = new System.Drawing.Size(91, 25);
            this.Balancing_State0.TabIndex = 108;
            // 
            // VoltTemp_Sflag1
            // 
            this.VoltTemp_Sflag1.AutoSize = true;
            this.VoltTemp_Sflag1.Location = new System.Drawing.Point(511, 24);
            this.VoltTemp_Sflag1.Name = "VoltTemp_Sflag1";
            this.VoltTemp_Sflag1.Size = new System.Drawing.Size(149, 19);
            this.VoltTemp_Sflag1.TabIndex = 199;
            this.VoltTemp_Sflag1.Text = "VoltTemp_Sflag1";
            this.VoltTemp_Sflag1.UseVisualStyleBackColor = true;
            this.VoltTemp_Sflag1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // com_state0
            // 
            this.com_state0.AutoSize = true;
            this.com_state0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_state0.ForeColor = System.Drawing.Color.Red;
            this.com_state0.Location = new System.Drawing.Point(365, 21);
            this.com_state0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.com_state0.Name = "com_state0";
            this.com_state0.Size = new System.Drawing.Size(0, 15);
            this.com_state0.TabIndex = 195;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Char_Dischar_state0);
            this.groupBox17.Location = new System.Drawing.Point(512, 445);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(167, 60);
            this.groupBox17.TabIndex = 109;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Char/Dischar_State";
            // 
            // Char_Dischar_state0
            // 
            this.Char_Dischar_state0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Char_Dischar_state0.Location = new System.Drawing.Point(28, 24);
            this.Char_Dischar_state0.Name = "Char_Dischar_state0";
            this.Char_Dischar_state0.ReadOnly = true;
            this.Char_Dischar_state0.Size = new System.Drawing.Size(106, 25);
            this.Char_Dischar_state0.TabIndex = 108;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.iACCChargKWH0);
            this.groupBox13.Controls.Add(this.label289);
            this.groupBox13.Controls.Add(this.Temp0_3);
            this.groupBox13.Controls.Add(this.label285);
            this.groupBox13.Controls.Add(this.CellVolt0_15);
            this.groupBox13.Controls.Add(this.label281);
            this.groupBox13.Controls.Add(this.Cycle0);
            this.groupBox13.Controls.Add(this.label249);
            this.groupBox13.Controls.Add(this.BoardTemp0);
            this.groupBox13.Controls.Add(this.label49);
            this.groupBox13.Controls.Add(this.MOSTemp0);
            this.groupBox13.Controls.Add(this.label50);
            this.groupBox13.Controls.Add(this.MaxCharge_Cur0);
            this.groupBox13.Controls.Add(this.label36);
            this.groupBox13.Controls.Add(this.MaxDisCharge_Cur0);
            this.groupBox13.Controls.Add(this.label37);
            this.groupBox13.Controls.Add(this.SOH0);
            this.groupBox13.Controls.Add(this.label34);
            this.groupBox13.Controls.Add(this.SOC0);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.MinTempNo0);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.MinCellNo0);
            this.groupBox13.Controls.Add(this.MinTemp0);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.MinCellVolt0);
            this.groupBox13.Controls.Add(this.MaxTempNo0);
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this.label32);
            this.groupBox13.Controls.Add(this.MaxCellNo0);
            this.groupBox13.Controls.Add(this.MaxTemp0);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Controls.Add(this.label33);
            this.groupBox13.Controls.Add(this.MaxCellVolt0);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.AveCellVolt0);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.Cur0);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.Volt0);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.Temp0_2);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.Temp0_1);
            this.groupBox13.Controls.Add(this.label20);
            this.groupBox13.Controls.Add(this.Temp0_0);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.CellVolt0_14);
            this.groupBox13.Controls.Add(this.label12);
            this.groupBox13.Controls.Add(this.CellVolt0_13);
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.CellVolt0_12);
            this.groupBox13.Controls.Add(this.label14);
            this.groupBox13.Controls.Add(this.CellVolt0_11);
            this.groupBox13.Controls.Add(this.label15);
            this.groupBox13.Controls.Add(this.CellVolt0_10);
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.CellVolt0_9);
            this.groupBox13.Controls.Add(this.label17);
            this.groupBox13.Controls.Add(this.CellVolt0_8);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.CellVolt0_7);
            this.groupBox13.Controls.Add(this.label7);
            this.groupBox13.Controls.Add(this.CellVolt0_6);
            this.groupBox13.Controls.Add(this.label8);
            this.groupBox13.Controls.Add(this.CellVolt0_5);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Controls.Add(this.CellVolt0_4);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.CellVolt0_3);
            this.groupBox13.Controls.Add(this.label6);
            this.groupBox13.Controls.Add(this.CellVolt0_2);
            this.groupBox13.Controls.Add(this.label5);
            this.groupBox13.Controls.Add(this.CellVolt0_1);
            this.groupBox13.Controls.Add(this.label4);
            this.groupBox13.Controls.Add(this.CellVolt0_0);
            this.groupBox13.Controls.Add(this.label2);
            this.groupBox13.Location = new System.Drawing.Point(21, 23);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(471, 647);
            this.groupBox13.TabIndex = 107;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Base message";
            // 
            // iACCChargKWH0
            // 
            this.iACCChargKWH0.Location = new System.Drawing.Point(368, 613);
            this.iACCChargKWH0.Name = "iACCChargKWH0";
            this.iACCChargKWH0.ReadOnly = true;
            this.iACCChargKWH0.Size = new System.Drawing.Size(86, 25);
            this.iACCChargKWH0.TabIndex = 94;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Location = new System.Drawing.Point(246, 616);
            this.label289.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(111, 15);
            this.label289.TabIndex = 95;
            this.label289.Text = "iACCChargKWH:";
            // 
            // Temp0_3
            // 
            this.Temp0_3.Location = new System.Drawing.Point(106, 613);
            this.Temp0_3.Name = "Temp0_3";
            this.Temp0_3.ReadOnly = true;
            this.Temp0_3.Size = new System.Drawing.Size(87, 25);
            this.Temp0_3.TabIndex = 92;
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.Location = new System.Drawing.Point(4, 616);
            this.label285.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(95, 15);
            this.label285.TabIndex = 93;
            this.label285.Text = "CellTemp_4:";
            // 
            // CellVolt0_15
            // 
            this.CellVolt0_15.Location = new System.Drawing.Point(106, 490);
            this.CellVolt0_15.Name = "CellVolt0_15";
            this.CellVolt0_15.ReadOnly = true;
            this.CellVolt0_15.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_15.TabIndex = 90;
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(4, 491);
            this.label281.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(103, 15);
            this.label281.TabIndex = 91;
            this.label281.Text = "CellVolt_16:";
            // 
            // Cycle0
            // 
            this.Cycle0.Location = new System.Drawing.Point(368, 428);
            this.Cycle0.Name = "Cycle0";
            this.Cycle0.ReadOnly = true;
            this.Cycle0.Size = new System.Drawing.Size(86, 25);
            this.Cycle0.TabIndex = 88;
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(266, 431);
            this.label249.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(87, 15);
            this.label249.TabIndex = 89;
            this.label249.Text = "CDG_Cycle:";
            // 
            // BoardTemp0
            // 
            this.BoardTemp0.Location = new System.Drawing.Point(368, 568);
            this.BoardTemp0.Name = "BoardTemp0";
            this.BoardTemp0.ReadOnly = true;
            this.BoardTemp0.Size = new System.Drawing.Size(86, 25);
            this.BoardTemp0.TabIndex = 86;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(266, 572);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(87, 15);
            this.label49.TabIndex = 87;
            this.label49.Text = "BoardTemp:";
            // 
            // MOSTemp0
            // 
            this.MOSTemp0.Location = new System.Drawing.Point(368, 537);
            this.MOSTemp0.Name = "MOSTemp0";
            this.MOSTemp0.ReadOnly = true;
            this.MOSTemp0.Size = new System.Drawing.Size(86, 25);
            this.MOSTemp0.TabIndex = 84;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(266, 541);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(71, 15);
            this.label50.TabIndex = 85;
            this.label50.Text = "MOSTemp:";
            // 
            // MaxCharge_Cur0
            // 
            this.MaxCharge_Cur0.Location = new System.Drawing.Point(368, 507);
            this.MaxCharge_Cur0.Name = "MaxCharge_Cur0";
            this.MaxCharge_Cur0.ReadOnly = true;
            this.MaxCharge_Cur0.Size = new System.Drawing.Size(86, 25);
            this.MaxCharge_Cur0.TabIndex = 82;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(246, 510);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(103, 15);
            this.label36.TabIndex = 83;
            this.label36.Text = "MaxChar_Cur:";
            // 
            // MaxDisCharge_Cur0
            // 
            this.MaxDisCharge_Cur0.Location = new System.Drawing.Point(368, 476);
            this.MaxDisCharge_Cur0.Name = "MaxDisCharge_Cur0";
            this.MaxDisCharge_Cur0.ReadOnly = true;
            this.MaxDisCharge_Cur0.Size = new System.Drawing.Size(86, 25);
            this.MaxDisCharge_Cur0.TabIndex = 80;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(246, 479);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(127, 15);
            this.label37.TabIndex = 81;
            this.label37.Text = "MaxDisChar_Cur:";
            // 
            // SOH0
            // 
            this.SOH0.Location = new System.Drawing.Point(368, 54);
            this.SOH0.Name = "SOH0";
            this.SOH0.ReadOnly = true;
            this.SOH0.Size = new System.Drawing.Size(86, 25);
            this.SOH0.TabIndex = 78;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(266, 56);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(39, 15);
            this.label34.TabIndex = 79;
            this.label34.Text = "SOH:";
            // 
            // SOC0
            // 
            this.SOC0.Location = new System.Drawing.Point(368, 22);
            this.SOC0.Name = "SOC0";
            this.SOC0.ReadOnly = true;
            this.SOC0.Size = new System.Drawing.Size(86, 25);
            this.SOC0.TabIndex = 76;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(266, 28);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(39, 15);
            this.label35.TabIndex = 77;
            this.label35.Text = "SOC:";
            // 
            // MinTempNo0
            // 
            this.MinTempNo0.Location = new System.Drawing.Point(368, 396);
            this.MinTempNo0.Name = "MinTempNo0";
            this.MinTempNo0.ReadOnly = true;
            this.MinTempNo0.Size = new System.Drawing.Size(86, 25);
            this.MinTempNo0.TabIndex = 68;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(266, 399);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 15);
            this.label30.TabIndex = 71;
            this.label30.Text = "MinTempNo:";
            // 
            // MinCellNo0
            // 
            this.MinCellNo0.Location = new System.Drawing.Point(368, 273);
            this.MinCellNo0.Name = "MinCellNo0";
            this.MinCellNo0.ReadOnly = true;
            this.MinCellNo0.Size = new System.Drawing.Size(86, 25);
            this.MinCellNo0.TabIndex = 64;
            // 
            // MinTemp0
            // 
            this.MinTemp0.Location = new System.Drawing.Point(368, 365);
            this.MinTemp0.Name = "MinTemp0";
            this.MinTemp0.ReadOnly = true;
            this.MinTemp0.Size = new System.Drawing.Size(86, 25);
            this.MinTemp0.TabIndex = 69;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(266, 276);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 15);
            this.label29.TabIndex = 65;
            this.label29.Text = "MinCellNo:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(266, 368);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 15);
            this.label31.TabIndex = 72;
            this.label31.Text = "MinTemp:";
            // 
            // MinCellVolt0
            // 
            this.MinCellVolt0.Location = new System.Drawing.Point(368, 242);
            this.MinCellVolt0.Name = "MinCellVolt0";
            this.MinCellVolt0.ReadOnly = true;
            this.MinCellVolt0.Size = new System.Drawing.Size(86, 25);
            this.MinCellVolt0.TabIndex = 64;
            // 
            // MaxTempNo0
            // 
            this.MaxTempNo0.Location = new System.Drawing.Point(368, 334);
            this.MaxTempNo0.Name = "MaxTempNo0";
            this.MaxTempNo0.ReadOnly = true;
            this.MaxTempNo0.Size = new System.Drawing.Size(86, 25);
            this.MaxTempNo0.TabIndex = 70;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(266, 245);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(103, 15);
            this.label28.TabIndex = 65;
            this.label28.Text = "MinCellVolt:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(266, 337);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 15);
            this.label32.TabIndex = 73;
            this.label32.Text = "MaxTempNo:";
            // 
            // MaxCellNo0
            // 
            this.MaxCellNo0.Location = new System.Drawing.Point(368, 211);
            this.MaxCellNo0.Name = "MaxCellNo0";
            this.MaxCellNo0.ReadOnly = true;
            this.MaxCellNo0.Size = new System.Drawing.Size(86, 25);
            this.MaxCellNo0.TabIndex = 64;
            // 
            // MaxTemp0
            // 
            this.MaxTemp0.Location = new System.Drawing.Point(368, 303);
            this.MaxTemp0.Name = "MaxTemp0";
            this.MaxTemp0.ReadOnly = true;
            this.MaxTemp0.Size = new System.Drawing.Size(86, 25);
            this.MaxTemp0.TabIndex = 74;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(266, 214);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(87, 15);
            this.label27.TabIndex = 65;
            this.label27.Text = "MaxCellNo:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(266, 306);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 15);
            this.label33.TabIndex = 75;
            this.label33.Text = "MaxTemp:";
            // 
            // MaxCellVolt0
            // 
            this.MaxCellVolt0.Location = new System.Drawing.Point(368, 180);
            this.MaxCellVolt0.Name = "MaxCellVolt0";
            this.MaxCellVolt0.ReadOnly = true;
            this.MaxCellVolt0.Size = new System.Drawing.Size(86, 25);
            this.MaxCellVolt0.TabIndex = 66;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(266, 183);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 15);
            this.label26.TabIndex = 67;
            this.label26.Text = "MaxCellVolt:";
            // 
            // AveCellVolt0
            // 
            this.AveCellVolt0.Location = new System.Drawing.Point(368, 149);
            this.AveCellVolt0.Name = "AveCellVolt0";
            this.AveCellVolt0.ReadOnly = true;
            this.AveCellVolt0.Size = new System.Drawing.Size(86, 25);
            this.AveCellVolt0.TabIndex = 62;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(266, 152);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(103, 15);
            this.label25.TabIndex = 63;
            this.label25.Text = "AveCellVolt:";
            // 
            // Cur0
            // 
            this.Cur0.Location = new System.Drawing.Point(368, 118);
            this.Cur0.Name = "Cur0";
            this.Cur0.ReadOnly = true;
            this.Cur0.Size = new System.Drawing.Size(86, 25);
            this.Cur0.TabIndex = 64;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(266, 121);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 15);
            this.label24.TabIndex = 65;
            this.label24.Text = "Cur:";
            // 
            // Volt0
            // 
            this.Volt0.Location = new System.Drawing.Point(368, 86);
            this.Volt0.Name = "Volt0";
            this.Volt0.ReadOnly = true;
            this.Volt0.Size = new System.Drawing.Size(86, 25);
            this.Volt0.TabIndex = 62;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(266, 90);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 15);
            this.label23.TabIndex = 63;
            this.label23.Text = "Volt:";
            // 
            // Temp0_2
            // 
            this.Temp0_2.Location = new System.Drawing.Point(106, 582);
            this.Temp0_2.Name = "Temp0_2";
            this.Temp0_2.ReadOnly = true;
            this.Temp0_2.Size = new System.Drawing.Size(87, 25);
            this.Temp0_2.TabIndex = 58;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 585);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 15);
            this.label21.TabIndex = 59;
            this.label21.Text = "CellTemp_3:";
            // 
            // Temp0_1
            // 
            this.Temp0_1.Location = new System.Drawing.Point(106, 551);
            this.Temp0_1.Name = "Temp0_1";
            this.Temp0_1.ReadOnly = true;
            this.Temp0_1.Size = new System.Drawing.Size(87, 25);
            this.Temp0_1.TabIndex = 56;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 554);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 15);
            this.label20.TabIndex = 57;
            this.label20.Text = "CellTemp_2:";
            // 
            // Temp0_0
            // 
            this.Temp0_0.Location = new System.Drawing.Point(106, 520);
            this.Temp0_0.Name = "Temp0_0";
            this.Temp0_0.ReadOnly = true;
            this.Temp0_0.Size = new System.Drawing.Size(87, 25);
            this.Temp0_0.TabIndex = 54;
            this.Temp0_0.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 523);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 15);
            this.label19.TabIndex = 55;
            this.label19.Text = "CellTemp_1:";
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // CellVolt0_14
            // 
            this.CellVolt0_14.Location = new System.Drawing.Point(106, 459);
            this.CellVolt0_14.Name = "CellVolt0_14";
            this.CellVolt0_14.ReadOnly = true;
            this.CellVolt0_14.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_14.TabIndex = 49;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 462);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 15);
            this.label12.TabIndex = 51;
            this.label12.Text = "CellVolt_15:";
            // 
            // CellVolt0_13
            // 
            this.CellVolt0_13.Location = new System.Drawing.Point(106, 428);
            this.CellVolt0_13.Name = "CellVolt0_13";
            this.CellVolt0_13.ReadOnly = true;
            this.CellVolt0_13.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_13.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 431);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 15);
            this.label13.TabIndex = 50;
            this.label13.Text = "CellVolt_14:";
            // 
            // CellVolt0_12
            // 
            this.CellVolt0_12.Location = new System.Drawing.Point(106, 397);
            this.CellVolt0_12.Name = "CellVolt0_12";
            this.CellVolt0_12.ReadOnly = true;
            this.CellVolt0_12.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_12.TabIndex = 46;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 400);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 47;
            this.label14.Text = "CellVolt_13:";
            // 
            // CellVolt0_11
            // 
            this.CellVolt0_11.Location = new System.Drawing.Point(106, 365);
            this.CellVolt0_11.Name = "CellVolt0_11";
            this.CellVolt0_11.ReadOnly = true;
            this.CellVolt0_11.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_11.TabIndex = 44;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 368);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 15);
            this.label15.TabIndex = 45;
            this.label15.Text = "CellVolt_12:";
            // 
            // CellVolt0_10
            // 
            this.CellVolt0_10.Location = new System.Drawing.Point(106, 334);
            this.CellVolt0_10.Name = "CellVolt0_10";
            this.CellVolt0_10.ReadOnly = true;
            this.CellVolt0_10.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_10.TabIndex = 41;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 337);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 15);
            this.label16.TabIndex = 43;
            this.label16.Text = "CellVolt_11:";
            // 
            // CellVolt0_9
            // 
            this.CellVolt0_9.Location = new System.Drawing.Point(106, 303);
            this.CellVolt0_9.Name = "CellVolt0_9";
            this.CellVolt0_9.ReadOnly = true;
            this.CellVolt0_9.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_9.TabIndex = 40;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 306);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 15);
            this.label17.TabIndex = 42;
            this.label17.Text = "CellVolt_10:";
            // 
            // CellVolt0_8
            // 
            this.CellVolt0_8.Location = new System.Drawing.Point(106, 272);
            this.CellVolt0_8.Name = "CellVolt0_8";
            this.CellVolt0_8.ReadOnly = true;
            this.CellVolt0_8.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_8.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 275);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 15);
            this.label18.TabIndex = 39;
            this.label18.Text = "CellVolt_9:";
            // 
            // CellVolt0_7
            // 
            this.CellVolt0_7.Location = new System.Drawing.Point(106, 240);
            this.CellVolt0_7.Name = "CellVolt0_7";
            this.CellVolt0_7.ReadOnly = true;
            this.CellVolt0_7.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_7.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 243);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 15);
            this.label7.TabIndex = 37;
            this.label7.Text = "CellVolt_8:";
            // 
            // CellVolt0_6
            // 
            this.CellVolt0_6.Location = new System.Drawing.Point(106, 209);
            this.CellVolt0_6.Name = "CellVolt0_6";
            this.CellVolt0_6.ReadOnly = true;
            this.CellVolt0_6.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_6.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 212);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 15);
            this.label8.TabIndex = 35;
            this.label8.Text = "CellVolt_7:";
            // 
            // CellVolt0_5
            // 
            this.CellVolt0_5.Location = new System.Drawing.Point(106, 178);
            this.CellVolt0_5.Name = "CellVolt0_5";
            this.CellVolt0_5.ReadOnly = true;
            this.CellVolt0_5.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_5.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 181);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 15);
            this.label9.TabIndex = 34;
            this.label9.Text = "CellVolt_6:";
            // 
            // CellVolt0_4
            // 
            this.CellVolt0_4.Location = new System.Drawing.Point(106, 147);
            this.CellVolt0_4.Name = "CellVolt0_4";
            this.CellVolt0_4.ReadOnly = true;
            this.CellVolt0_4.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_4.TabIndex = 30;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 150);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 15);
            this.label10.TabIndex = 31;
            this.label10.Text = "CellVolt_5:";
            // 
            // CellVolt0_3
            // 
            this.CellVolt0_3.Location = new System.Drawing.Point(106, 115);
            this.CellVolt0_3.Name = "CellVolt0_3";
            this.CellVolt0_3.ReadOnly = true;
            this.CellVolt0_3.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_3.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 118);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 15);
            this.label6.TabIndex = 29;
            this.label6.Text = "CellVolt_4:";
            // 
            // CellVolt0_2
            // 
            this.CellVolt0_2.Location = new System.Drawing.Point(106, 84);
            this.CellVolt0_2.Name = "CellVolt0_2";
            this.CellVolt0_2.ReadOnly = true;
            this.CellVolt0_2.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_2.TabIndex = 26;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 87);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "CellVolt_3:";
            // 
            // CellVolt0_1
            // 
            this.CellVolt0_1.Location = new System.Drawing.Point(106, 53);
            this.CellVolt0_1.Name = "CellVolt0_1";
            this.CellVolt0_1.ReadOnly = true;
            this.CellVolt0_1.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_1.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 56);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 15);
            this.label4.TabIndex = 26;
            this.label4.Text = "CellVolt_2:";
            // 
            // CellVolt0_0
            // 
            this.CellVolt0_0.Location = new System.Drawing.Point(106, 22);
            this.CellVolt0_0.Name = "CellVolt0_0";
            this.CellVolt0_0.ReadOnly = true;
            this.CellVolt0_0.Size = new System.Drawing.Size(87, 25);
            this.CellVolt0_0.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "CellVolt_1:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Ctrl_Cur_Board0);
            this.groupBox3.Controls.Add(this.label293);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.Charge_MOS_state0);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.DisCharge_MOS_state0);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Location = new System.Drawing.Point(512, 514);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 156);
            this.groupBox3.TabIndex = 106;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MOS State";
            // 
            // Ctrl_Cur_Board0
            // 
            this.Ctrl_Cur_Board0.Enabled = false;
            this.Ctrl_Cur_Board0.Location = new System.Drawing.Point(174, 122);
            this.Ctrl_Cur_Board0.Name = "Ctrl_Cur_Board0";
            this.Ctrl_Cur_Board0.Size = new System.Drawing.Size(55, 24);
            this.Ctrl_Cur_Board0.TabIndex = 116;
            this.Ctrl_Cur_Board0.UseVisualStyleBackColor = true;
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(48, 127);
            this.label293.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(127, 15);
            this.label293.TabIndex = 117;
            this.label293.Text = "Ctrl_Cur_Board:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(140, 26);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(39, 15);
            this.label52.TabIndex = 115;
            this.label52.Text = "OFF:";
            // 
            // Charge_MOS_state0
            // 
            this.Charge_MOS_state0.Enabled = false;
            this.Charge_MOS_state0.Location = new System.Drawing.Point(174, 92);
            this.Charge_MOS_state0.Name = "Charge_MOS_state0";
            this.Charge_MOS_state0.Size = new System.Drawing.Size(55, 24);
            this.Charge_MOS_state0.TabIndex = 103;
            this.Charge_MOS_state0.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gray;
            this.button4.Location = new System.Drawing.Point(188, 22);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(37, 23);
            this.button4.TabIndex = 114;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(52, 26);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(31, 15);
            this.label53.TabIndex = 113;
            this.label53.Text = "ON:";
            // 
            // DisCharge_MOS_state0
            // 
            this.DisCharge_MOS_state0.Enabled = false;
            this.DisCharge_MOS_state0.Location = new System.Drawing.Point(174, 62);
            this.DisCharge_MOS_state0.Name = "DisCharge_MOS_state0";
            this.DisCharge_MOS_state0.Size = new System.Drawing.Size(55, 24);
            this.DisCharge_MOS_state0.TabIndex = 101;
            this.DisCharge_MOS_state0.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Green;
            this.button5.Location = new System.Drawing.Point(84, 22);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(35, 23);
            this.button5.TabIndex = 112;
            this.button5.UseVisualStyleBackColor = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(48, 97);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 15);
            this.label47.TabIndex = 104;
            this.label47.Text = "Charge_MOS:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(48, 66);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(119, 15);
            this.label48.TabIndex = 102;
            this.label48.Text = "DisCharge_MOS:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label432);
            this.groupBox2.Controls.Add(this.label431);
            this.groupBox2.Controls.Add(this.ChgMosErr0);
            this.groupBox2.Controls.Add(this.DisChgMosErr0);
            this.groupBox2.Controls.Add(this.In_comErr0);
            this.groupBox2.Controls.Add(this.label297);
            this.groupBox2.Controls.Add(this.Invalid_Temp0);
            this.groupBox2.Controls.Add(this.label273);
            this.groupBox2.Controls.Add(this.Invalid_Cell0);
            this.groupBox2.Controls.Add(this.label274);
            this.groupBox2.Controls.Add(this.Reverse0);
            this.groupBox2.Controls.Add(this.label256);
            this.groupBox2.Controls.Add(this.TempDif0);
            this.groupBox2.Controls.Add(this.label257);
            this.groupBox2.Controls.Add(this.CellDif0);
            this.groupBox2.Controls.Add(this.label255);
            this.groupBox2.Controls.Add(this.CurHCG0);
            this.groupBox2.Controls.Add(this.label254);
            this.groupBox2.Controls.Add(this.CurHDG0);
            this.groupBox2.Controls.Add(this.label253);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.CellVoltH0);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.CurH0);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.Volt_L0);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.TempL0);
            this.groupBox2.Controls.Add(this.CellVoltL0);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.iShort0);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.TempH0);
            this.groupBox2.Controls.Add(this.Volt_H0);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.MOSTempH0);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Location = new System.Drawing.Point(512, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 383);
            this.groupBox2.TabIndex = 105;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Alarm message";
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Location = new System.Drawing.Point(157, 297);
            this.label432.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(63, 15);
            this.label432.TabIndex = 208;
            this.label432.Text = "ChgMOS:";
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Location = new System.Drawing.Point(157, 327);
            this.label431.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(87, 15);
            this.label431.TabIndex = 215;
            this.label431.Text = "DisChgMOS:";
            // 
            // ChgMosErr0
            // 
            this.ChgMosErr0.Enabled = false;
            this.ChgMosErr0.Location = new System.Drawing.Point(252, 292);
            this.ChgMosErr0.Name = "ChgMosErr0";
            this.ChgMosErr0.Size = new System.Drawing.Size(40, 24);
            this.ChgMosErr0.TabIndex = 207;
            this.ChgMosErr0.UseVisualStyleBackColor = true;
            // 
            // DisChgMosErr0
            // 
            this.DisChgMosErr0.Enabled = false;
            this.DisChgMosErr0.Location = new System.Drawing.Point(252, 322);
            this.DisChgMosErr0.Name = "DisChgMosErr0";
            this.DisChgMosErr0.Size = new System.Drawing.Size(40, 24);
            this.DisChgMosErr0.TabIndex = 214;
            this.DisChgMosErr0.UseVisualStyleBackColor = true;
            // 
            // In_comErr0
            // 
            this.In_comErr0.BackColor = System.Drawing.Color.Transparent;
            this.In_comErr0.Enabled = false;
            this.In_comErr0.Location = new System.Drawing.Point(107, 354);
            this.In_comErr0.Name = "In_comErr0";
            this.In_comErr0.Size = new System.Drawing.Size(40, 24);
            this.In_comErr0.TabIndex = 212;
            this.In_comErr0.UseVisualStyleBackColor = false;
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Location = new System.Drawing.Point(12, 359);
            this.label297.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(87, 15);
            this.label297.TabIndex = 213;
            this.label297.Text = "In_comErr:";
            // 
            // Invalid_Temp0
            // 
            this.Invalid_Temp0.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Temp0.Enabled = false;
            this.Invalid_Temp0.Location = new System.Drawing.Point(252, 263);
            this.Invalid_Temp0.Name = "Invalid_Temp0";
            this.Invalid_Temp0.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Temp0.TabIndex = 210;
            this.Invalid_Temp0.UseVisualStyleBackColor = false;
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.Location = new System.Drawing.Point(157, 268);
            this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(95, 15);
            this.label273.TabIndex = 211;
            this.label273.Text = "Invad_Temp:";
            // 
            // Invalid_Cell0
            // 
            this.Invalid_Cell0.BackColor = System.Drawing.Color.Transparent;
            this.Invalid_Cell0.Enabled = false;
            this.Invalid_Cell0.Location = new System.Drawing.Point(252, 232);
            this.Invalid_Cell0.Name = "Invalid_Cell0";
            this.Invalid_Cell0.Size = new System.Drawing.Size(40, 24);
            this.Invalid_Cell0.TabIndex = 208;
            this.Invalid_Cell0.UseVisualStyleBackColor = false;
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(157, 237);
            this.label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(95, 15);
            this.label274.TabIndex = 209;
            this.label274.Text = "Invad_Cell:";
            // 
            // Reverse0
            // 
            this.Reverse0.BackColor = System.Drawing.Color.Transparent;
            this.Reverse0.Enabled = false;
            this.Reverse0.Location = new System.Drawing.Point(252, 204);
            this.Reverse0.Name = "Reverse0";
            this.Reverse0.Size = new System.Drawing.Size(40, 24);
            this.Reverse0.TabIndex = 206;
            this.Reverse0.UseVisualStyleBackColor = false;
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(157, 209);
            this.label256.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(71, 15);
            this.label256.TabIndex = 207;
            this.label256.Text = "Reverse:";
            // 
            // TempDif0
            // 
            this.TempDif0.BackColor = System.Drawing.Color.Transparent;
            this.TempDif0.Enabled = false;
            this.TempDif0.Location = new System.Drawing.Point(252, 172);
            this.TempDif0.Name = "TempDif0";
            this.TempDif0.Size = new System.Drawing.Size(40, 24);
            this.TempDif0.TabIndex = 204;
            this.TempDif0.UseVisualStyleBackColor = false;
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(157, 177);
            this.label257.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(71, 15);
            this.label257.TabIndex = 205;
            this.label257.Text = "TempDif:";
            // 
            // CellDif0
            // 
            this.CellDif0.BackColor = System.Drawing.Color.Transparent;
            this.CellDif0.Enabled = false;
            this.CellDif0.Location = new System.Drawing.Point(252, 142);
            this.CellDif0.Name = "CellDif0";
            this.CellDif0.Size = new System.Drawing.Size(40, 24);
            this.CellDif0.TabIndex = 202;
            this.CellDif0.UseVisualStyleBackColor = false;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(157, 147);
            this.label255.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(71, 15);
            this.label255.TabIndex = 203;
            this.label255.Text = "CellDif:";
            // 
            // CurHCG0
            // 
            this.CurHCG0.BackColor = System.Drawing.Color.Transparent;
            this.CurHCG0.Enabled = false;
            this.CurHCG0.Location = new System.Drawing.Point(252, 112);
            this.CurHCG0.Name = "CurHCG0";
            this.CurHCG0.Size = new System.Drawing.Size(40, 24);
            this.CurHCG0.TabIndex = 200;
            this.CurHCG0.UseVisualStyleBackColor = false;
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(157, 117);
            this.label254.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(71, 15);
            this.label254.TabIndex = 201;
            this.label254.Text = "CurH_CG:";
            // 
            // CurHDG0
            // 
            this.CurHDG0.BackColor = System.Drawing.Color.Transparent;
            this.CurHDG0.Enabled = false;
            this.CurHDG0.Location = new System.Drawing.Point(252, 78);
            this.CurHDG0.Name = "CurHDG0";
            this.CurHDG0.Size = new System.Drawing.Size(40, 24);
            this.CurHDG0.TabIndex = 112;
            this.CurHDG0.UseVisualStyleBackColor = false;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(157, 83);
            this.label253.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(71, 15);
            this.label253.TabIndex = 113;
            this.label253.Text = "CurH_DG:";
            this.label253.Click += new System.EventHandler(this.label253_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(198, 33);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(55, 15);
            this.label51.TabIndex = 111;
            this.label51.Text = "Alarm:";
            // 
            // CellVoltH0
            // 
            this.CellVoltH0.BackColor = System.Drawing.Color.Transparent;
            this.CellVoltH0.Enabled = false;
            this.CellVoltH0.Location = new System.Drawing.Point(107, 78);
            this.CellVoltH0.Name = "CellVoltH0";
            this.CellVoltH0.Size = new System.Drawing.Size(40, 24);
            this.CellVoltH0.TabIndex = 26;
            this.CellVoltH0.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Red;
            this.button3.Location = new System.Drawing.Point(252, 29);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(24, 23);
            this.button3.TabIndex = 110;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 83);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 15);
            this.label38.TabIndex = 84;
            this.label38.Text = "CellVolt_H:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 147);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(63, 15);
            this.label41.TabIndex = 88;
            this.label41.Text = "Volt_H:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(96, 33);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 15);
            this.label22.TabIndex = 109;
            this.label22.Text = "Warning:";
            // 
            // CurH0
            // 
            this.CurH0.Enabled = false;
            this.CurH0.Location = new System.Drawing.Point(107, 262);
            this.CurH0.Name = "CurH0";
            this.CurH0.Size = new System.Drawing.Size(40, 24);
            this.CurH0.TabIndex = 95;
            this.CurH0.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 267);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(47, 15);
            this.label43.TabIndex = 96;
            this.label43.Text = "CurH:";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Yellow;
            this.button2.Location = new System.Drawing.Point(166, 29);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 23);
            this.button2.TabIndex = 108;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 237);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 15);
            this.label44.TabIndex = 94;
            this.label44.Text = "TempL:";
            // 
            // Volt_L0
            // 
            this.Volt_L0.Enabled = false;
            this.Volt_L0.Location = new System.Drawing.Point(107, 172);
            this.Volt_L0.Name = "Volt_L0";
            this.Volt_L0.Size = new System.Drawing.Size(40, 24);
            this.Volt_L0.TabIndex = 89;
            this.Volt_L0.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 33);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 15);
            this.label11.TabIndex = 107;
            this.label11.Text = "Normal:";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // TempL0
            // 
            this.TempL0.Enabled = false;
            this.TempL0.Location = new System.Drawing.Point(107, 232);
            this.TempL0.Name = "TempL0";
            this.TempL0.Size = new System.Drawing.Size(40, 24);
            this.TempL0.TabIndex = 93;
            this.TempL0.UseVisualStyleBackColor = true;
            // 
            // CellVoltL0
            // 
            this.CellVoltL0.Enabled = false;
            this.CellVoltL0.Location = new System.Drawing.Point(107, 112);
            this.CellVoltL0.Name = "CellVoltL0";
            this.CellVoltL0.Size = new System.Drawing.Size(40, 24);
            this.CellVoltL0.TabIndex = 85;
            this.CellVoltL0.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Green;
            this.button1.Location = new System.Drawing.Point(67, 29);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 23);
            this.button1.TabIndex = 101;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // iShort0
            // 
            this.iShort0.Enabled = false;
            this.iShort0.Location = new System.Drawing.Point(107, 292);
            this.iShort0.Name = "iShort0";
            this.iShort0.Size = new System.Drawing.Size(40, 24);
            this.iShort0.TabIndex = 97;
            this.iShort0.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 328);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(79, 15);
            this.label46.TabIndex = 100;
            this.label46.Text = "MOSTempH:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 207);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 15);
            this.label45.TabIndex = 92;
            this.label45.Text = "TempH:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 117);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(95, 15);
            this.label39.TabIndex = 86;
            this.label39.Text = "CellVolt_L:";
            // 
            // TempH0
            // 
            this.TempH0.Enabled = false;
            this.TempH0.Location = new System.Drawing.Point(107, 202);
            this.TempH0.Name = "TempH0";
            this.TempH0.Size = new System.Drawing.Size(40, 24);
            this.TempH0.TabIndex = 91;
            this.TempH0.UseVisualStyleBackColor = true;
            // 
            // Volt_H0
            // 
            this.Volt_H0.Enabled = false;
            this.Volt_H0.Location = new System.Drawing.Point(107, 142);
            this.Volt_H0.Name = "Volt_H0";
            this.Volt_H0.Size = new System.Drawing.Size(40, 24);
            this.Volt_H0.TabIndex = 87;
            this.Volt_H0.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 297);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(63, 15);
            this.label42.TabIndex = 98;
            this.label42.Text = "iShort:";
            // 
            // MOSTempH0
            // 
            this.MOSTempH0.Enabled = false;
            this.MOSTempH0.Location = new System.Drawing.Point(107, 323);
            this.MOSTempH0.Name = "MOSTempH0";
            this.MOSTempH0.Size = new System.Drawing.Size(40, 24);
            this.MOSTempH0.TabIndex = 99;
            this.MOSTempH0.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 177);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(63, 15);
            this.label40.TabIndex = 90;
            this.label40.Text = "Volt_L:";
            // 
            // Module_2
            // 
            this.Module_2.Controls.Add(this.groupBox4);
            this.Module_2.Location = new System.Drawing.Point(4, 25);
            this.Module_2.Name = "Module_2";
            this.Module_2.Padding = new System.Windows.Forms.Padding(3);
            this.Module_2.Size = new System.Drawing.Size(883, 701);
            this.Module_2.TabIndex = 1;
            this.Module_2.Text = "Module_2 message";
            this.Module_2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Data_Auto_Sav1);
            this.groupBox4.Controls.Add(this.groupBox22);
            this.groupBox4.Controls.Add(this.VoltTemp_Sflag2);
            this.groupBox4.Controls.Add(this.com_state1);
            this.groupBox4.Controls.Add(this.groupBox18);
            this.groupBox4.Controls.Add(this.groupBox14);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Location = new System.Drawing.Point(29, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(839, 676);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Module_2 message";
            // 
            // Data_Auto_Sav1
            // 
            this.Data_Auto_Sav1.AutoSize = true;
            this.Data_Auto_Sav1.Location = new System.Drawing.Point(678, 24);
            this.Data_Auto_Sav1.Name = "Data_Auto_Sav1";
            this.Data_Auto_Sav1.Size = new System.Drawing.Size(133, 19);
            this.Data_Auto_Sav1.TabIndex = 202;
            this.Data_Auto_Sav1.Text = "Data_Auto_Sav";
            this.Data_Auto_Sav1.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.Balancing_State1);
            this.groupBox22.Location = new System.Drawing.Point(685, 424);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(148, 73);
            this.groupBox22.TabIndex = 201;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Balancing_State";
            // 
            // Balancing_State1
            // 
            this.Balancing_State1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Balancing_State1.Location = new System.Drawing.Point(28, 28);
            this.Balancing_State1.Name = "Balancing_State1";
            this.Balancing_State1.ReadOnly = true;
            this.Balancing_State1.Size = new System.Drawing.Size(91, 25);
            this.Balancing_State1.TabIndex = 108;
            // 
            // VoltTemp_Sflag2
            // 
            this.VoltTemp_Sflag2.AutoSize = true;
            this.VoltTemp_Sflag2.Location = new System.Drawing.Point(511, 24);
            this.VoltTemp_Sflag2.Name = "VoltTemp_Sflag2";
            this.VoltTemp_Sflag2.Size = new System.Drawing.Size(149, 19);
            this.VoltTemp_Sflag2.TabIndex = 200;
            this.VoltTemp_Sflag2.Text = "VoltTemp_Sflag2";
            this.VoltTemp_Sflag2.UseVisualStyleBackColor = true;
            // 
            // com_state1
            // 
            this.com_state1.AutoSize = true;
            this.com_state1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_state1.ForeColor = System.Drawing.Color.Red;
            this.com_state1.Location = new System.Drawing.Point(365, 21);
            this.com_state1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.com_state1.Name = "com_state1";
            this.com_state1.Size = new System.Drawing.Size(0, 15);
            this.com_state1.TabIndex = 196;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Char_Dischar_state1);
            this.groupBox18.Location = new System.Drawing.Point(512, 424);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(167, 73);
            this.groupBox18.TabIndex = 110;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Char/Dischar_State";
            // 
            // Char_Dischar_state1
            // 
            this.Char_Dischar_state1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Char_Dischar_state1.Location = new System.Drawing.Point(28, 28);
            this.Char_Dischar_state1.Name = "Char_Dischar_state1";
            this.Char_Dischar_state1.ReadOnly = true;
            this.Char_Dischar_state1.Size = new System.Drawing.Size(106, 25);
            this.Char_Dischar_state1.TabIndex = 108;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.iACCChargKWH1);
            this.groupBox14.Controls.Add(this.Temp1_3);
            this.groupBox14.Controls.Add(this.label290);
            this.groupBox14.Controls.Add(this.label286);
            this.groupBox14.Controls.Add(this.CellVolt1_15);
            this.groupBox14.Controls.Add(this.label282);
            this.groupBox14.Controls.Add(this.Cycle1);
            this.groupBox14.Controls.Add(this.label250);
            this.groupBox14.Controls.Add(this.BoardTemp1);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Controls.Add(this.MOSTemp1);
            this.groupBox14.Controls.Add(this.label71);
            this.groupBox14.Controls.Add(this.MaxCharge_Cur1);
            this.groupBox14.Controls.Add(this.label72);
            this.groupBox14.Controls.Add(this.MaxDisCharge_Cur1);
            this.groupBox14.Controls.Add(this.label73);
            this.groupBox14.Controls.Add(this.SOH1);
            this.groupBox14.Controls.Add(this.label74);
            this.groupBox14.Controls.Add(this.SOC1);
            this.groupBox14.Controls.Add(this.label75);
            this.groupBox14.Controls.Add(this.MinTempNo1);
            this.groupBox14.Controls.Add(this.label76);
            this.groupBox14.Controls.Add(this.MinCellNo1);
            this.groupBox14.Controls.Add(this.MinTemp1);
            this.groupBox14.Controls.Add(this.label77);
            this.groupBox14.Controls.Add(this.label78);
            this.groupBox14.Controls.Add(this.MinCellVolt1);
            this.groupBox14.Controls.Add(this.MaxTempNo1);
            this.groupBox14.Controls.Add(this.label79);
            this.groupBox14.Controls.Add(this.label80);
            this.groupBox14.Controls.Add(this.MaxCellNo1);
            this.groupBox14.Controls.Add(this.MaxTemp1);
            this.groupBox14.Controls.Add(this.label81);
            this.groupBox14.Controls.Add(this.label82);
            this.groupBox14.Controls.Add(this.MaxCellVolt1);
            this.groupBox14.Controls.Add(this.label83);
            this.groupBox14.Controls.Add(this.AveCellVolt1);
            this.groupBox14.Controls.Add(this.label84);
            this.groupBox14.Controls.Add(this.Cur1);
            this.groupBox14.Controls.Add(this.label85);
            this.groupBox14.Controls.Add(this.Volt1);
            this.groupBox14.Controls.Add(this.label86);
            this.groupBox14.Controls.Add(this.Temp1_2);
            this.groupBox14.Controls.Add(this.label87);
            this.groupBox14.Controls.Add(this.Temp1_1);
            this.groupBox14.Controls.Add(this.label88);
        }
    }
}
