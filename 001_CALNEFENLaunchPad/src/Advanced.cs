/*
 * Loads the proxy settings from AppSettings into the dialog when it opens. On OK it passes each
 * edited value to Login.ChangeSetting and closes with DialogResult.OK; Cancel closes without
 * saving anything. The password travels as Base64 of UTF-16 in both directions, and the
 * authentication type is kept as the combo box index.
 */
using System;
using System.Configuration;
using System.Text;
using System.Windows.Forms;

namespace CALNEFEN.LaunchPad
{
    /// <summary>
    /// Edits the proxy settings that the connections read from the exe's config.
    /// </summary>
    public partial class Advanced : Form
    {
        public Advanced()
        {
            InitializeComponent();
        }

        private void Advanced_Load(object sender, EventArgs e)
        {
            txtProxyServer.Text = Convert.ToString(ConfigurationSettings.AppSettings["ProxyServer"]);
            int authType;
            // A missing, non-numeric or out-of-range value falls back to index 1, which is Basic;
            // the valid range 0 to 4 is one per combo item. For example, a stored "9" shows Basic.
            if (!int.TryParse(ConfigurationSettings.AppSettings["ProxyAuthType"], out authType) || authType < 0 || authType > 4)
                authType = 1;
            cboProxyAuthType.SelectedIndex = authType;
            txtProxyAuthUser.Text = Convert.ToString(ConfigurationSettings.AppSettings["ProxyAuthUser"]);
            string password = ConfigurationSettings.AppSettings["ProxyAuthPassword"];
            // Stored as Base64 of UTF-16, as ConnectionBase decodes it.
            txtProxyAuthPassword.Text = string.IsNullOrEmpty(password) ? "" : Encoding.Unicode.GetString(Convert.FromBase64String(password));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Login.ChangeSetting("ProxyServer", txtProxyServer.Text.Trim());
            Login.ChangeSetting("ProxyAuthType", cboProxyAuthType.SelectedIndex.ToString());
            Login.ChangeSetting("ProxyAuthUser", txtProxyAuthUser.Text);
            // An empty box stores an empty string rather than the Base64 of nothing, which matches
            // the IsNullOrEmpty check on load.
            Login.ChangeSetting("ProxyAuthPassword", txtProxyAuthPassword.Text == "" ? "" : Convert.ToBase64String(Encoding.Unicode.GetBytes(txtProxyAuthPassword.Text)));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
