// Stand-in for the client framework's tree panel (Ice.Lib.Framework.EpiTreeViewPanel), over a Windows
// Forms TreeView: one node per row of the first binding's view, child rows under folder nodes, and
// a selected node moves the views to its row.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex, bool hidden, bool expanded)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        internal string Binding { get; private set; }
        internal int ImageIndex { get; private set; }
        internal string FolderCaption { get; private set; }
        public bool TakesAttachments { get; set; }
        public bool ColumnCaption { get; set; }

        /// <summary>The rows of this binding are grouped under a folder node with this caption.</summary>
        public void SetAsFolderNode(string caption)
        {
            FolderCaption = caption;
        }
    }

    public class EpiNodeChangedArgs
    {
        internal EpiNodeChangedArgs(EpiDataView currentView)
        {
            CurrentView = currentView;
        }

        public EpiDataView CurrentView { get; private set; }
    }

    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView();
            EpiTreeView.Dock = DockStyle.Fill;
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; private set; }
        public string EpiGuid { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }

    public class EpiTreeView : TreeView, IEpiBound
    {
        /// <summary>What a node stands for: a row of a view, or the folder of a view's rows.</summary>
        private class NodeRow
        {
            internal EpiDataView View;
            internal DataRow Row;
            internal NodeRow Parent;
        }

        private readonly List<EpiDataView> levels = new List<EpiDataView>();
        private readonly List<string> columns = new List<string>();
        private EpiTransaction transaction;
        private bool rebuilding;

        public EpiTreeView()
        {
            HideSelection = false;
        }

        public string EpiBinding { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        public event EpiNodeChanged EpiNodeChanged;

        public void Bind(EpiTransaction trans)
        {
            transaction = trans;
            foreach (EpiTreeBinding binding in EpiTreeBindings ?? new EpiTreeBinding[0])
            {
                string column;
                EpiDataView view = trans.FindView(binding.Binding, out column);
                if (view == null || view.dataView == null)
                    return;
                levels.Add(view);
                columns.Add(column);
                view.Register(this);
            }
        }

        public void RefreshFromView(EpiDataView view)
        {
            rebuilding = true;
            BeginUpdate();
            Nodes.Clear();
            if (levels.Count > 0)
                AddNodes(Nodes, 0, levels[0].dataView.Cast<DataRowView>().Select(r => r.Row), null);
            TreeNode current = levels.Count > 0 ? FindCurrent(Nodes) : null;
            if (current != null)
                SelectedNode = current;
            EndUpdate();
            rebuilding = false;
        }

        private void AddNodes(TreeNodeCollection nodes, int level, IEnumerable<DataRow> rows, NodeRow parent)
        {
            EpiTreeBinding binding = EpiTreeBindings[level];
            TreeNode folder = null;
            if (binding.FolderCaption != null && rows.Any())
            {
                folder = nodes.Add(binding.FolderCaption);
                folder.Tag = parent;
                nodes = folder.Nodes;
            }
            foreach (DataRow row in rows)
            {
                string text = Convert.ToString(row[columns[level]]);
                TreeNode node = nodes.Add(text != "" || level > 0 ? text : Convert.ToString(row[KeyColumn]));
                node.ImageIndex = node.SelectedImageIndex = binding.ImageIndex;
                NodeRow nodeRow = new NodeRow { View = levels[level], Row = row, Parent = parent };
                node.Tag = nodeRow;
                if (level + 1 < levels.Count)
                    AddNodes(node.Nodes, level + 1, ChildRows(levels[level + 1], row), nodeRow);
                node.Expand();
            }
            if (folder != null)
                folder.Expand();
        }

        /// <summary>The key column of the first level, from the tree's own binding.</summary>
        private string KeyColumn
        {
            get { return EpiBinding.Substring(EpiBinding.IndexOf('.') + 1); }
        }

        /// <summary>All rows of the child view that belong to the parent row, whatever the child's filter.</summary>
        private static IEnumerable<DataRow> ChildRows(EpiDataView child, DataRow parentRow)
        {
            string key = Convert.ToString(parentRow[child.ParentColumn]);
            return child.dataView.Table.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted && Convert.ToString(r[child.ChildColumn]) == key)
                .ToList();
        }

        /// <summary>The node of the current row of the transaction's current view, else of the first level.</summary>
        private TreeNode FindCurrent(TreeNodeCollection nodes)
        {
            EpiDataView view = levels.Contains(transaction.LastView) ? transaction.LastView : levels[0];
            if (!view.HasRow)
                return null;
            foreach (TreeNode node in nodes)
            {
                NodeRow nodeRow = node.Tag as NodeRow;
                if (nodeRow != null && nodeRow.View == view && nodeRow.Row == view.CurrentRow.Row)
                    return node;
                TreeNode found = FindCurrent(node.Nodes);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Moves each view from the top down to the node's row, then tells the screen.</summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            NodeRow target = e.Node.Tag as NodeRow;
            if (rebuilding || target == null)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                List<NodeRow> path = new List<NodeRow>();
                for (NodeRow step = target; step != null; step = step.Parent)
                    path.Insert(0, step);
                foreach (NodeRow step in path)
                {
                    int index = step.View.dataView.Cast<DataRowView>().ToList().FindIndex(r => r.Row == step.Row);
                    if (index < 0 || !transaction.ChangeView(step.View) || !step.View.MoveTo(index))
                    {
                        RefreshFromView(step.View);
                        return;
                    }
                }
                if (EpiNodeChanged != null)
                    EpiNodeChanged(new EpiNodeChangedArgs(target.View));
            });
        }
    }
}
