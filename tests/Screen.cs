using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.App.ProdGrupEntry;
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
        public readonly string StoreFile;
        public readonly Ice.Lib.App.Launch Launch = new Ice.Lib.App.Launch();
        public readonly Form Form;

        static Screen()
        {
            Application.AddMessageFilter(new KeyPreprocessing());
        }

        public Screen(string storeFile = null)
        {
            StoreFile = storeFile ?? Path.Combine(Path.GetTempPath(), "prodgrup-" + Guid.NewGuid().ToString("N") + ".store.xml");
            Launch.Session = new Ice.Core.Session("tester", "C001", StoreFile);
            Form = Launch.Start();
            Pump();
        }

        public ProdGrupTransaction Trans { get { return (ProdGrupTransaction)Launch.lTrans; } }
        public DataTable Groups { get { return Trans.thisPROD.ProdGrupData.ProdGrup; } }
        public DetailPanel Detail { get { return Find<DetailPanel>("detailPanel1"); } }

        public void Dispose()
        {
            Form.Dispose();
            Launch.lTrans.Dispose();
            Pump();
        }

        /// <summary>The store file as the server keeps it.</summary>
        public DataSet Store()
        {
            DataSet store = new DataSet();
            if (File.Exists(StoreFile))
                store.ReadXml(StoreFile);
            return store;
        }

        /// <summary>Changes the store as another user or program would, outside the screen.</summary>
        public void ChangeStore(Action<DataSet> change)
        {
            DataSet store = new DataSet();
            if (File.Exists(StoreFile))
                store.ReadXml(StoreFile);
            else
                store.ReadXml(typeof(Ice.Core.Session).Assembly.GetManifestResourceStream("Erp.Proxy.BO.seed.xml"));
            change(store);
            store.WriteXml(StoreFile, XmlWriteMode.WriteSchema);
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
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

        /// <summary>The menu or tool bar items with that tool key.</summary>
        public IEnumerable<ToolStripItem> Tools(string key)
        {
            return All(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Where(i => i.Name == key);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                        yield return child;
            }
        }

        public void Click(string toolKey)
        {
            Tools(toolKey).First().PerformClick();
            Pump();
        }

        /// <summary>Types into a field and leaves it, as a user does.</summary>
        public void Type(Control field, string text)
        {
            field.Focus();
            field.Text = text;
            Leave();
        }

        /// <summary>Moves the focus to the tree, which validates the field left.</summary>
        public void Leave()
        {
            Find<TreeView>("epiTreeViewPanel1", "").Focus();
            Pump();
        }

        /// <summary>Selects the sheet (tab) with that caption inside the named dock.</summary>
        public void Sheet(string dock, string caption)
        {
            TabPage page = All(Find<Control>(dock)).OfType<TabPage>().First(t => t.Text == caption);
            ((TabControl)page.Parent).SelectedTab = page;
            Pump();
        }

        /// <summary>Searches with the Search tool and picks the groups with those codes.</summary>
        public void Search(params string[] codes)
        {
            Answer("OK", () => Click("PrimarySearchTool"), dialog =>
            {
                DataGridView results = Find<DataGridView>(dialog, "grdResults");
                results.ClearSelection();
                foreach (DataGridViewRow row in results.Rows)
                    row.Selected = codes.Contains(Convert.ToString(row.Cells[0].Value));
            });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)All(root).First(x => x.Name == name);
        }

        /// <summary>Picks the entry shown with that text in a lookup combo.</summary>
        public void Choose(ComboBox combo, string shown)
        {
            combo.Focus();
            Invoke(combo, "OnDropDown", EventArgs.Empty);
            combo.SelectedItem = combo.Items.Cast<object>().First(i => i.ToString() == shown);
            Pump();
        }

        /// <summary>Clicks into a list below its rows, then presses the key (an xdotool key name).</summary>
        public static void Key(DataGridView list, string key)
        {
            ClickInto(list);
            Press(key);
        }

        /// <summary>Clicks into a list below its rows with the mouse.</summary>
        public static void ClickInto(DataGridView list)
        {
            ClickAt(list, new Point(list.Width / 2, list.Height - 30));
        }

        /// <summary>Clicks the first cell of a list's row with the mouse.</summary>
        public static void ClickRow(DataGridView list, int row)
        {
            Rectangle cell = list.GetCellDisplayRectangle(0, row, false);
            ClickAt(list, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
        }

        /// <summary>Clicks that point of the control with the mouse, through the X server as a user's click comes.</summary>
        public static void ClickAt(Control control, Point point)
        {
            Point screen = control.PointToScreen(point);
            Xdo("mousemove " + screen.X + " " + screen.Y + " click 1");
        }

        /// <summary>Presses keys on the keyboard (xdotool key names): they go where the focus is.</summary>
        public static void Press(params string[] keys)
        {
            Xdo("key " + string.Join(" ", keys));
        }

        private static void Xdo(string arguments)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
                xdotool.WaitForExit();
            for (int i = 0; i < 5; i++)
            {
                Thread.Sleep(20);
                Pump();
            }
        }

        private static void Invoke(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Gives key messages the preprocessing (command and dialog keys such as Escape) that the
        /// program's message loop gives them: Mono's DoEvents, which the tests pump with, skips it.
        /// </summary>
        private sealed class KeyPreprocessing : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control target = m.Msg >= 0x100 && m.Msg <= 0x106 && m.Msg != 0x103 ? Control.FromHandle(m.HWnd) : null;
                return target != null && !Application.OpenForms.Cast<Form>().Any(f => f.Modal)
                    && target.PreProcessControlMessage(ref m) == PreProcessControlState.MessageProcessed;
            }
        }

        /// <summary>
        /// Runs the action and clicks the named button of the dialog it shows; returns the dialog's
        /// message (or title), or null when no dialog with that button came up.
        /// </summary>
        public static string Answer(string button, Action action, Action<Form> fill = null)
        {
            return Answer(new[] { button }, action, fill)[0];
        }

        /// <summary>
        /// Runs the action and clicks the named buttons of the dialogs it shows, one a dialog in turn;
        /// returns their messages (null for a button no dialog offered). A dialog without the next
        /// button is closed and its message added, so that the test fails rather than waits.
        /// </summary>
        public static string[] Answer(string[] buttons, Action action, Action<Form> fill = null)
        {
            List<string> seen = new List<string>(new string[buttons.Length]);
            int next = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                if (dialog == null)
                    return;
                Button target = All(dialog).OfType<Button>().FirstOrDefault(b => next < buttons.Length && b.Text.Replace("&", "") == buttons[next]);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                string message = text != null ? (string)text.GetValue(dialog) : dialog.Text;
                if (target == null)
                {
                    seen.Add(message);
                    dialog.Close();
                    return;
                }
                seen[next] = message;
                if (fill != null && next == 0)
                    fill(dialog);
                next++;
                target.PerformClick();
            };
            timer.Start();
            try
            {
                action();
                Pump();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen.ToArray();
        }
    }
}
