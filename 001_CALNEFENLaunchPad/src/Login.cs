/*
 * Runs the launcher's login flow. It signs the user in through the session service, asks the
 * deployment service which releases the user may use, downloads module files that are missing or
 * out of date, and then starts the release's launch files with the token and server addresses on
 * their command line. cmdLogin_Click drives the interactive path, and LoginBrokerageUser drives
 * the path given a token from outside. Both call ChooseRelease and then UpgradeReleases, which
 * ends in LaunchPrograms. The fields _token and _serverList carry login and release results to
 * these later steps, so ChooseRelease must run after a token is set and before LaunchPrograms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using CALNEFEN.Shared;
using Deployment = CALNEFEN.Shared.Deployment;
using Session = CALNEFEN.Shared.Session;

namespace CALNEFEN.LaunchPad
{
  public partial class Login : Form
  {
    /// <summary>
    /// Filled as a side effect of ChooseRelease and exposed through AvailableReleases; null until a
    /// release lookup has run.
    /// </summary>
    private Deployment.dsdAvailableReleases _availReleases = null;
    public Login()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Reads and writes the login text box directly, so a value set before the form loads is
    /// replaced by the remembered user name in Login_Load.
    /// </summary>
    public string UserID
    {
      get { return txtLogin.Text; }
      set { txtLogin.Text = value; }
    }

    /// <summary>
    /// Stays the empty string until a login succeeds; callers and cmdLogin_Click treat "" as "not
    /// logged in".
    /// </summary>
    public string Token
    {
      get { return _token; }
    }

    public bool ShowAdvancedOptions
    {
      get { return _showAdvancedOptions; }
    }

    public Deployment.dsdAvailableReleases AvailableReleases
    {
      get { return _availReleases; }
    }

    private bool _showAdvancedOptions = false;

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Adds the key when absent and otherwise overwrites it. RefreshSection is needed so later
    /// reads of AppSettings in this process see the saved value rather than the cached one.
    /// </summary>
    internal static void ChangeSetting(string Setting, string Val)
    {
      Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
      if (Array.IndexOf(config.AppSettings.Settings.AllKeys, Setting) < 0)
        config.AppSettings.Settings.Add(Setting, Val);
      else
        config.AppSettings.Settings[Setting].Value = Val;
      config.Save(ConfigurationSaveMode.Modified);
      ConfigurationManager.RefreshSection("appSettings");
    }

    private string _token = "";
    private List<String> _serverList = new List<String>();
    /// <summary>
    /// Steps run in a fixed order: log in, store or clear the remembered user name, choose a
    /// release, then upgrade and launch. A failed login or a null release returns early and leaves
    /// the form open for another try. A cancelled download closes the form with Cancel. The finally
    /// block restores the cursor on every exit path, including the early returns.
    /// </summary>
    private void cmdLogin_Click(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        Refresh();



        LoginUser();
        if (_token == "")
          return;

        // The name is written only after a token is obtained, so a failed login never changes the
        // remembered user.
        if (chkRememberMe.Checked)
          ChangeSetting("Username", txtLogin.Text);
        else
          ChangeSetting("Username", "");

        Deployment.dsdReleaseDetails RelDetails = ChooseRelease();
        if (RelDetails == null)
          return;

        if (!UpgradeReleases(RelDetails))
        {
          DialogResult = DialogResult.Cancel;
          Close();
          return;
        }

        DialogResult = DialogResult.OK;
        Close();
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Attempts to grant a new token based upon the idenity of the user from Brokerage.
    /// </summary>
    public string LoginBrokerageUser(string Token, string FilerCode, string Username)
    {
      try
      {
        // Any failure in this method is rethrown wrapped in one exception. When the upgrade is
        // cancelled, _token is cleared and "" is returned without an exception.
        Session.API api = new Session.API(true, Program.GetServerList());

        Cursor = Cursors.WaitCursor;
        Refresh();



          _token = api.LoginBrokerageUser(Token, FilerCode, Username);
          if (_token == "")
            throw new Exception("System was not able to create user token.");

          var loginProperties = api.GetLoginProperties(_token);
          if (loginProperties.ContainsKey("LoginImageLocation") && loginProperties["LoginImageLocation"] != "")
            ChangeSetting("LoginImageLocation", Convert.ToString(loginProperties["LoginImageLocation"]));
          // The remembered user name is always cleared on this path.
          ChangeSetting("Username", "");

          Deployment.dsdReleaseDetails RelDetails = ChooseRelease();
          if (RelDetails == null)
          {
            _token = "";
            throw new Exception("There are no releases assigned to this user.");
          }

          if (!UpgradeReleases(RelDetails))
            _token = "";
      }
      catch (Exception e)
      {
        throw new Exception("Failed to log Brokerage user in to ISF.", e);
      }
      finally
      {
        {
          Cursor = Cursors.Default;
        }
      }
      return _token;
    }

    /// <summary>
    /// The password is tried first as typed, then with the case of every letter swapped by
    /// FlipPassword. Only the second failure is reported. On failure the method returns without
    /// assigning _token, so the caller's empty-string check stops the flow.
    /// </summary>
    private void LoginUser()
    {
      Session.API api = new Session.API(true, Program.GetServerList());

      string passwd = FlipPassword();
      try
      {
        _token = api.Login(txtLogin.Text, txtPassword.Text);
      }    //First password attempt
      catch (Exception)
      {
        try
        {
          _token = api.Login(txtLogin.Text, passwd);    //Second password attempt
        }
        catch (Exception ex)
        {
          // Only the server's own refusal speaks of the credentials.
          MessageBox.Show(ex is System.ServiceModel.FaultException ? "Invalid username/password." : ex.Message);
          return;
        }
      }

      // The login image location returned by the server is saved only when it is non-empty, for
      // Login_Load to use on the next start.
      Dictionary<string, string> loginProperties = api.GetLoginProperties(_token);
      if (loginProperties.ContainsKey("LoginImageLocation") && loginProperties["LoginImageLocation"] != "")
        ChangeSetting("LoginImageLocation", Convert.ToString(loginProperties["LoginImageLocation"]));
    }

    /// <summary>
    /// Returns null after showing a message when the user has no releases, cancels the picker, no
    /// active row with ReleaseTypeID 7 exists, or the merged details list no modules.
    /// </summary>
    private Deployment.dsdReleaseDetails ChooseRelease()
    {
      Deployment.API api = new Deployment.API(true, Program.GetServerList());
      Deployment.dsdAvailableReleases availRelease = _availReleases = api.GetAvailableReleases(_token);

      SelectRelease dlg = new SelectRelease();
      int releaseCount = dlg.LoadReleases(availRelease);

      if (releaseCount == 0)
      {
        MessageBox.Show("This account does not have access to any software packages.");
        return null;
      }

      Deployment.dsdAvailableReleases.ReleaseRow rr = null;

      // With exactly one release the picker is not shown, and its SelectedRelease is taken as it
      // stands after LoadReleases.
      if (releaseCount > 1)
      {
        DialogResult result = dlg.ShowDialog(this);
        if (result == DialogResult.Cancel)
          return null;
      }

      rr = dlg.SelectedRelease;
      // Rows are sorted by ReleaseID descending, so rrList[0] is the highest-numbered active row
      // of type 7; only that row is used.
      Deployment.dsdAvailableReleases.ReleaseRow[] rrList = (Deployment.dsdAvailableReleases.ReleaseRow[])availRelease.Release.Select("ReleaseTypeID=7 AND IsActive=1", "ReleaseID DESC");
      if (rrList.Length == 0)
      {
        MessageBox.Show("There are no launchpad releases specified.");
        return null;
      }

      // Details of that type-7 release and of the chosen release are merged into one dataset, so
      // UpgradeReleases checks and downloads the modules of both.
      Deployment.dsdReleaseDetails RelDetails = new Deployment.dsdReleaseDetails();
      RelDetails.Merge(api.GetReleaseDetails(_token, rrList[0].ReleaseID));
      Deployment.dsdReleaseDetails rrDetails = api.GetReleaseDetails(_token, rr.ReleaseID);
      _serverList.Clear();
      // Each cluster server yields one base URL built from the first Release row's path and
      // version. For example, URI "srv1/", IISRootPath "/mod/" and version 2.1.5 give
      // "srv1/mod/2.1.5/".
      foreach (Deployment.dsdReleaseDetails.ClusterServerRow row in rrDetails.ClusterServer)
      {
        Deployment.dsdReleaseDetails.ReleaseRow rrRow = rrDetails.Release[0];
        string serverModuleUrl =
         string.Format("{0}/{1}/{2}.{3}.{4}/", (row.URI.TrimEnd('/')),
          (rrRow.IISRootPath.Trim('/')), rrRow.Major, rrRow.Minor, rrRow.Revision);
        _serverList.Add(serverModuleUrl);
      }
      RelDetails.Merge(rrDetails);

      if (RelDetails.ReleaseModule.Rows.Count == 0)
      {
        MessageBox.Show("There were no files returned, check access roles.");
        return null;
      }

      return RelDetails;
    }

    /// <summary>
    /// Returns false only when the user cancels the download dialog. Launching still happens when
    /// nothing needs downloading.
    /// </summary>
    private bool UpgradeReleases(Deployment.dsdReleaseDetails RelDetails)
    {
      string RootFolder = Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);

      if (!RootFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
        RootFolder += Path.DirectorySeparatorChar;

      Download Downloader = new Download();
      Downloader.SetToken(_token);

      List<Deployment.dsdReleaseDetails.ReleaseModuleRow> ModuleRowList = new List<Deployment.dsdReleaseDetails.ReleaseModuleRow>();
      List<string> LaunchFiles = new List<string>();
      foreach (Deployment.dsdReleaseDetails.ReleaseRow RelRow in RelDetails.Release)
      {
        // Rows of type 7 install beside the running executable, and others go to a versioned
        // subfolder. For example, a row named "Tools" at 3.0.2 goes to RootFolder + "Tools 3.0.2"
        // plus a separator.
        string DestFolder = (RelRow.ReleaseTypeID == 7) ? RootFolder : string.Format("{0}{1} {2}.{3}.{4}{5}", RootFolder, RelRow.Name, RelRow.Major, RelRow.Minor, RelRow.Revision, Path.DirectorySeparatorChar);
        if (!Directory.Exists(DestFolder))
        {
          Directory.CreateDirectory(DestFolder);
        }

        Deployment.dsdReleaseDetails.ReleaseModuleRow[] ModuleRowList2 = RelRow.GetReleaseModuleRows();
        for (int PathIndex = 0; PathIndex < ModuleRowList2.Length; PathIndex++)
        {
          Deployment.dsdReleaseDetails.ReleaseModuleRow ModuleRow = ModuleRowList2[PathIndex];
          // Launch files of type-7 rows are not started; only those of the other releases are
          // collected.
          if (ModuleRow.IsLaunchFile && RelRow.ReleaseTypeID != 7)
            LaunchFiles.Add(DestFolder + ModuleRow.Filename);


          if (DoesFileNeedUpgrade(DestFolder, ModuleRow))
            Downloader.AddToDownload(ModuleRow, DestFolder);
        }
      }

      if (Downloader.DownloadFileCount > 0)
      {
        DialogResult DLGResult = Downloader.ShowDialog(this);
        if (DLGResult == DialogResult.Cancel)
          return false;
      }

      LaunchPrograms(LaunchFiles.ToArray());

      return true;
    }

    /// <summary>
    /// The arguments look like -token T -server1 "url1" -server2 "url2", followed by the proxy
    /// options that are set. Every launch file receives the same argument string.
    /// </summary>
    private void LaunchPrograms(string[] LaunchFiles)
    {

      StringBuilder parameters = new StringBuilder();
      parameters.AppendFormat("-token {0}", _token);
      int serverCount = 1;
      while(serverCount <= _serverList.Count)
      {
        parameters.AppendFormat(" -server{0} \"{1}\"",serverCount,_serverList[serverCount - 1]);
        ++serverCount;
      }

      if (ConfigurationSettings.AppSettings["ProxyServer"] != null && ConfigurationSettings.AppSettings["ProxyServer"] != "")
        parameters.AppendFormat(" -proxyserver \"{0}\"", ConfigurationSettings.AppSettings["ProxyServer"]);
      if (ConfigurationSettings.AppSettings["ProxyAuthType"] != null && ConfigurationSettings.AppSettings["ProxyAuthType"] != "")
        parameters.AppendFormat(" -proxyauthtype \"{0}\"", ConfigurationSettings.AppSettings["proxyauthtype"]);
      if (ConfigurationSettings.AppSettings["ProxyAuthUser"] != null && ConfigurationSettings.AppSettings["ProxyAuthUser"] != "")
        parameters.AppendFormat(" -proxyauthuser \"{0}\"", ConfigurationSettings.AppSettings["proxyauthuser"]);
      // The stored proxy password is Base64 of UTF-16 bytes and is decoded before being passed on
      // the command line.
      if (ConfigurationSettings.AppSettings["ProxyAuthPassword"] != null && ConfigurationSettings.AppSettings["ProxyAuthPassword"] != "")
        parameters.AppendFormat(" -proxyauthpassword \"{0}\"", Encoding.Unicode.GetString(Convert.FromBase64String(ConfigurationSettings.AppSettings["ProxyAuthPassword"])));

      foreach (string LaunchFile in LaunchFiles)
      {
        System.Diagnostics.Process.Start(LaunchFile, parameters.ToString());
      }
    }

    /// <summary>
    /// A missing local file always needs a download. Otherwise the check type picks version (1),
    /// date (2) or checksum (3) comparison, and any other value means no download.
    /// </summary>
    private bool DoesFileNeedUpgrade(string RootFolder, Deployment.dsdReleaseDetails.ReleaseModuleRow Module)
    {
      if (!File.Exists(RootFolder + Module.Filename))
        return true;

      switch (Module.ReleaseModuleCheckTypeID)
      {
        case 1:
          return IsLocalVersionDifferent(RootFolder, Module);

        case 2:
          return IsLocalDateDifferent(RootFolder, Module);

        case 3:
          return IsLocalChecksumDifferent(RootFolder, Module);
      }

      return false;
    }

    /// <summary>
    /// Only an incoming version strictly greater than the local file version triggers a download.
    /// An incoming version that cannot be parsed, or a local version that cannot be read, forces
    /// the download.
    /// </summary>
    private bool IsLocalVersionDifferent(string RootPath, Deployment.dsdReleaseDetails.ReleaseModuleRow Module)
    {
      Version IncomingVersion;
      try
      {
        IncomingVersion = new Version(Module.Version);
      }
      catch
      {
        return true;
      }

      try
      {
        System.Diagnostics.FileVersionInfo fileverInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(RootPath + Module.Filename);
        Version FileAlreadyExists = new Version(fileverInfo.FileVersion);

        if (IncomingVersion > FileAlreadyExists)
          return true;

        return false;
      }
      catch
      {
        MessageBox.Show("Error getting version information for file " + Module.Filename + "\r\n\r\nFile update will be forced.");
      }
      return true;
    }

    /// <summary>
    /// Both times are cut to whole seconds before comparing. For example, local 10:00:05.900 and
    /// release 10:00:05.100 both become 10:00:05, so no download. Only a local file older than the
    /// release triggers one.
    /// </summary>
    private bool IsLocalDateDifferent(string RootPath, Deployment.dsdReleaseDetails.ReleaseModuleRow Module)
    {
      //File.GetLastWriteTime returns localtime and we need to compare UTC.
      DateTime LocalFile = File.GetLastWriteTimeUtc(RootPath + Module.Filename);
      DateTime ReleaseFile = Module.CreationDateTime;

      //For some reason Milliseconds are off hence i had to ignore them.
      DateTime LocalFileNoMS = new DateTime(LocalFile.Year, LocalFile.Month, LocalFile.Day, LocalFile.Hour, LocalFile.Minute, LocalFile.Second);
      DateTime ReleaseFileNoMS = new DateTime(ReleaseFile.Year, ReleaseFile.Month, ReleaseFile.Day, ReleaseFile.Hour, ReleaseFile.Minute, ReleaseFile.Second);


      if (LocalFileNoMS < ReleaseFileNoMS)
        return true;

      return false;
    }

    /// <summary>
    /// The comparison is an exact, case-sensitive string match against Module.Checksum.
    /// </summary>
    private bool IsLocalChecksumDifferent(string RootPath, Deployment.dsdReleaseDetails.ReleaseModuleRow Module)
    {
      string CheckPath = RootPath + Module.Filename;

      using (System.IO.FileStream reader = System.IO.File.OpenRead(CheckPath))
      {
        string strChecksumValue = GetMD5Checksum(reader);

        return strChecksumValue != Module.Checksum;
      }
    }

    /// <summary>
    /// BitConverter yields uppercase pairs such as "4A-F0", and removing the dashes gives "4AF0".
    /// </summary>
    private string GetMD5Checksum(Stream FileStream)
    {
      using (System.Security.Cryptography.MD5CryptoServiceProvider oMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
      {
        byte[] strReturn = oMD5.ComputeHash(FileStream);

        return BitConverter.ToString(strReturn).Replace("-", "");
      }
    }

    /// <summary>
    /// Letters swap case and all other characters stay as they are. For example, "aB3c" becomes
    /// "Ab3C".
    /// </summary>
    private string FlipPassword()
    {
      char[] passwd = txtPassword.Text.ToCharArray();
      for (int i = 0; i < passwd.Length; i++)
      {
        if (Char.IsUpper(passwd[i]))
        {
          passwd[i] = Char.ToLower(passwd[i]);
        }
        else if (Char.IsLower(passwd[i]))
        {
          passwd[i] = Char.ToUpper(passwd[i]);
        }
      }
      return new string(passwd);
    }

    private void Login_KeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// The form is made visible before the slow work so the wait cursor shows. A non-empty
    /// remembered name checks Remember Me and moves focus to the password box.
    /// </summary>
    private void Login_Load(object sender, EventArgs e)
    {
      Visible = true;
      Cursor = Cursors.WaitCursor;
      Refresh();

      try
      {
        // The remembered user is read first: an image that cannot be loaded must not lose it.
        txtLogin.Text = Convert.ToString(ConfigurationSettings.AppSettings["Username"]);
        if (txtLogin.Text != "")
        {
          chkRememberMe.Checked = true;
          txtPassword.Focus();
        }

        // WaitOnLoad makes ImageLocation load synchronously, so background.Image is already set
        // when it is checked below.
        background.WaitOnLoad = true;
        if (ConfigurationSettings.AppSettings["LoginImageLocation"] != null && ConfigurationSettings.AppSettings["LoginImageLocation"] != "")
          background.ImageLocation = ConfigurationSettings.AppSettings["LoginImageLocation"];
        else if (File.Exists("login.jpg"))
          background.Image = Image.FromFile("login.jpg");

        // The form takes the image's size and uses it as its own background, and the picture box
        // is then hidden.
        if (background.Image != null)
        {
          Width = background.Image.Width;
          Height = background.Image.Height;
          BackgroundImage = background.Image;
        }
        background.Visible = false;
      }
      catch
      {
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    private void lnkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      MessageBox.Show("Not supported yet...");
    }

    private void background_Click(object sender, EventArgs e)
    {

    }

    private void cmdAdvanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Advanced dlg = new Advanced();
      dlg.ShowDialog(this);
    }

  }
}
