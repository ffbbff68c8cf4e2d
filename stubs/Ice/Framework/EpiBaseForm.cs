// Stand-ins for the client framework's form and launch (Ice.Lib.Framework): the base form binds the
// screen's controls to its transaction's views and turns tool clicks into the screen's OnClick calls;
// the launch is the host's entry point that builds the transaction and the form and shows it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    /// <summary>Arguments of the web-layout build of a form; no transaction comes with it.</summary>
    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch
    {
        /// <summary>The session the host gives the launch.</summary>
        public Ice.Core.Session Session { get; set; }
        public EpiTransaction lTrans;
        public EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Builds the transaction and the form, and shows the form without waiting.</summary>
        public EpiBaseForm Start()
        {
            InitializeLaunch();
            lForm.Show();
            return lForm;
        }

        /// <summary>Shows the form until it is closed, then disposes the form and the transaction.</summary>
        public void Run()
        {
            Application.Run(Start());
            lForm.Dispose();
            lTrans.Dispose();
        }
    }

    /// <summary>Records the view groups whose change log the host's viewer would show.</summary>
    public class ChangeLogHelper
    {
        private readonly Dictionary<string, EpiDataView[]> groups = new Dictionary<string, EpiDataView[]>();

        public ChangeLogHelper(Form form)
        {
        }

        public void AddChangeLogViewGroup(string group, params EpiDataView[] views)
        {
            groups[group] = views;
        }
    }

    public abstract class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;
        private UltraToolbarsManager toolbarsManager;

        protected EpiBaseForm()
        {
        }

        /// <summary>Loads the transaction before the screen's constructor goes on.</summary>
        protected EpiBaseForm(IEpiTransaction trans)
        {
            transaction = (EpiTransaction)trans;
            transaction.TransactionLoad();
        }

        protected string SearchName { get; set; }
        public string EpiGuid { get; set; }

        protected abstract void OnClickSave();
        protected abstract void OnClickNew(string newForm);
        protected abstract void OnClickDelete();
        protected abstract void OnClickUndo();
        protected abstract void OnClickSearch(SearchOptions opts);
        protected abstract void OnClickClear();
        protected abstract void OnClickRefresh();

        /// <summary>Gives the toolbars their images and clicks, and adds Refresh and Clear to the Edit menu.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbarsManager = manager;
            manager.ImageListSmall = Ice.Lib.EpiUIImages.SmallEnabledImages;
            manager.ToolClick += ToolClicked;
            AddMenuTools("EditMenu", new Dictionary<string, string> { { "RefreshTool", "&Refresh" }, { "ClearTool", "C&lear" } });
        }

        private void AddMenuTools(string menuKey, Dictionary<string, string> captions)
        {
            PopupMenuTool menu = toolbarsManager == null ? null : toolbarsManager.Tools[menuKey] as PopupMenuTool;
            if (menu == null || captions.Count == 0)
                return;
            List<ToolBase> rootTools = new List<ToolBase>();
            foreach (KeyValuePair<string, string> caption in captions)
            {
                ButtonTool tool = new ButtonTool(caption.Key);
                tool.SharedProps.Caption = caption.Value;
                rootTools.Add(tool);
            }
            toolbarsManager.Tools.AddRange(rootTools.ToArray());
            menu.Tools.AddRange(captions.Keys.Select(k => (ToolBase)new ButtonTool(k)).ToArray());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnFormLoad();
        }

        /// <summary>Binds every control with an EpiBinding, hooks the context handlers, then displays.</summary>
        protected virtual void OnFormLoad()
        {
            List<Control> controls = AllControls(this).ToList();
            foreach (IEpiBound bound in controls.OfType<IEpiBound>().Where(b => !string.IsNullOrEmpty(b.EpiBinding)))
                bound.Bind(transaction);
            foreach (EpiTransaction.ContextHandler handler in transaction.ContextHandlers)
            {
                foreach (Control control in controls.Where(c => c is IEpiBound && ((IEpiBound)c).EpiBinding == handler.Binding))
                    AddContextItem(control, handler);
            }
            SetDisplay();
            transaction.NotifyAll();
        }

        /// <summary>Fills the New menu with one item per view that adds rows, captioned from the string table.</summary>
        protected virtual void SetDisplay()
        {
            Dictionary<string, string> newItems = transaction.Views.Where(v => v.AddsNew)
                .ToDictionary(v => v.NewKey, v => EpiString.GetString(v.NewKey, GetType().Assembly) ?? v.NewKey);
            AddMenuTools("NewMenuTool", newItems);
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// A context menu item that calls the handler with the control and its current value, writes a
        /// different returned value back and shows a UIException's message.
        /// </summary>
        private void AddContextItem(Control control, EpiTransaction.ContextHandler handler)
        {
            string column;
            EpiDataView view = transaction.FindView(handler.Binding, out column);
            if (control.ContextMenuStrip == null)
                control.ContextMenuStrip = new ContextMenuStrip();
            ToolStripItem item = control.ContextMenuStrip.Items.Add(handler.Caption);
            item.Click += delegate
            {
                object current = view.HasRow ? view.CurrentRow[column] : null;
                try
                {
                    object result = handler.Handler(control, current);
                    if (view.HasRow && !Equals(result, current))
                        view.SetValue(view.Row, column, result);
                }
                catch (UIException ex)
                {
                    Ice.Lib.EpiMessageBox.Show(ex.Message);
                }
            };
        }

        /// <summary>Commits the edit of the focused field, as a focus change would; false when it is refused.</summary>
        private bool CommitFocusedEdit()
        {
            Control focused = AllControls(this).FirstOrDefault(c => c.Focused);
            if (focused is EpiTextBox)
                return ((EpiTextBox)focused).CommitEdit();
            if (focused is EpiUltraCombo)
                ((EpiUltraCombo)focused).CommitEdit();
            else if (focused != null && focused.Parent is EpiUltraGrid)
                ((EpiUltraGrid)focused.Parent).EndEdit();
            return true;
        }

        /// <summary>The edit tools act on the focused text field, since their shortcuts reach the tools.</summary>
        private void Clipboard(string key)
        {
            TextBoxBase field = AllControls(this).FirstOrDefault(c => c.Focused) as TextBoxBase;
            if (field == null)
                return;
            if (key == "CutTool")
                field.Cut();
            else if (key == "CopyTool")
                field.Copy();
            else
                field.Paste();
        }

        private void ToolClicked(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key;
            if (key == "CutTool" || key == "CopyTool" || key == "PasteTool")
            {
                Clipboard(key);
                return;
            }
            if (!CommitFocusedEdit())
                return;
            switch (key)
            {
                case "NewTool":
                case "NewMenuTool":
                    transaction.SetCurrentEvent(TransactionEvent.New);
                    OnClickNew("");
                    break;
                case "SaveTool":
                    transaction.SetCurrentEvent(TransactionEvent.Save);
                    OnClickSave();
                    break;
                case "DeleteTool":
                    OnClickDelete();
                    break;
                case "UndoTool":
                    OnClickUndo();
                    break;
                case "PrimarySearchTool":
                    transaction.SetCurrentEvent(TransactionEvent.None);
                    OnClickSearch(new SearchOptions(SearchMode.ShowDialog));
                    break;
                case "RefreshTool":
                    OnClickRefresh();
                    break;
                case "ClearTool":
                    OnClickClear();
                    break;
                case "ExitTool":
                    Close();
                    break;

                default:
                    if (transaction.Views.Any(v => v.AddsNew && v.NewKey == key))
                    {
                        transaction.SetCurrentEvent(TransactionEvent.New);
                        OnClickNew(key);
                    }
                    break;
            }
        }
    }
}
