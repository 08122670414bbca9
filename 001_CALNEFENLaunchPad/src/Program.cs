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

      Login login = new Login();
      if (args.Length != 3)
        Application.Run(login);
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
