namespace CALNEFEN.LaunchPad
{
    partial class Download
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.prgTotal = new System.Windows.Forms.ProgressBar();
            this.prgCurrent = new System.Windows.Forms.ProgressBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblTotalDownloadSize = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCurrentFileSize = new System.Windows.Forms.Label();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.grpRelInfo = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.grpInfo.SuspendLayout();
            this.grpRelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // prgTotal
            // 
            this.prgTotal.Location = new System.Drawing.Point(380, 69);
            this.prgTotal.MarqueeAnimationSpeed = 50;
            this.prgTotal.Name = "prgTotal";
            this.prgTotal.Size = new System.Drawing.Size(249, 15);
            this.prgTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgTotal.TabIndex = 0;
            this.prgTotal.Value = 50;
            // 
            // prgCurrent
            // 
            this.prgCurrent.Location = new System.Drawing.Point(47, 69);
            this.prgCurrent.MarqueeAnimationSpeed = 50;
            this.prgCurrent.Name = "prgCurrent";
            this.prgCurrent.Size = new System.Drawing.Size(249, 15);
            this.prgCurrent.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgCurrent.TabIndex = 1;
            this.prgCurrent.Value = 50;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(610, 346);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblTotalDownloadSize
            // 
            this.lblTotalDownloadSize.AutoSize = true;
            this.lblTotalDownloadSize.Location = new System.Drawing.Point(377, 53);
            this.lblTotalDownloadSize.Name = "lblTotalDownloadSize";
            this.lblTotalDownloadSize.Size = new System.Drawing.Size(128, 13);
            this.lblTotalDownloadSize.TabIndex = 3;
            this.lblTotalDownloadSize.Text = "999999 KB of 999999 KB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(44, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Current File";
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblSpeed);
            this.grpInfo.Controls.Add(this.label4);
            this.grpInfo.Controls.Add(this.lblCurrentFileSize);
            this.grpInfo.Controls.Add(this.lblTotalDownloadSize);
            this.grpInfo.Controls.Add(this.lblCurrentFile);
            this.grpInfo.Controls.Add(this.label3);
            this.grpInfo.Controls.Add(this.prgTotal);
            this.grpInfo.Controls.Add(this.prgCurrent);
            this.grpInfo.Location = new System.Drawing.Point(12, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(673, 96);
            this.grpInfo.TabIndex = 6;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Download In Progress";
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Location = new System.Drawing.Point(377, 36);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(49, 13);
            this.lblSpeed.TabIndex = 10;
            this.lblSpeed.Text = "1KB/sec";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(377, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Total Progress";
            // 
            // lblCurrentFileSize
            // 
            this.lblCurrentFileSize.AutoSize = true;
            this.lblCurrentFileSize.Location = new System.Drawing.Point(44, 53);
            this.lblCurrentFileSize.Name = "lblCurrentFileSize";
            this.lblCurrentFileSize.Size = new System.Drawing.Size(116, 13);
            this.lblCurrentFileSize.TabIndex = 8;
            this.lblCurrentFileSize.Text = "99999 KB of 99999 KB";
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.Location = new System.Drawing.Point(44, 37);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(259, 13);
            this.lblCurrentFile.TabIndex = 7;
            this.lblCurrentFile.Text = "Northwind Framework Utility Sporator";
            // 
            // grpRelInfo
            // 
            this.grpRelInfo.Controls.Add(this.richTextBox1);
            this.grpRelInfo.Location = new System.Drawing.Point(12, 114);
            this.grpRelInfo.Name = "grpRelInfo";
            this.grpRelInfo.Size = new System.Drawing.Size(673, 226);
            this.grpRelInfo.TabIndex = 7;
            this.grpRelInfo.TabStop = false;
            this.grpRelInfo.Text = "Release Info";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(661, 201);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 250;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // Download
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(701, 381);
            this.ControlBox = false;
            this.Controls.Add(this.grpRelInfo);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Download";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Downloading Update";
            this.Load += new System.EventHandler(this.Download_Load);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpRelInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar prgTotal;
        private System.Windows.Forms.ProgressBar prgCurrent;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblTotalDownloadSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCurrentFileSize;
        private System.Windows.Forms.Label lblCurrentFile;
        private System.Windows.Forms.GroupBox grpRelInfo;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Timer tmrUpdate;
    }
}
