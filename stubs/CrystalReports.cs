// Stand-in for the Crystal Reports runtime (report engine and viewer control), which does not run here.
using System.IO;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public string FileName;

        public void Load(string filename)
        {
            File.ReadAllBytes(filename);
            FileName = filename;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Label
    {
        public object ReportSource
        {
            set { Text = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)value).FileName; }
        }
    }
}
