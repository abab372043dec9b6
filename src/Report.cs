/*
 * Keeps a report's full path but shows only the file name, so C:\r\a.rpt displays as a.rpt,
 * including through ToString.
 */
using System;

namespace rptView
{
    class Report
    {
        public string reportName;

        public Report(string filename)
        {
            this.reportName = filename;
        }

        public string DisplayName()
        {
            return reportName.Substring(reportName.LastIndexOf("\\") + 1);
        }

        public override string ToString()
        {
            return DisplayName();
        }
    }
}
