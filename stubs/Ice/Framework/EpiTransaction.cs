// Stand-in for the client framework's transaction (Ice.Lib.Framework.EpiTransaction): the views of a
// screen, the current event, the save/undo/delete prompts, status texts and context menu handlers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public interface IEpiTransaction { }

    public enum TransactionEvent { None, New, Save, Closing, Undo, DeleteCanceled, Delete, AddCanceled, Refresh, RefreshCompleted }

    public enum NotifyType { Initialize, AddRow }

    public class EpiNotifyArgs
    {
        public EpiNotifyArgs(object sender, int row, NotifyType notifyType)
        {
            Row = row;
            NotifyType = notifyType;
        }

        /// <summary>A notice for the row at the given column: the row's data is shown again.</summary>
        public EpiNotifyArgs(object sender, int row, int column)
            : this(sender, row, NotifyType.Initialize)
        {
        }

        public int Row { get; private set; }
        public NotifyType NotifyType { get; private set; }
    }

    /// <summary>The arguments of a view's row change; the screen's handlers only name the type.</summary>
    public class EpiRowChangingArgs
    {
    }

    public delegate void EpiRowChanging(EpiRowChangingArgs args);

    /// <summary>The arguments of a view's row-changed notice; the screen names it only.</summary>
    public class EpiRowChangedArgs
    {
    }

    /// <summary>The arguments of a change of the current view; the screen's handler only names the type.</summary>
    public class EpiViewChangingArgs
    {
    }

    public delegate void EpiViewChanging(EpiViewChangingArgs args);

    /// <summary>Base of a screen's server adapter: it becomes the transaction's PrimaryAdapter.</summary>
    public class EpiAdapter
    {
        protected EpiAdapter(EpiTransaction trans, string primarySearchForm)
        {
            Transaction = trans;
            PrimarySearchForm = primarySearchForm;
            trans.PrimaryAdapter = this;
        }

        public EpiTransaction Transaction { get; private set; }
        public string PrimarySearchForm { get; private set; }
    }

    public abstract class EpiTransaction : IEpiTransaction, IDisposable
    {
        public delegate object ContextClicked(object Sender, object CurrentValue);

        /// <summary>Pops its status text when disposed.</summary>
        public class StatusDisposer : IDisposable
        {
            private EpiTransaction transaction;

            internal StatusDisposer(EpiTransaction transaction)
            {
                this.transaction = transaction;
            }

            public void Dispose()
            {
                if (transaction != null)
                    transaction.PopStatus();
                transaction = null;
            }
        }

        internal class ContextHandler
        {
            internal string Binding;
            internal string Caption;
            internal ContextClicked Handler;
        }

        private readonly object sender;
        private readonly List<EpiDataView> views = new List<EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        internal readonly List<ContextHandler> ContextHandlers = new List<ContextHandler>();

        protected EpiTransaction()
        {
        }

        protected EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        /// <summary>The session of the launch that built this transaction.</summary>
        public object Session
        {
            get
            {
                EpiBaseLaunch launch = sender as EpiBaseLaunch;
                return launch != null ? launch.Session : null;
            }
        }

        public EpiAdapter PrimaryAdapter { get; internal set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public string Name { get { return GetType().Name; } }
        public EpiDataView LastView { get; internal set; }
        public bool DialogReject { get; private set; }
        internal TransactionEvent CurrentEvent { get; private set; }
        internal IList<EpiDataView> Views { get { return views; } }

        /// <summary>Whether a view change counts as a row change; the screen keeps it false.</summary>
        protected bool ViewChangeAsRowChange { get; set; }

        public event EpiViewChanging EpiViewChanging;

        public abstract void TransactionLoad();

        protected void Add(string name, EpiDataView view)
        {
            view.ViewName = name;
            view.Transaction = this;
            views.Add(view);
            if (LastView == null)
                LastView = view;
        }

        /// <summary>The view a "View" or "View.Column" binding names, or null.</summary>
        internal EpiDataView FindView(string binding, out string column)
        {
            column = null;
            if (string.IsNullOrEmpty(binding))
                return null;
            int dot = binding.IndexOf('.');
            string viewName = dot < 0 ? binding : binding.Substring(0, dot);
            if (dot >= 0)
                column = binding.Substring(dot + 1);
            return views.Find(v => v.ViewName == viewName);
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public void NotifyAll()
        {
            foreach (EpiDataView view in views)
                view.Notify(new EpiNotifyArgs(this, view.Row, NotifyType.Initialize));
        }

        /// <summary>Notifies the given view from its first row, then the others.</summary>
        protected void NotifyAll(NotifyType notifyType, EpiDataView view)
        {
            view.Notify(new EpiNotifyArgs(this, 0, notifyType));
            foreach (EpiDataView other in views)
            {
                if (other != view)
                    other.Notify(new EpiNotifyArgs(this, other.Row, NotifyType.Initialize));
            }
        }

        /// <summary>Focus moved into a control of the given view; false when the change is refused.</summary>
        internal bool ChangeView(EpiDataView view)
        {
            if (view == LastView)
                return true;
            try
            {
                if (EpiViewChanging != null)
                    EpiViewChanging(new EpiViewChangingArgs());
            }
            catch (UIException)
            {
                return false;
            }
            LastView = view;
            return true;
        }

        /// <summary>Asks to save pending changes; No sets DialogReject, Cancel answers false.</summary>
        protected bool ConfirmUpdate(bool saveWithoutAsking)
        {
            DialogReject = false;
            if (saveWithoutAsking || CurrentEvent == TransactionEvent.Save)
                return true;
            DialogResult answer = MessageBox.Show("Save changes?", Name, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            DialogReject = answer == DialogResult.No;
            return answer != DialogResult.Cancel;
        }

        /// <summary>Asks whether to add a record the user asked for and that was not found.</summary>
        protected bool ConfirmAddNew(bool addWithoutAsking)
        {
            if (addWithoutAsking || CurrentEvent != TransactionEvent.AddCanceled)
                return true;
            return MessageBox.Show("Record not found. Add a new record?", Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        protected bool ConfirmUndo(bool undoWithoutAsking)
        {
            return undoWithoutAsking
                || MessageBox.Show("Undo the changes?", Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        protected bool ConfirmDelete(bool deleteWithoutAsking)
        {
            return deleteWithoutAsking
                || MessageBox.Show("Delete this record?", Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        protected void PushStatusText(string text, bool showWaitCursor)
        {
            statusTexts.Push(text);
            if (showWaitCursor)
                Cursor.Current = Cursors.WaitCursor;
            ShowStatus();
        }

        protected void PopStatus()
        {
            if (statusTexts.Count > 0)
                statusTexts.Pop();
            if (statusTexts.Count == 0)
                Cursor.Current = Cursors.Default;
            ShowStatus();
        }

        protected StatusDisposer PushDisposableStatusText(string text, bool showWaitCursor)
        {
            PushStatusText(text, showWaitCursor);
            return new StatusDisposer(this);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
                StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : "";
        }

        /// <summary>Adds a context menu item to each control bound to the binding when the form loads.</summary>
        protected void RegisterContextHandler(string binding, string caption, ContextClicked handler, string kind)
        {
            ContextHandlers.Add(new ContextHandler { Binding = binding, Caption = caption, Handler = handler });
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                views.Clear();
                ContextHandlers.Clear();
            }
        }
    }
}
