using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CALNEFEN.LaunchPad
{
  static class Program
  {
    [STAThread]
    private static void Main(string[] args)
    {
      // Under Mono's native launcher (see the README), Process.Start on a managed .exe, as
      // LaunchPrograms does, starts this launcher with that .exe as its first argument: run it.
      if (args.Length > 0 && args[0].EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && File.Exists(args[0]))
      {
        // Sets the folder the started program's dependencies resolve from.
        AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(Path.GetFullPath(args[0])) };
        AppDomain.CreateDomain(args[0], null, setup).ExecuteAssembly(args[0], args.Skip(1).ToArray());
        return;
      }

      // The service calls run on the UI thread; under Mono, a WCF call made under the Windows Forms
      // synchronization context can wait forever for its reply.
      WindowsFormsSynchronizationContext.AutoInstall = false;
      Application.EnableVisualStyles();
      try
      {
        // This call throws once any window exists. The failure is ignored.
        Application.SetCompatibleTextRenderingDefault(false);
      }
      catch { }

      // Nothing else runs until the EULA is accepted.
      if (new EULA().ShowDialog() != DialogResult.OK)
        return;

      Login login = new Login();
      // Three arguments are token, filer code and user name. They log in without showing the form.
      if (args.Length != 3)
        Application.Run(login);
      else
        login.LoginBrokerageUser(args[0], args[1], args[2]);
    }

    /// <summary>
    /// Reads LoginServer1, LoginServer2 and so on up to the first missing or empty key.
    /// LoginServer1 and LoginServer3 alone yield one server.
    /// </summary>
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
