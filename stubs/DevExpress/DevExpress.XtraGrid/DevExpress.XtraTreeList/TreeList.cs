// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    /// <summary>A tree list: rows of a data source (KeyFieldName / ParentFieldName make the tree) under its visible columns.</summary>
    public partial class TreeList : Control, ISupportInitialize
    {
        readonly TreeListColumnCollection columns;
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };
        object dataSource;
        int initCount;

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            Controls.Add(tree);
        }

        public TreeListColumnCollection Columns { get { return columns; } }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object DataSource { get { return dataSource; } set { dataSource = value; Fill(); } }

        internal void OnColumnsChanged() { if (initCount == 0) Fill(); }

        /// <summary>Builds the nodes: each row under the row whose key is its parent value; text from the visible columns.</summary>
        void Fill()
        {
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                System.Data.DataView dv = dataSource as System.Data.DataView ?? (dataSource is System.Data.DataTable ? ((System.Data.DataTable)dataSource).DefaultView : null);
                // Only a DataTable or DataView is read here, and any other data source leaves the
                // tree empty, unlike DevExpress, whose TreeList also binds lists.
                if (dv == null) return;
                bool hasKeys = dv.Table.Columns.Contains(KeyFieldName) && dv.Table.Columns.Contains(ParentFieldName);
                System.Collections.Generic.Dictionary<string, TreeNode> byKey = new System.Collections.Generic.Dictionary<string, TreeNode>();
                System.Collections.Generic.List<System.Tuple<TreeNode, string>> pending = new System.Collections.Generic.List<System.Tuple<TreeNode, string>>();
                foreach (System.Data.DataRowView r in dv)
                {
                    System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
                    foreach (TreeListColumn c in columns.Items)
                        if (c.Visible && !string.IsNullOrEmpty(c.FieldName) && dv.Table.Columns.Contains(c.FieldName)) parts.Add(System.Convert.ToString(r[c.FieldName]));
                    // The visible columns' values are joined with two spaces into one node
                    // caption, unlike DevExpress, which shows each column's value in its own cell
                    // under a column header.
                    TreeNode n = new TreeNode(string.Join("  ", parts.ToArray())) { Tag = r };
                    if (!hasKeys) { tree.Nodes.Add(n); continue; }
                    byKey[System.Convert.ToString(r[KeyFieldName])] = n;
                    pending.Add(System.Tuple.Create(n, System.Convert.ToString(r[ParentFieldName])));
                }
                foreach (var p in pending)
                {
                    TreeNode parent;
                    if (byKey.TryGetValue(p.Item2, out parent) && parent != p.Item1) parent.Nodes.Add(p.Item1);
                    else tree.Nodes.Add(p.Item1);
                }
            }
            finally { tree.EndUpdate(); }
        }

        public void ExpandAll() { tree.ExpandAll(); }
        public void CollapseAll() { tree.CollapseAll(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) Fill(); }
    }
}
