namespace BrireLio
{
    partial class Param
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ParamList = new System.Windows.Forms.ListView();
            this.ParamName = new System.Windows.Forms.ColumnHeader();
            this.ParamValue = new System.Windows.Forms.ColumnHeader();
            this.timer1S = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ParamList
            // 
            this.ParamList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ParamName,
            this.ParamValue});
            this.ParamList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParamList.FullRowSelect = true;
            this.ParamList.GridLines = true;
            this.ParamList.Name = "ParamList";
            this.ParamList.View = System.Windows.Forms.View.Details;
            // 
            // ParamName
            // 
            this.ParamName.Text = "Name";
            this.ParamName.Width = 220;
            // 
            // ParamValue
            // 
            this.ParamValue.Text = "Value";
            this.ParamValue.Width = 200;
            // 
            // timer1S
            // 
            this.timer1S.Interval = 1000;
            this.timer1S.Tick += new System.EventHandler(this.timer1S_Tick);
            // 
            // Param
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 600);
            this.Controls.Add(this.ParamList);
            this.Name = "Param";
            this.Text = "Param";
            this.Load += new System.EventHandler(this.Param_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView ParamList;
        private System.Windows.Forms.ColumnHeader ParamName;
        private System.Windows.Forms.ColumnHeader ParamValue;
        private System.Windows.Forms.Timer timer1S;
    }
}
