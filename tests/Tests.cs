using System.IO;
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
    }
}
