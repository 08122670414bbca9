using System.ComponentModel;

namespace CALNEFEN.LaunchPad
{
  partial class Login
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.cmdLogin = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.txtLogin = new System.Windows.Forms.TextBox();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.chkRememberMe = new System.Windows.Forms.CheckBox();
      this.background = new System.Windows.Forms.PictureBox();
      this.cmdAdvanced = new System.Windows.Forms.LinkLabel();
      this.tableLayoutPanel1.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.background)).BeginInit();
      this.SuspendLayout();
      // 
      // cmdLogin
      // 
      this.cmdLogin.Location = new System.Drawing.Point(101, 100);
      this.cmdLogin.Name = "cmdLogin";
      this.cmdLogin.Size = new System.Drawing.Size(75, 23);
      this.cmdLogin.TabIndex = 7;
      this.cmdLogin.Text = "Login";
      this.cmdLogin.UseVisualStyleBackColor = true;
      this.cmdLogin.Click += new System.EventHandler(this.cmdLogin_Click);
      // 
      // cmdCancel
      // 
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdCancel.Location = new System.Drawing.Point(183, 100);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(75, 23);
      this.cmdCancel.TabIndex = 8;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // txtLogin
      // 
      this.txtLogin.Location = new System.Drawing.Point(101, 25);
      this.txtLogin.Name = "txtLogin";
      this.txtLogin.Size = new System.Drawing.Size(157, 20);
      this.txtLogin.TabIndex = 1;
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(101, 51);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(157, 20);
      this.txtPassword.TabIndex = 4;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(59, 28);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(36, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Login:";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(39, 54);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(56, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "Password:";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 209);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 153F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 153F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(515, 153);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.cmdAdvanced);
      this.panel1.Controls.Add(this.chkRememberMe);
      this.panel1.Controls.Add(this.cmdLogin);
      this.panel1.Controls.Add(this.cmdCancel);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.txtLogin);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.txtPassword);
      this.panel1.Location = new System.Drawing.Point(78, 3);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(358, 143);
      this.panel1.TabIndex = 0;
      // 
      // chkRememberMe
      // 
      this.chkRememberMe.AutoSize = true;
      this.chkRememberMe.Location = new System.Drawing.Point(101, 77);
      this.chkRememberMe.Name = "chkRememberMe";
      this.chkRememberMe.Size = new System.Drawing.Size(95, 17);
      this.chkRememberMe.TabIndex = 9;
      this.chkRememberMe.Text = "Remember Me";
      this.chkRememberMe.UseVisualStyleBackColor = true;
      // 
      // background
      // 
      this.background.Dock = System.Windows.Forms.DockStyle.Fill;
      this.background.Location = new System.Drawing.Point(0, 0);
      this.background.Name = "background";
      this.background.Size = new System.Drawing.Size(539, 374);
      this.background.TabIndex = 1;
      this.background.TabStop = false;
      this.background.Click += new System.EventHandler(this.background_Click);
      // 
      // cmdAdvanced
      // 
      this.cmdAdvanced.AutoSize = true;
      this.cmdAdvanced.Location = new System.Drawing.Point(161, 9);
      this.cmdAdvanced.Name = "cmdAdvanced";
      this.cmdAdvanced.Size = new System.Drawing.Size(97, 13);
      this.cmdAdvanced.TabIndex = 10;
      this.cmdAdvanced.TabStop = true;
      this.cmdAdvanced.Text = "Advanced Settings";
      this.cmdAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdAdvanced_LinkClicked);
      // 
      // Login
      // 
      this.AcceptButton = this.cmdLogin;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new System.Drawing.Size(539, 374);
      this.ControlBox = false;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.background);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MinimumSize = new System.Drawing.Size(424, 211);
      this.Name = "Login";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Login";
      this.Load += new System.EventHandler(this.Login_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.background)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button cmdLogin;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.TextBox txtLogin;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.PictureBox background;
    private System.Windows.Forms.CheckBox chkRememberMe;
    private System.Windows.Forms.LinkLabel cmdAdvanced;

  }
}
