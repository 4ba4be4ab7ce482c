namespace BrireLio
{
    partial class UartBoot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.Com_Led = new System.Windows.Forms.Button();
            this.OpenCom = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ComNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ComBaudrate = new System.Windows.Forms.ComboBox();
            this.openfile = new System.Windows.Forms.Button();
            this.loaderBar = new System.Windows.Forms.ProgressBar();
            this.loader_notes = new System.Windows.Forms.TextBox();
            this.Down_Load = new System.Windows.Forms.Button();
            this.filetypeBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.count = new System.Windows.Forms.Label();
            this.timer1S = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // Com_Led
            // 
            this.Com_Led.BackColor = System.Drawing.Color.LimeGreen;
            this.Com_Led.FlatAppearance.BorderSize = 0;
            this.Com_Led.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Com_Led.Location = new System.Drawing.Point(301, 47);
            this.Com_Led.Name = "Com_Led";
            this.Com_Led.Size = new System.Drawing.Size(20, 22);
            this.Com_Led.TabIndex = 31;
            this.Com_Led.UseVisualStyleBackColor = false;
            // 
            // OpenCom
            // 
            this.OpenCom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpenCom.Location = new System.Drawing.Point(353, 40);
            this.OpenCom.Name = "OpenCom";
            this.OpenCom.Size = new System.Drawing.Size(103, 37);
            this.OpenCom.TabIndex = 30;
            this.OpenCom.Text = "Open Com";
            this.OpenCom.UseVisualStyleBackColor = true;
            this.OpenCom.Click += new System.EventHandler(this.OpenCom_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 17);
            this.label2.TabIndex = 29;
            this.label2.Text = "Com_No：";
            // 
            // ComNo
            // 
            this.ComNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ComNo.FormattingEnabled = true;
            this.ComNo.Location = new System.Drawing.Point(181, 27);
            this.ComNo.Margin = new System.Windows.Forms.Padding(4);
            this.ComNo.Name = "ComNo";
            this.ComNo.Size = new System.Drawing.Size(80, 23);
            this.ComNo.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 17);
            this.label1.TabIndex = 33;
            this.label1.Text = "Com_BaudRate:";
            // 
            // ComBaudrate
            // 
            this.ComBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComBaudrate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ComBaudrate.FormattingEnabled = true;
            this.ComBaudrate.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.ComBaudrate.Location = new System.Drawing.Point(181, 65);
            this.ComBaudrate.Margin = new System.Windows.Forms.Padding(4);
            this.ComBaudrate.Name = "ComBaudrate";
            this.ComBaudrate.Size = new System.Drawing.Size(80, 23);
            this.ComBaudrate.TabIndex = 32;
            // 
            // openfile
            // 
            this.openfile.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openfile.Location = new System.Drawing.Point(94, 131);
            this.openfile.Name = "openfile";
            this.openfile.Size = new System.Drawing.Size(132, 32);
            this.openfile.TabIndex = 34;
            this.openfile.Text = "Open File";
            this.openfile.UseVisualStyleBackColor = true;
            this.openfile.Click += new System.EventHandler(this.Openfile_Click);
            // 
            // loaderBar
            // 
            this.loaderBar.Location = new System.Drawing.Point(18, 324);
            this.loaderBar.Name = "loaderBar";
            this.loaderBar.Size = new System.Drawing.Size(589, 38);
            this.loaderBar.TabIndex = 35;
            // 
            // loader_notes
            // 
            this.loader_notes.Location = new System.Drawing.Point(351, 27);
            this.loader_notes.Margin = new System.Windows.Forms.Padding(4);
            this.loader_notes.Multiline = true;
            this.loader_notes.Name = "loader_notes";
            this.loader_notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.loader_notes.Size = new System.Drawing.Size(281, 279);
            this.loader_notes.TabIndex = 69;
            // 
            // Down_Load
            // 
            this.Down_Load.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Down_Load.Location = new System.Drawing.Point(94, 193);
            this.Down_Load.Name = "Down_Load";
            this.Down_Load.Size = new System.Drawing.Size(132, 32);
            this.Down_Load.TabIndex = 70;
            this.Down_Load.Text = "DownLoad";
            this.Down_Load.UseVisualStyleBackColor = true;
            this.Down_Load.Click += new System.EventHandler(this.Down_Load_Click);
            // 
            // filetypeBox
            // 
            this.filetypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filetypeBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filetypeBox.FormattingEnabled = true;
            this.filetypeBox.Items.AddRange(new object[] {
            "DKX48100",
            "48100_Param",
            "48100_CalCell_Param",
            "48100_CalCur_Param"});
            this.filetypeBox.Location = new System.Drawing.Point(146, 69);
            this.filetypeBox.Margin = new System.Windows.Forms.Padding(4);
            this.filetypeBox.Name = "filetypeBox";
            this.filetypeBox.Size = new System.Drawing.Size(106, 23);
            this.filetypeBox.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(59, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 72;
            this.label3.Text = "File type:";
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ComBaudrate);
            this.groupBox1.Controls.Add(this.Com_Led);
            this.groupBox1.Controls.Add(this.OpenCom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ComNo);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(141, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 121);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setting";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.count);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.filetypeBox);
            this.groupBox2.Controls.Add(this.Down_Load);
            this.groupBox2.Controls.Add(this.loader_notes);
            this.groupBox2.Controls.Add(this.loaderBar);
            this.groupBox2.Controls.Add(this.openfile);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(43, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(681, 383);
            this.groupBox2.TabIndex = 74;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Process";
            // 
            // count
            // 
            this.count.AutoSize = true;
            this.count.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.count.Location = new System.Drawing.Point(613, 334);
            this.count.Name = "count";
            this.count.Size = new System.Drawing.Size(18, 17);
            this.count.TabIndex = 74;
            this.count.Text = "S";
            // 
            // timer1S
            // 
            this.timer1S.Interval = 1000;
            this.timer1S.Tick += new System.EventHandler(this.Timer1S_Tick);
            // 
            // UartBoot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 605);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "UartBoot";
            this.Text = "UartBoot";
            this.Load += new System.EventHandler(this.UartBoot_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button Com_Led;
        private System.Windows.Forms.Button OpenCom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ComBaudrate;
        private System.Windows.Forms.Button openfile;
        private System.Windows.Forms.ProgressBar loaderBar;
        private System.Windows.Forms.TextBox loader_notes;
        private System.Windows.Forms.Button Down_Load;
        private System.Windows.Forms.ComboBox filetypeBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label count;
        private System.Windows.Forms.Timer timer1S;
    }
}
