/*
 * Shows report folders as a tree. The button asks for a folder and passes it to addFolder, which
 * adds one top-level node labelled with the folder's name and report count, plus one child per
 * report with the Report stored in its Tag. Double-clicking a child opens that report in a viewer
 * window.
 */
using System.Windows.Forms;

namespace rptView
{
    class RptExplorer : Form
    {
        public TreeView tree = new TreeView();

        public RptExplorer()
        {
            Text = "Report Explorer";
            Button btnAdd = new Button();
            btnAdd.Text = "Add Folder...";
            btnAdd.Dock = DockStyle.Top;
            btnAdd.Click += delegate
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    addFolder(dlg.SelectedPath);
                }
            };
            tree.Dock = DockStyle.Fill;
            tree.NodeMouseDoubleClick += tree_NodeMouseDoubleClick;
            Controls.Add(tree);
            // The tree is added before the button so that docking places the button along the top
            // first, and the Fill tree takes the space that remains.
            Controls.Add(btnAdd);
        }

        public void addFolder(string path)
        {
            Folder folder = new Folder(path);
            TreeNode node = tree.Nodes.Add(folder.displayName() + " (" + folder.reportCount() + ")");
            foreach (Report report in folder.getReports())
            {
                node.Nodes.Add(report.ToString()).Tag = report;
            }
        }

        void tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Folder nodes have no Tag, so only report children open a viewer.
            if (e.Node.Tag is Report report)
            {
                new frmView(report.reportName, true).Show();
            }
        }
    }
}
