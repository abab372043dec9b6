/*
 * Tests the viewer, the explorer and the display-name helpers against real files in temporary
 * directories. Temp gives each test a new, randomly named directory, so tests don't share files.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace rptView
{
    public class Tests
    {
        static string Temp()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void ViewerShowsReport()
        {
            string f = Path.Combine(Temp(), "a.rpt");
            File.WriteAllText(f, "");
            Assert.Equal(f, new frmView(f, false).Controls[0].Text);
        }

        [Fact]
        public void ExplorerListsFolderReports()
        {
            string d = Temp();
            Directory.CreateDirectory(Path.Combine(d, "sub"));
            foreach (string f in new[] { "a.rpt", "b.rpt", "c.txt", "sub/d.rpt" })
            {
                File.WriteAllText(Path.Combine(d, f), "");
            }
            RptExplorer explorer = new RptExplorer();
            explorer.addFolder(d);
            TreeNode node = (TreeNode)Assert.Single(explorer.tree.Nodes);
            // Only a.rpt and b.rpt are expected to count, because the .txt file and the report in
            // the subfolder are excluded.
            Assert.EndsWith(" (2)", node.Text);
            Assert.Equal(2, node.Nodes.Count);
            foreach (TreeNode r in node.Nodes)
            {
                Assert.EndsWith(".rpt", ((Report)r.Tag).reportName);
                // addFolder labels each child with its Report's ToString.
                Assert.Equal(r.Tag.ToString(), r.Text);
            }
        }

        [Fact]
        public void DisplayNamesStripPath()
        {
            string d = Temp();
            // The backslashes in these paths check that display names are cut after a backslash,
            // as with "Sales".
            Directory.CreateDirectory(d + @"/r\Sales");
            Directory.CreateDirectory(d + @"/r\");
            Assert.Equal("Sales", new Folder(d + @"/r\Sales").displayName());
            Assert.Equal(d, new Folder(d).displayName());
            // A path ending in a backslash is expected to give an empty name.
            Assert.Equal("", new Folder(d + @"/r\").displayName());
            Assert.Equal("a.rpt", new Report(@"C:\r\a.rpt").DisplayName());
        }
    }
}
