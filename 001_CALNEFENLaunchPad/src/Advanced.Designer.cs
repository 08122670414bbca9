namespace CALNEFEN.LaunchPad
{
    partial class Advanced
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
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.lblProxyAuthType = new System.Windows.Forms.Label();
            this.cboProxyAuthType = new System.Windows.Forms.ComboBox();
            this.lblProxyAuthUser = new System.Windows.Forms.Label();
            this.txtProxyAuthUser = new System.Windows.Forms.TextBox();
            this.lblProxyAuthPassword = new System.Windows.Forms.Label();
            this.txtProxyAuthPassword = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProxyServer
            // 
            this.lblProxyServer.Location = new System.Drawing.Point(12, 18);
            this.lblProxyServer.Name = "lblProxyServer";
            this.lblProxyServer.Size = new System.Drawing.Size(92, 13);
            this.lblProxyServer.TabIndex = 0;
            this.lblProxyServer.Text = "Proxy server:";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(110, 15);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(250, 20);
            this.txtProxyServer.TabIndex = 1;
            // 
            // lblProxyAuthType
            // 
            this.lblProxyAuthType.Location = new System.Drawing.Point(12, 48);
            this.lblProxyAuthType.Name = "lblProxyAuthType";
            this.lblProxyAuthType.Size = new System.Drawing.Size(92, 13);
            this.lblProxyAuthType.TabIndex = 2;
            this.lblProxyAuthType.Text = "Authentication:";
            // 
            // cboProxyAuthType
            // 
            this.cboProxyAuthType.Location = new System.Drawing.Point(110, 45);
            this.cboProxyAuthType.Name = "cboProxyAuthType";
            this.cboProxyAuthType.Size = new System.Drawing.Size(250, 20);
            this.cboProxyAuthType.TabIndex = 3;
            this.cboProxyAuthType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProxyAuthType.Items.AddRange(new object[] {
            "None",
            "Basic",
            "Digest",
            "Ntlm",
            "Windows"});
            // 
            // lblProxyAuthUser
            // 
            this.lblProxyAuthUser.Location = new System.Drawing.Point(12, 78);
            this.lblProxyAuthUser.Name = "lblProxyAuthUser";
            this.lblProxyAuthUser.Size = new System.Drawing.Size(92, 13);
            this.lblProxyAuthUser.TabIndex = 4;
            this.lblProxyAuthUser.Text = "User:";
            // 
            // txtProxyAuthUser
            // 
            this.txtProxyAuthUser.Location = new System.Drawing.Point(110, 75);
            this.txtProxyAuthUser.Name = "txtProxyAuthUser";
            this.txtProxyAuthUser.Size = new System.Drawing.Size(250, 20);
            this.txtProxyAuthUser.TabIndex = 5;
            // 
            // lblProxyAuthPassword
            // 
            this.lblProxyAuthPassword.Location = new System.Drawing.Point(12, 108);
            this.lblProxyAuthPassword.Name = "lblProxyAuthPassword";
            this.lblProxyAuthPassword.Size = new System.Drawing.Size(92, 13);
            this.lblProxyAuthPassword.TabIndex = 6;
            this.lblProxyAuthPassword.Text = "Password:";
            // 
            // txtProxyAuthPassword
            // 
            this.txtProxyAuthPassword.Location = new System.Drawing.Point(110, 105);
            this.txtProxyAuthPassword.Name = "txtProxyAuthPassword";
            this.txtProxyAuthPassword.Size = new System.Drawing.Size(250, 20);
            this.txtProxyAuthPassword.TabIndex = 7;
            this.txtProxyAuthPassword.PasswordChar = '*';
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(204, 140);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(285, 140);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // Advanced
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 175);
            this.Controls.Add(this.lblProxyServer);
            this.Controls.Add(this.txtProxyServer);
            this.Controls.Add(this.lblProxyAuthType);
            this.Controls.Add(this.cboProxyAuthType);
            this.Controls.Add(this.lblProxyAuthUser);
            this.Controls.Add(this.txtProxyAuthUser);
            this.Controls.Add(this.lblProxyAuthPassword);
            this.Controls.Add(this.txtProxyAuthPassword);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Advanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Settings";
            this.Load += new System.EventHandler(this.Advanced_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label lblProxyAuthType;
        private System.Windows.Forms.ComboBox cboProxyAuthType;
        private System.Windows.Forms.Label lblProxyAuthUser;
        private System.Windows.Forms.TextBox txtProxyAuthUser;
        private System.Windows.Forms.Label lblProxyAuthPassword;
        private System.Windows.Forms.TextBox txtProxyAuthPassword;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
