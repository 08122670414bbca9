/*
 * Shows a dialog listing the server calls that are still waiting, refreshed once a second while
 * the form is visible. Each tick reads the failover state from ConnectionManager and the tracked
 * calls from CallTrack, and closes the form once no call needs the wait display. Cancel asks for
 * confirmation and then exits the whole application.
 */
namespace CALNEFEN.Shared.WCFTools
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;

    public class CallWaiting : Form
    {
        private IContainer components = null;
        private Label label1;
        private Button cmdCancel;
        private TextBox txtStatus;
        private Timer tmrUpdateStatus;
         

        /// <summary>
        /// The components container owns the status timer, because the timer was created with it,
        /// so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing){
    		if(disposing && (components != null))
    			components.Dispose();

    		base.Dispose(disposing);
    	}

    	private void InitializeComponent()
    	{
    		this.components = new System.ComponentModel.Container();
    		this.label1 = new System.Windows.Forms.Label();
    		this.cmdCancel = new System.Windows.Forms.Button();
    		this.txtStatus = new System.Windows.Forms.TextBox();
    		this.tmrUpdateStatus = new System.Windows.Forms.Timer(this.components);
    		this.SuspendLayout();
    		// 
    		// label1
    		// 
    		this.label1.AutoSize = true;
    		this.label1.Location = new System.Drawing.Point(12, 9);
    		this.label1.Name = "label1";
    		this.label1.Size = new System.Drawing.Size(214, 13);
    		this.label1.TabIndex = 0;
    		this.label1.Text = "Please wait, a call to the server is pending...";
    		// 
    		// cmdCancel
    		// 
    		this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    		this.cmdCancel.Location = new System.Drawing.Point(517, 305);
    		this.cmdCancel.Name = "cmdCancel";
    		this.cmdCancel.Size = new System.Drawing.Size(75, 23);
    		this.cmdCancel.TabIndex = 1;
    		this.cmdCancel.Text = "Cancel";
    		this.cmdCancel.UseVisualStyleBackColor = true;
    		this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
    		// 
    		// txtStatus
    		// 
    		this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
    					| System.Windows.Forms.AnchorStyles.Left) 
    					| System.Windows.Forms.AnchorStyles.Right)));
    		this.txtStatus.Location = new System.Drawing.Point(12, 25);
    		this.txtStatus.Multiline = true;
    		this.txtStatus.Name = "txtStatus";
    		this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
    		this.txtStatus.Size = new System.Drawing.Size(580, 274);
    		this.txtStatus.TabIndex = 2;
    		this.txtStatus.WordWrap = false;
    		// 
    		// tmrUpdateStatus
    		// 
    		this.tmrUpdateStatus.Interval = 1000;
    		this.tmrUpdateStatus.Tick += new System.EventHandler(this.tmrUpdateStatus_Tick);
    		// 
    		// CallWaiting
    		// 
    		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    		this.ClientSize = new System.Drawing.Size(604, 340);
    		this.ControlBox = false;
    		this.Controls.Add(this.txtStatus);
    		this.Controls.Add(this.cmdCancel);
    		this.Controls.Add(this.label1);
    		this.Name = "CallWaiting";
    		this.Text = "Long Running Function";
    		this.VisibleChanged += new System.EventHandler(this.CallWaiting_VisibleChanged);
    		this.ResumeLayout(false);
    		this.PerformLayout();

    	}

        public CallWaiting()
        {
            InitializeComponent();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("This will close the entire application, do you wish to continue?", "Close application?", MessageBoxButtons.YesNo);
            // Only Yes exits; No leaves the dialog open and the pending call untouched.
            if (dr == DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// Rebuilds the full status text on every tick, with the failover line first when a
        /// failover is running, then one line per call that CallTrack says should be shown.
        /// </summary>
        private void tmrUpdateStatus_Tick(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            if (ConnectionManager.GetIsInFailover())
            {
                sb.AppendFormat("Connections are in failover state... Attempting connection to: {0}\r\n", ConnectionManager.GetCurrentTryServer());
                sb.AppendLine();
            }

            bool someShowing = false;
            foreach (CallInfo ci in CallTrack.GetTrackedCalls())
            {
                if (CallTrack.ShouldShowWaitUI(ci))
                {
                    someShowing = true;
                    string state = "";
                    // Failover wins over retries. A call with RetryCount 2 and MaxRetryCount 5
                    // shows "RETRY 2/5", and a call with no retries shows "PENDING".
                    if (ci.IsInFailover) state = "FAILOVER";
                    else if (ci.RetryCount > 0) state = string.Format("RETRY {0}/{1}", ci.RetryCount, ci.MaxRetryCount);
                    else state = "PENDING";

                    sb.AppendFormat("[{0}] {1} {2} {3} {4}\r\n", state, ci.Function, ci.Description, ci.StartOn.ToLongTimeString(), ci.ActiveURI);
                }
            }

            // The form closes itself once no shown call remains. Otherwise the text box is
            // assigned only when the text has changed, so it is not rewritten each second when
            // nothing has changed.
            if (!someShowing)
                this.Close();
            else
                if (txtStatus.Text != sb.ToString())
                    txtStatus.Text = sb.ToString();
        }

        private void CallWaiting_VisibleChanged(object sender, EventArgs e)
        {
            // The timer runs only while the form is visible, so hiding the form stops the refresh.
            tmrUpdateStatus.Enabled = this.Visible;
        }

    }
}
