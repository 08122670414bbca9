using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace CALNEFEN.LaunchPad
{
  static class Program
  {
    [STAThread]
    private static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      try
      {
        Application.SetCompatibleTextRenderingDefault(false);
      }
      catch { }

      if (new EULA().ShowDialog() != DialogResult.OK)
        return;

      Login login = new Login();
      if (args.Length != 3)
        Application.Run(login);
      else
        login.LoginBrokerageUser(args[0], args[1], args[2]);
    }

    public static string[] GetServerList()
    {
      System.Collections.Generic.List<string> servers = new List<string>();
      int serverCount = 1;

      while(true)
      {
        String server = ConfigurationManager.AppSettings["LoginServer" + Convert.ToString(serverCount)];

        if (string.IsNullOrEmpty(server))
        break;

        servers.Add(server);

        serverCount++;
      }

      return servers.ToArray();
    }
  }
}
