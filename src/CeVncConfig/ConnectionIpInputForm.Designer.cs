namespace CeVncConfig
{
    partial class ConnectionIpInputForm
    {
        private System.Windows.Forms.RadioButton radioButton_Allow;
        private System.Windows.Forms.RadioButton radioButton_Deny;
        private System.Windows.Forms.RadioButton radioButton_Query;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.TextBox textBox_HostIp;
        private System.Windows.Forms.Label label1;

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
            this.radioButton_Allow = new System.Windows.Forms.RadioButton();
            this.radioButton_Deny = new System.Windows.Forms.RadioButton();
            this.radioButton_Query = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.textBox_HostIp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioButton_Allow
            // 
            this.radioButton_Allow.Location = new System.Drawing.Point(17, 12);
            this.radioButton_Allow.Name = "radioButton_Allow";
            this.radioButton_Allow.Size = new System.Drawing.Size(78, 20);
            this.radioButton_Allow.TabIndex = 0;
            this.radioButton_Allow.Text = "Allow";
            // 
            // radioButton_Deny
            // 
            this.radioButton_Deny.Location = new System.Drawing.Point(17, 38);
            this.radioButton_Deny.Name = "radioButton_Deny";
            this.radioButton_Deny.Size = new System.Drawing.Size(78, 20);
            this.radioButton_Deny.TabIndex = 1;
            this.radioButton_Deny.Text = "Deny";
            // 
            // radioButton_Query
            // 
            this.radioButton_Query.Location = new System.Drawing.Point(17, 64);
            this.radioButton_Query.Name = "radioButton_Query";
            this.radioButton_Query.Size = new System.Drawing.Size(78, 20);
            this.radioButton_Query.TabIndex = 2;
            this.radioButton_Query.Text = "Query";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(81, 73);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(117, 43);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(239, 73);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(117, 43);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "Close";
            // 
            // textBox_HostIp
            // 
            this.textBox_HostIp.Location = new System.Drawing.Point(81, 12);
            this.textBox_HostIp.Name = "textBox_HostIp";
            this.textBox_HostIp.Size = new System.Drawing.Size(285, 23);
            this.textBox_HostIp.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(114, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 20);
            this.label1.Text = "e.g 192.168.1.50/255.255.255.255";
            // 
            // ConnectionIpInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(386, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_HostIp);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.radioButton_Query);
            this.Controls.Add(this.radioButton_Deny);
            this.Controls.Add(this.radioButton_Allow);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionIpInputForm";
            this.Text = "Specify Host IP Address Pattern";
            this.Load += new System.EventHandler(this.ConnectionIpInputForm_Load);
            this.ResumeLayout(false);
        }
    }
}
