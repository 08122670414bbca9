namespace CALNEFEN.LaunchPad
{
    partial class EULA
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.cmdIAgree = new System.Windows.Forms.Button();
            this.cmdIDisagree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(531, 414);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // cmdIAgree
            // 
            this.cmdIAgree.Location = new System.Drawing.Point(164, 426);
            this.cmdIAgree.Name = "cmdIAgree";
            this.cmdIAgree.Size = new System.Drawing.Size(93, 25);
            this.cmdIAgree.TabIndex = 1;
            this.cmdIAgree.Text = "I Agree";
            this.cmdIAgree.UseVisualStyleBackColor = true;
            this.cmdIAgree.Click += new System.EventHandler(this.cmdIAgree_Click);
            // 
            // cmdIDisagree
            // 
            this.cmdIDisagree.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIDisagree.Location = new System.Drawing.Point(274, 426);
            this.cmdIDisagree.Name = "cmdIDisagree";
            this.cmdIDisagree.Size = new System.Drawing.Size(93, 25);
            this.cmdIDisagree.TabIndex = 2;
            this.cmdIDisagree.Text = "I Disagree";
            this.cmdIDisagree.UseVisualStyleBackColor = true;
            this.cmdIDisagree.Click += new System.EventHandler(this.cmdIDisagree_Click);
            // 
            // EULA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIDisagree;
            this.ClientSize = new System.Drawing.Size(531, 463);
            this.ControlBox = false;
            this.Controls.Add(this.cmdIDisagree);
            this.Controls.Add(this.cmdIAgree);
            this.Controls.Add(this.richTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EULA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EULA";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button cmdIAgree;
        private System.Windows.Forms.Button cmdIDisagree;
    }
}
