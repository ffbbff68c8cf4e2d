using System;
using System.Windows.Forms;

namespace ProdGrupEntryHost
{
    /// <summary>
    /// The host's part: creates the session and runs the launch class so the form opens.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string storeFile = args.Length > 0 ? args[0] : "prodgrup.store.xml";
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Ice.Core.Session(Environment.UserName, "C001", storeFile);
            launch.Run();
        }
    }
}
