/*
 * Opens one report file in its own window. It loads the file into a ReportDocument, binds a docked
 * viewer to it, and titles the window with the report's display name.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace rptView
{
    class frmView : Form
    {
        public frmView(string filename, bool fromExplorer)
        {
            Text = new Report(filename).DisplayName();
            ReportDocument report = new ReportDocument();
            report.Load(filename);
            CrystalReportViewer viewer = new CrystalReportViewer();
            viewer.Dock = DockStyle.Fill;
            viewer.ReportSource = report;
            Controls.Add(viewer);
        }
    }
}
