using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.ProdGrupEntry;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProdGrupEntry.Tests
{
    /// <summary>
    /// The screen as a user runs it: a session on a fresh temporary store, the launch's transaction
    /// and form shown (not modally), and the user's means: tools, typing, focus, keys and dialogs.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        public readonly string StoreFile = Path.Combine(Path.GetTempPath(), "prodgrup-" + Guid.NewGuid().ToString("N") + ".store.xml");
        public readonly Ice.Lib.App.Launch Launch = new Ice.Lib.App.Launch();
        public Form Form;

        public Screen()
        {
            Launch.Session = new Ice.Core.Session("tester", "C001", StoreFile);
            Form = Launch.Start();
            Pump();
        }

        public ProdGrupTransaction Trans { get { return (ProdGrupTransaction)Launch.lTrans; } }

        public void Dispose()
        {
            Form.Dispose();
            Launch.lTrans.Dispose();
            File.Delete(StoreFile);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control c in All(child))
                    yield return c;
            }
        }

        /// <summary>The control reached by names, each searched below the previous one.</summary>
        public T Find<T>(params string[] names) where T : Control
        {
            Control c = Form;
            foreach (string name in names)
                c = All(c).First(x => x.Name == name);
            return (T)c;
        }
    }
}
